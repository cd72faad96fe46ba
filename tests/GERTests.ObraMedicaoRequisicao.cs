/*
 * Covers two registration screens, construction measurements and material requisitions. The first
 * test saves a measurement with its certifier, inspector and invoice. It checks the stored invoice
 * value, finds the measurement again by part of its description and checks that the printed report
 * contains it. The second test loads the requisition prepared by RequisicaoAutorizada, replaces
 * its item, changes the remark, and checks what the save wrote, including the sector key. Both
 * tests run their cleanup in finally, even when an assertion fails.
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
    /// <summary>
    /// Obras e medições (frmCadObraMedicao, Patrimônio > Cadastros) e a requisição alterada (frmCadRequisicao), pelas telas.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Saves a measurement through the window, finds it by one word of its description and
        /// prints it. The description text also serves as the key for the cleanup before and after
        /// the test.
        /// </summary>
        [Fact]
        public void ObraMedicao_GravadaAchadaNaConsultaEImpressa()
        {
            // The cleanup matches on the description rather than on the work number, the same
            // filter the checks below use.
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
                    // Index 2 selects the third type in the list; the test does not read it back.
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
                    // The invoice value is in Brazilian format, so 15.300,25 must be stored as
                    // 15300.25.
                    Texto(tela, "mskValorNotaFiscal", "15.300,25");
                    Clicar(tela, "btnGravar");

                    DataTable obra = Consulta("SELECT * FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND ds_reforma = 'Pintura da creche municipal'");
                    Assert.True(obra.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(15300.25m, Convert.ToDecimal(obra.Rows[0]["vl_notafiscal"]));

                    Clicar(tela, "btnConsultar");
                    // Only part of the description is typed, so the search has to match on a
                    // fragment.
                    Texto(tela, "txtBuscar", "creche");
                    Clicar(tela, "btnBuscar");
                    Assert.True(Controle<DataGridView>(tela, "gridConsulta").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnRetornar");
                    // Retornar must bring the full description back into the field before
                    // printing.
                    Assert.Equal("Pintura da creche municipal", Controle<TextBox>(tela, "txtDsReforma").Text);
                    Clicar(tela, "btnImprimir");
                    // RelatorioAberto gives the text of the report that the print button opened.
                    // The check only needs the description to appear in it.
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Pintura da creche municipal", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    // The measurement is deleted again here, so the row does not stay behind for
                    // other tests.
                    Executar("DELETE FROM Reforma_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND ds_reforma = 'Pintura da creche municipal'");
                }
            }
        }

        /// <summary>
        /// A requisição da Maria (12 resmas) achada pela consulta e alterada: a observação e o item trocado por 15 resmas
        /// gravados (a volta da consulta dá ao setor a chave sq_setor que a gravação lê).
        /// </summary>
        [Fact]
        public void Requisicao_AchadaEAlterada_ObservacaoEQuantidadeGravadas()
        {
            // RequisicaoAutorizada prepares the requisition that the name search below has to
            // find.
            RequisicaoAutorizada();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRequisicao tela = Abrir(new frmCadRequisicao());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Maria");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // The item grid can still be empty right after Retornar. The test pumps
                    // messages for up to 50 rounds of 100 ms (about five seconds) until a row
                    // appears. If no row appears, the index access below fails.
                    for (int i = 0; i < 50 && Controle<DataGridView>(tela, "gvItem").Rows.Count == 0; i++) Processar(100);
                    Texto(tela, "txtObservacao", "Material do protocolo (alterado)");
                    // Ticking the first cell marks the loaded item for btnRemover. Product 9501
                    // with quantity 15 is then added in its place.
                    Controle<DataGridView>(tela, "gvItem").Rows[0].Cells[0].Value = true;
                    Clicar(tela, "btnRemover");
                    Texto(tela, "dlProduto", "9501");
                    Controle<NumericUpDown>(tela, "nuQtdProd").Value = 15;
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");

                    DataTable requisicao = Consulta("SELECT * FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    // Exactly one requisition must remain for the year, so the save changed the
                    // loaded record instead of adding a new one.
                    Assert.True(requisicao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.True("Material do protocolo (alterado)" == requisicao.Rows[0]["ds_observacao"].ToString(), string.Join(" | ", mensagens.Lidas));
                    // Sector 910 shows that sq_setor came back from the search and was written by
                    // the save.
                    Assert.Equal(910, Convert.ToInt32(requisicao.Rows[0]["sq_setor"]));
                    // The item query by product must return 15, the quantity added after the
                    // removal.
                    Assert.Equal(15m, Convert.ToDecimal(Valor("SELECT qt_produto FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501")));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    LimparRequisicoes();
                }
            }
        }
    }
}
