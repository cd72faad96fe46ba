/*
 * Sets up an almoxarifado, a product, a credor and an empenho, all keyed by 9601, and runs two
 * screen tests on them. The first test fills in frmCadAquisicao and records a note of 10 units at
 * 25,50. It then checks the Aquisicao, Item_aquisicao and Movimentacao_produto rows and the
 * printout, and checks that the note loads again when searched by its number. The second test
 * inserts an acquisition straight into the tables, cancels it through frmCadCancelamentoAquisicao,
 * and checks that the stock is back to 0 and that the cancellation reloads. Each test starts by
 * seeding, which first calls LimparAquisicao, and its finally block closes the screen before
 * clearing the same rows.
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
    /// Aquisição: a nota de aquisição sobre um empenho, gravada pela tela como a janela principal a abre, com os
    /// itens que entram no estoque do almoxarifado, o mapa de entrada impresso e a nota achada de novo na consulta.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// All three keys are 9601, and every seed and cleanup statement filters on these keys
        /// together with CNPJ, so only this fixture's rows are touched.
        /// </summary>
        private const int ALMOX_AQUISICAO = 9601;
        private const int PRODUTO_AQUISICAO = 9601;
        private const int EMPENHO_AQUISICAO = 9601;

        /// <summary>
        /// Almoxarifado 9601, produto 9601 (Caneta azul, caixa), o credor 33444555000166 e o empenho 9601 dele de 1.000,00.
        /// </summary>
        private static void CadastrarEmpenhoParaAquisicao()
        {
            // Clearing first lets the plain INSERTs below succeed even when an earlier run left
            // rows behind.
            LimparAquisicao();
            // Unidade_medida uses INSERT IGNORE because LimparAquisicao never deletes unit 9601,
            // and Fornecedor_credor uses REPLACE so an existing credor row is overwritten. The
            // empenho's credor 33444555000166 is the value the test later expects in dlFornecedor.
            Executar("INSERT INTO Almoxarifado (nu_cnpj, sq_almoxarifado, nm_almoxarifado) VALUES ('" + CNPJ + "', " + ALMOX_AQUISICAO + ", 'Almoxarifado da Aquisição');" +
                     "INSERT IGNORE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade) VALUES (9601, 'Caixa', 'CX');" +
                     "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sq_unidade) VALUES (" + PRODUTO_AQUISICAO + ", '" + CNPJ + "', 'Caneta azul', 9601);" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '33444555000166', 'Papelaria Central Ltda');" +
                     "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, ds_empenho, vl_empenho, dt_emissao, tp_empenho, nu_cnpjcpffornecredor) VALUES ('" +
                     CNPJ + "', '" + ANO + "', " + EMPENHO_AQUISICAO + ", " + EMPENHO_AQUISICAO + ", 'Material de expediente', 1000, '" + ANO + "-01-02', '1', '33444555000166')");
        }

        /// <summary>
        /// Deletes by almoxarifado, product, empenho or credor, so it also removes acquisitions,
        /// items and stock movements that a test created through the screen.
        /// </summary>
        private static void LimparAquisicao()
        {
            Executar("DELETE FROM Aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + ";" +
                     "DELETE FROM Item_aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = " + PRODUTO_AQUISICAO + ";" +
                     "DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + ";" +
                     "DELETE FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + ";" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = " + PRODUTO_AQUISICAO + ";" +
                     "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND sq_empenho = " + EMPENHO_AQUISICAO + ";" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '33444555000166'");
        }

        /// <summary>
        /// Escolhe o empenho: a tela abre a lista de produtos, em que o usuário marca o produto da nota.
        /// </summary>
        private static void EscolherEmpenhoEProduto(Form tela)
        {
            // The product list opens while Escolher is still running, so the list is handled from
            // timer ticks. The timer is started just before that call and stopped just after it,
            // so the ticks act only during it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Returns on each tick until a visible frmDataList exists and its single grid
                    // has rows, because the grid can still be empty when the form first shows.
                    Form lista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDataList" && f.Visible);
                    if (lista == null) return;
                    DataGridView grade = Todas<DataGridView>(lista).SingleOrDefault();
                    if (grade == null || grade.Rows.Count == 0) return;
                    // Stopping here keeps a later tick from acting on the same list, or on another
                    // list, after OK has been clicked.
                    timer.Stop();
                    // Picks the first row in which any cell's text equals "9601". First throws if
                    // no cell matches.
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == PRODUTO_AQUISICAO.ToString()));
                    grade.ClearSelection();
                    linha.Selected = true;
                    // The current cell is set to a visible cell because WinForms does not allow an
                    // invisible cell to be the current cell.
                    grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // Single requires exactly one button captioned "OK" anywhere in the list's
                    // control tree.
                    Todas<Button>(lista).Single(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                Escolher(tela, "dlEmpenho", EMPENHO_AQUISICAO.ToString());
                timer.Stop();
            }
        }

        /// <summary>
        /// Walks the tree depth-first, returning each match before its own children, and does not
        /// include controle itself.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<T> Todas<T>(Control controle) where T : Control
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is T) yield return (T)filho;
                foreach (T neto in Todas<T>(filho)) yield return neto;
            }
        }

        /// <summary>
        /// Values are typed with commas as the decimal separator, so "10,00" × "25,50" gives a note
        /// total and a stock value of 255,00.
        /// </summary>
        [Fact]
        public void Aquisicao_SobreEmpenhoGravadaEntraNoEstoqueImpressaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadAquisicao tela = null;
            try
            {
                CadastrarEmpenhoParaAquisicao();
                tela = Abrir(new frmCadAquisicao());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlAlmoxarifado", ALMOX_AQUISICAO.ToString());
                Escrever(tela, "mskNuNota", "4521");
                Escrever(tela, "mskNuSerie", "1");
                Controle<ComboBox>(tela, "cbbUfNotaFiscal").SelectedItem = "SE";
                Escrever(tela, "mskDtNota", DateTime.Today.ToString("dd/MM/yyyy"));
                EscolherEmpenhoEProduto(tela);
                // Choosing the empenho is expected to fill in the fornecedor from the empenho's
                // credor, and the product from the row picked in the list.
                Assert.Equal("33444555000166", Controle<DataList>(tela, "dlFornecedor").SelectedValue);
                Assert.Equal("Caneta azul", Controle<DataList>(tela, "dlProduto").SelectedText);
                Escrever(tela, "mskQtdItem", "10,00");
                Escrever(tela, "mskValorUnit", "25,50");
                ClicarBotao(tela, "btnAdicionar");
                Clicar(tela, "btnGravar");
                // The printout is read straight after saving, so it belongs to this save.
                string impresso = Impresso();

                DataTable nota = Consultar("SELECT * FROM Aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO);
                // The collected warnings become the failure message, so a failed save shows the
                // reason the screen gave.
                Assert.True(nota.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("1", nota.Rows[0]["tp_aquisicao"]);
                Assert.Equal(EMPENHO_AQUISICAO, nota.Rows[0]["sq_empenho"]);
                Assert.Equal("4521", nota.Rows[0]["nu_notafiscal"]);
                DataTable itens = Consultar("SELECT qt_produto, vl_unitario, vl_total, vl_ajustesistema FROM Item_aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = " + PRODUTO_AQUISICAO);
                // 10 × 25,50 = 255. The failure message adds the item's quantity, unit price,
                // total and vl_ajustesistema so the difference can be traced.
                Assert.True(255m == Convert.ToDecimal(nota.Rows[0]["vl_notafiscal"]), string.Join(" ", itens.Rows[0].ItemArray) + " | " + string.Join(" | ", Avisos));
                // There is no other movement for almoxarifado 9601, so the quantity acquired and
                // the stock on hand are both 10.
                DataTable estoque = Consultar("SELECT qt_aquisicao, vl_aquisicao, qt_estoque FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO);
                Assert.Equal(10m, estoque.Rows[0]["qt_aquisicao"]);
                Assert.Equal(255m, estoque.Rows[0]["vl_aquisicao"]);
                Assert.Equal(10m, estoque.Rows[0]["qt_estoque"]);
                Assert.Contains("Caneta azul", impresso);
                Assert.Contains("Aquisição", impresso);

                // The search by note number should find 1 result, and the checks below read the
                // reloaded fields, item grid and fornecedor name.
                Assert.Equal(1, Buscar(tela, "4521"));
                Assert.Equal("4521", Controle<Control>(tela, "mskNuNota").Text);
                Assert.Equal(EMPENHO_AQUISICAO.ToString(), Controle<DataList>(tela, "dlEmpenho").SelectedValue);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                Assert.Equal("Papelaria Central Ltda", Controle<DataList>(tela, "dlFornecedor").SelectedText);
            }
            finally
            {
                // tela stays null if the test failed before the screen opened. The screen is
                // closed before its rows are deleted.
                if (tela != null) FecharTela(tela);
                LimparAquisicao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Cancelamento de Aquisição: a nota cancelada volta da consulta à tela. A consulta (pd_Almoxarifado_ConsultarBasico)
        /// não trazia a coluna dt_emissao que o Retornar lê, e a tela mostrava "dt_emissao is neither a DataColumn...".
        /// </summary>
        [Fact]
        public void CancelamentoAquisicao_GravadoTiraDoEstoqueEAchadoNaConsulta()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadCancelamentoAquisicao tela = null;
            try
            {
                CadastrarEmpenhoParaAquisicao();
                // Note 7788 is issued on January 2 of ANO, with 10 × 25.5 = 255. The procedure
                // call comes after both inserts, so the acquisition and its item already exist
                // when it runs, and the later check expects the cancellation to bring qt_estoque
                // to 0.
                Executar("INSERT INTO Aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, dt_anomes, nu_notafiscal, nu_serie, sg_uf, dt_emissao, nu_cnpjcpffornecredor, sq_empenho, vl_notafiscal) VALUES ('" +
                         CNPJ + "', '" + ANO + "', 9601, " + ALMOX_AQUISICAO + ", '1', '" + ANO + "-01-03', '" + ANO + "01', '7788', '1', 'SE', '" + ANO + "-01-02', '33444555000166', " + EMPENHO_AQUISICAO + ", 255);" +
                         "INSERT INTO Item_aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_produto, nu_lote, qt_produto, vl_unitario, vl_total) VALUES ('" + CNPJ + "', '" + ANO + "', 9601, " + PRODUTO_AQUISICAO + ", '0', 10, 25.5, 255);" +
                         "CALL pd_Almoxarifado_MovimentarAquisicao('" + CNPJ + "', '" + ANO + "', 9601, NULL, NULL, 1)");
                tela = Abrir(new frmCadCancelamentoAquisicao());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlAquisicao", "9601");
                Escrever(tela, "mskDataCancelamento", DateTime.Today.ToString("dd/MM/yyyy"));
                Escrever(tela, "txtMotivo", "Nota devolvida ao fornecedor");
                Clicar(tela, "btnGravar");
                Assert.Contains("Caneta azul", Impresso());
                Assert.Equal(0m, Consultar("SELECT qt_estoque FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO).Rows[0]["qt_estoque"]);

                // Clearing the list means the check after the search counts only warnings raised
                // while loading the cancellation.
                Avisos.Clear();
                Assert.Equal(1, Buscar(tela, "7788"));
                Assert.True(Avisos.Count == 0, string.Join(" | ", Avisos));
                Assert.Equal("7788", Controle<Control>(tela, "txtNuNotaFiscal").Text);
                // dt_emissao ANO-01-02 shows as 02/01/ANO in the dd/MM/yyyy mask.
                Assert.Equal("02/01/" + ANO, Controle<Control>(tela, "mskDataEntrada").Text);
                Assert.Equal("Nota devolvida ao fornecedor", Controle<Control>(tela, "txtMotivo").Text);
            }
            finally
            {
                if (tela != null) FecharTela(tela);
                LimparAquisicao();
                Fechar(principal);
            }
        }
    }
}
