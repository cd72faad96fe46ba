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
    /// <summary>
    /// Patrimônio: o bem incorporado, transferido, depreciado pelo grupo, segurado e inventariado, pelas telas como a
    /// janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O seguro dos bens: a seguradora cadastrada e a apólice dela, achada de novo e impressa; a vigência que
        /// termina antes de começar é recusada.
        /// </summary>
        [Fact]
        public void Seguro_SeguradoraEApoliceGravadasAchadasEImpressas()
        {
            Executar("DELETE FROM Apolice_seguro WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Seguradora WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjseguradora = '33164021000100'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSeguradora seguradora = Abrir(new frmCadSeguradora());
                try
                {
                    Clicar(seguradora, "btnIncluir");
                    Texto(seguradora, "mskCnpj", "33164021000100");
                    Texto(seguradora, "txtNome", "Seguradora Teste S.A.");
                    Texto(seguradora, "mskTelefone", "7932110000");
                    Clicar(seguradora, "btnGravar");
                    Assert.True("Seguradora Teste S.A." == (string)Valor("SELECT nm_seguradora FROM Seguradora WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjseguradora = '33164021000100'"), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(seguradora);
                }

                frmCadApoliceSeguro tela = Abrir(new frmCadApoliceSeguro());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlSeguradora", "33164021000100");
                    Assert.Equal("Seguradora Teste S.A.", Controle<DataList>(tela, "dlSeguradora").SelectedText);
                    Texto(tela, "txtNumero", "AP-2024-77");
                    Texto(tela, "txtNome", "Frota e equipamentos");
                    Texto(tela, "mskInicio", "01/03/" + ANO);
                    Texto(tela, "mskFim", "01/02/" + ANO);
                    Texto(tela, "mskPremio", "4.500,00");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("não pode ser anterior ao início"));
                    Texto(tela, "mskFim", "28/02/" + (int.Parse(ANO) + 1));
                    Clicar(tela, "btnGravar");
                    DataTable apolice = Consulta("SELECT * FROM Apolice_seguro WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.True(apolice.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(4500m, Convert.ToDecimal(apolice.Rows[0]["vl_premio"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "AP-2024");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Seguradora Teste S.A.", Controle<DataList>(tela, "dlSeguradora").SelectedText);
                    Assert.Equal("4.500,00", Controle<Control>(tela, "mskPremio").Text);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem das Apólices de Seguro", relatorio);
                    Assert.Contains("AP-2024-77", relatorio);
                    Assert.Contains("Seguradora Teste S.A.", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
