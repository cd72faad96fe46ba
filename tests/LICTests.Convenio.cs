/*
 * Drives the agreement (convênio) screens end to end, opened the way the main window opens them. A
 * test agreement with one participant is typed into the agreement form and saved. An amendment, a
 * transfer and an income entry are then each saved through their own forms against the same
 * agreement number. A freshly opened agreement form must then show the resulting totals. Every
 * step shares CNPJ, ANO and Avisos from the imported Programa helpers, and Avisos is joined into
 * assertion messages so a failed save reports the screen's warnings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Convênio do exercício com o participante, pela tela como a janela principal a abre; os seus ajustes, repasses e
    /// rendimentos pelas telas deles, que o resumo do convênio soma.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// Deletes in one batch every row of the test CNPJ from the eight agreement tables the
        /// screens write, so the test starts empty and leaves nothing behind; rows of other CNPJs
        /// are untouched.
        /// </summary>
        private static void LimparConvenios()
        {
            Executar("DELETE FROM Convenio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Participante_convenio WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Ajuste_convenio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Repasse_convenio WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Convenio_rendimento WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Cancelamento_convenio WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Tipo_categoria_convenio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Localizacao_convenio WHERE nu_cnpj = '" + CNPJ + "'");
        }

        [Fact]
        public void Convenio_ComParticipanteAjusteRepasseERendimentoNoSaldo()
        {
            // The main window is opened before any form and closed in the finally block whatever
            // the outcome.
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                LimparConvenios();
                // Provides the supplier 33444555000166 that is chosen below as the agreement's
                // participant.
                CadastrarFornecedorELicitacao();
                frmCadConvenio tela = Abrir(new frmCadConvenio());
                Clicar(tela, "btnIncluir");
                Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "1";
                Escrever(tela, "mskNumero", "3030");
                Escrever(tela, "txtDtAnoReferencia", ANO);
                Escrever(tela, "txtObjeto", "Construção da creche do bairro novo");
                Escrever(tela, "mskValorTotal", "500.000,00");
                Escrever(tela, "mskDataConvenio", "10/02/" + ANO);
                Escrever(tela, "mskDataInicio", "15/02/" + ANO);
                Escrever(tela, "mskDataFim", "31/12/" + ANO);
                Controle<ComboBox>(tela, "cbbPublicidade").SelectedIndex = 1;
                Escolher(tela, "dlFornecedor", "33444555000166");
                Controle<ComboBox>(tela, "cbbTipoParticipante").SelectedValue = 2;
                Escrever(tela, "txtValorParticipacao", "500.000,00");
                // The participant only counts once it is added to the grid, so the grid must hold
                // exactly one row before saving.
                ClicarBotao(tela, "btnAddParticipante");
                Assert.Equal(1, Controle<DataGridView>(tela, "gvParticipante").Rows.Count);
                Clicar(tela, "btnGravar");

                // Checks the database rather than the screen: one agreement row, with the masked
                // text 500.000,00 stored as the decimal 500000, and one participant saved with
                // type 2.
                DataTable convenio = Consultar("SELECT * FROM Convenio WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(convenio.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("3030", convenio.Rows[0]["nu_convenio"]);
                Assert.Equal(500000m, convenio.Rows[0]["vl_total"]);
                Assert.Equal(1, Consultar("SELECT * FROM Participante_convenio WHERE nu_cnpj = '" + CNPJ + "' AND tp_participante = 2").Rows.Count);

                // Searching by part of the object must find exactly one agreement and load it
                // back; with no amendment, transfer or income yet, the balance equals the total
                // value.
                Assert.Equal(1, Buscar(tela, "creche"));
                Assert.Equal("3030", Controle<Control>(tela, "mskNumero").Text.Trim());
                Assert.Equal(1, Controle<DataGridView>(tela, "gvParticipante").Rows.Count);
                Assert.Equal("500.000,00", Controle<Control>(tela, "mskVlSaldo").Text);
                // The printed output, read back through Impresso, must contain the object text.
                Clicar(tela, "btnImprimir");
                Assert.Contains("Construção da creche do bairro novo", Impresso());
                FecharTela(tela);

                // um termo aditivo de acréscimo, um repasse recebido e um rendimento, cada um pela sua tela
                frmCadAjusteConvenio ajuste = Abrir(new frmCadAjusteConvenio());
                Clicar(ajuste, "btnIncluir");
                // Choosing agreement 3030 fills the object from the saved agreement, which proves
                // the amendment form found it before anything is typed.
                Escolher(ajuste, "dlConvenio", "3030");
                Assert.Equal("Construção da creche do bairro novo", Controle<Control>(ajuste, "txtObjeto").Text);
                Escrever(ajuste, "mskDataAjuste", "01/06/" + ANO);
                Escrever(ajuste, "txtNumeroAjuste", "1");
                Escrever(ajuste, "mskValorAjuste", "50.000,00");
                Controle<ComboBox>(ajuste, "cbbTipoAjuste").SelectedValue = "1";
                Controle<ComboBox>(ajuste, "cbbNatureza").SelectedValue = "1";
                Escrever(ajuste, "mskDataInicio", "01/06/" + ANO);
                Escrever(ajuste, "mskDataFim", "31/12/" + ANO);
                Escrever(ajuste, "txtObjetoAjuste", "Ampliação do refeitório");
                Escrever(ajuste, "mskDataPublicacao", "05/06/" + ANO);
                Escolher(ajuste, "dlVeiculoPub", "03");
                Clicar(ajuste, "btnGravar");
                DataTable ajustes = Consultar("SELECT * FROM Ajuste_convenio WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(ajustes.Rows.Count == 1, string.Join(" | ", Avisos));
                // The publication vehicle chosen in dlVeiculoPub is stored as tp_publicacao.
                Assert.Equal("03", ajustes.Rows[0]["tp_publicacao"]);
                FecharTela(ajuste);

                frmCadRepasseConvenio repasse = Abrir(new frmCadRepasseConvenio());
                Clicar(repasse, "btnIncluir");
                Escolher(repasse, "dlConvenio", "3030");
                Escrever(repasse, "mskDataRepasse", "10/03/" + ANO);
                Escrever(repasse, "mskValorRepasse", "100.000,00");
                Escrever(repasse, "txtDescricao", "Primeira parcela");
                Clicar(repasse, "btnGravar");
                // The filter on vl_repasse = 100000 also checks that the masked 100.000,00 was
                // parsed to that value.
                Assert.True(1 == Consultar("SELECT * FROM Repasse_convenio WHERE nu_cnpj = '" + CNPJ + "' AND vl_repasse = 100000").Rows.Count, string.Join(" | ", Avisos));
                FecharTela(repasse);

                frmConvenioRendimentos rendimentos = Abrir(new frmConvenioRendimentos());
                Clicar(rendimentos, "btnIncluir");
                Escolher(rendimentos, "dlConvenio", "3030");
                Escrever(rendimentos, "mskDataRendimento", "31/03/" + ANO);
                Escrever(rendimentos, "txtDescricao", "Aplicação em poupança");
                Escrever(rendimentos, "mskValorRendimento", "1.234,56");
                // Income entries go into the grid first and Gravar saves the grid rows, so one
                // grid row must become one Convenio_rendimento row.
                ClicarBotao(rendimentos, "btnAdicionar");
                Assert.Equal(1, Controle<DataGridView>(rendimentos, "gridRendimentos").Rows.Count);
                Clicar(rendimentos, "btnGravar");
                Assert.True(1 == Consultar("SELECT * FROM Convenio_rendimento WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count, string.Join(" | ", Avisos));
                FecharTela(rendimentos);

                // o resumo do convênio: valor + ajustes + rendimentos - repasses
                tela = Abrir(new frmCadConvenio());
                // A new form reads the totals back from the database: 500.000,00 plus 50.000,00 of
                // amendment plus 1.234,56 of income minus 100.000,00 transferred gives 451.234,56.
                Assert.Equal(1, Buscar(tela, "creche"));
                Assert.Equal("50.000,00", Controle<Control>(tela, "mskVlAjustes").Text);
                Assert.Equal("451.234,56", Controle<Control>(tela, "mskVlSaldo").Text);
                FecharTela(tela);
            }
            finally
            {
                // Runs even when an assertion fails, so the shared test CNPJ keeps no agreement
                // rows for the other tests.
                LimparConvenios();
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
