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
    /// Obras e medições (frmCadObraMedicao, Patrimônio > Cadastros): a medição gravada, achada pela busca e impressa na ficha.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void ObraMedicao_GravadaAchadaNaConsultaEImpressa()
        {
            Executar("DELETE FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND ds_reforma = 'Pintura da creche municipal'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadObraMedicao tela = Abrir(new frmCadObraMedicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskNrObra", "9907");
                    Texto(tela, "mskNrMedicao", "3");
                    Texto(tela, "mskDataMedicao", "10/03/" + ANO);
                    Texto(tela, "mskDataInicio", "01/02/" + ANO);
                    Texto(tela, "mskDataFim", "28/02/" + ANO);
                    Controle<ComboBox>(tela, "cbTipo").SelectedIndex = 2;
                    Texto(tela, "txtDsReforma", "Pintura da creche municipal");
                    Texto(tela, "mskCpfAtestador1", "00000000191");
                    Texto(tela, "txtNomeAtestador1", "Engenheira Atestadora");
                    Texto(tela, "mskCnpjCpfRespFiscal1", "00000000191");
                    Texto(tela, "txtNomeRespFiscal1", "Fiscal da Obra");
                    Texto(tela, "mskOrgaoClasse01", "CREA-SE 123");
                    Texto(tela, "mskMatFiscalizador1", "4455");
                    Texto(tela, "mskNuNota", "7788");
                    Texto(tela, "mskNuSerie", "1");
                    Controle<ComboBox>(tela, "cbbUfNotaFiscal").Text = "SE";
                    Texto(tela, "mskDtNota", "10/03/" + ANO);
                    Texto(tela, "mskValorNotaFiscal", "15.300,25");
                    Clicar(tela, "btnGravar");

                    DataTable obra = Consulta("SELECT * FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND ds_reforma = 'Pintura da creche municipal'");
                    Assert.True(obra.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(15300.25m, Convert.ToDecimal(obra.Rows[0]["vl_notafiscal"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "creche");
                    Clicar(tela, "btnBuscar");
                    Assert.True(Controle<DataGridView>(tela, "gridConsulta").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Pintura da creche municipal", Controle<TextBox>(tela, "txtDsReforma").Text);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Pintura da creche municipal", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar("DELETE FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND ds_reforma = 'Pintura da creche municipal'");
                }
            }
        }
    }
}
