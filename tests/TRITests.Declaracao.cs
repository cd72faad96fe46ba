/*
 * Takes an ISS declaration through include, search and delete on its screen. A contributor, an
 * activity branch and a business linked to both are seeded, all with key 1801. The declaration is
 * typed for month 3 of ANO, saved and checked in Declaracao_iss. It is then found again by the
 * business name and deleted. After the delete, no declaration row may remain for that business.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>A declaração de ISS sem movimento: gravada para o econômico do contribuinte, achada na consulta e excluída.</summary>
    public partial class TRITests
    {
        [Fact]
        public void DeclaracaoIss_GravadaAchadaEExcluida()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1801, '" + CNPJ + "', 'Bar do Declarante', '52998224725')");
                Executar("INSERT INTO Ramo_atividade (sq_ramoatividade, nu_cnpj, nm_ramoatividade) VALUES (1801, '" + CNPJ + "', 'Bares e lanchonetes')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, sq_ramoatividade, nm_fantasia) VALUES (1801, '" + CNPJ + "', 1801, 1801, 'Bar do Declarante')");
                frmCadDeclaracaoISS tela = Abrir(new frmCadDeclaracaoISS());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtAno").Text = ANO;
                    Controle<TextBox>(tela, "txtMes").Text = "3";
                    // Both lists are filled by typing the seeded key 1801, contributor first and
                    // business second.
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1801");
                    Digitar(Controle<DataList>(tela, "dlEconomico"), "1801");
                    Clicar(tela, "btnGravar");

                    DataTable gravado = Consulta("SELECT nu_mesdeclaracao, nu_anodeclaracao, dt_cadastro FROM Declaracao_iss WHERE nu_cnpj = '" + CNPJ + "' AND sq_economico = 1801");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("3", gravado.Rows[0]["nu_mesdeclaracao"].ToString());
                    // dt_cadastro is compared by its date only, so it must be the day the test
                    // runs.
                    Assert.Equal(DateTime.Today, ((DateTime)gravado.Rows[0]["dt_cadastro"]).Date);

                    ProcurarERetornar(tela, "Bar do Declarante");
                    Assert.Equal("3", Controle<TextBox>(tela, "txtMes").Text);
                    Assert.Equal("1801", Controle<DataList>(tela, "dlEconomico").SelectedValue);
                    // The list shows the business by its activity branch name, not by its trade
                    // name, while SelectedValue keeps the key 1801.
                    Assert.Equal("Bares e lanchonetes", Controle<DataList>(tela, "dlEconomico").SelectedText);

                    Clicar(tela, "btnExcluir");
                    // After btnExcluir, the query must find no row for business 1801 under this
                    // CNPJ.
                    Assert.Equal(0, Consulta("SELECT 1 FROM Declaracao_iss WHERE nu_cnpj = '" + CNPJ + "' AND sq_economico = 1801").Rows.Count);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
    }
}
