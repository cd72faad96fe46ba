/*
 * Exercises deleting an acquisition invoice whose quantity has already been partly consumed by
 * requisition write-offs, using frmCadAquisicao opened through the main window and then checking
 * the database. Both tests seed the same state with raw SQL: an opening inventory row, invoice
 * 9701 with one item added through pi_aquisicao_item_aquisicao, and write-offs added through
 * pi_baixa_requisicao_baixa_item_requisicao. The first test accepts every prompt and checks the
 * adjusted write-offs, the printed sheet and the zero stock. The second answers the
 * automatic-correction question with No from a timer and checks that the invoice and its
 * attachment remain. Each test removes its rows in finally, whether or not an assertion failed.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Aquisição: a exclusão de uma nota cujos itens já foram em parte baixados pelas requisições, com o ajuste
    /// automático de estoque e a Ficha de Modificações de Estoque.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// Com 5 no inventário, a nota de 10 canetas e as baixas de 4 e de 3: sem a nota faltariam 2. A exclusão é
        /// recusada; aceito o ajuste automático, a baixa mais recente cai de 3 para 1, a nota é excluída e a ficha
        /// impressa mostra a mudança.
        /// </summary>
        [Fact]
        public void Aquisicao_ExcluidaComAjusteAutomatico_ImprimeFichaDeModificacoes()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadAquisicao tela = null;
            // This cleanup runs both before seeding and in finally, so rows left by an earlier run
            // cannot change the write-off order or counts. Item rows are deleted before their
            // header rows, and Alteracoes_estoque for the same almoxarifado is cleared with them.
            string limparBaixas = "DELETE FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM Baixa_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM Alteracoes_estoque WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + ";";
            try
            {
                CadastrarEmpenhoParaAquisicao();
                // Seed: 5 units at 25.5 (5 × 25.5 = 127.5) on the first of the year, and the
                // invoice of 10 at 25.5 (10 × 25.5 = 255, matching vl_notafiscal). Then come
                // write-off 9701 of 4 on the 15th and write-off 9702 of 3 on the 20th. With the
                // invoice, 15 − 7 leaves 8 in stock, and the later date makes 9702 the most recent
                // write-off.
                Executar(limparBaixas
                    + "INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, vl_inventario, qt_estoque, vl_medio) "
                    + "VALUES ('" + CNPJ + "', '" + ANO + "', " + ALMOX_AQUISICAO + ", '0', " + PRODUTO_AQUISICAO + ", '" + ANO + "-01-01', 5, 127.5, 5, 25.5); "
                    + "INSERT INTO Aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, dt_anomes, nu_notafiscal, nu_serie, sg_uf, dt_emissao, "
                    + "nu_cnpjcpffornecredor, sq_empenho, nu_cnpjempenho, dt_anoempenho, vl_notafiscal) VALUES ('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '1', '"
                    + ANO + "-01-10', '" + ANO + "01', '7788', '1', 'SE', '" + ANO + "-01-10', '33444555000166', " + EMPENHO_AQUISICAO + ", '" + CNPJ + "', '" + ANO + "', 255); "
                    + "CALL pi_aquisicao_item_aquisicao('" + CNPJ + "', '" + ANO + "', 9701, " + PRODUTO_AQUISICAO + ", NULL, NULL, NULL, '0', '10', '25.5', '255', NULL, NULL, NULL); "
                    + "INSERT INTO Baixa_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, dt_baixa) VALUES ('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '"
                    + ANO + "-01-15'), ('" + CNPJ + "', '" + ANO + "', 9702, " + ALMOX_AQUISICAO + ", '" + ANO + "-01-20'); "
                    + "CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '0', " + PRODUTO_AQUISICAO + ", 4); "
                    + "CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + "', 9702, " + ALMOX_AQUISICAO + ", '0', " + PRODUTO_AQUISICAO + ", 3);");

                tela = Abrir(new frmCadAquisicao());
                // The search for invoice number 7788 must return exactly one match before the
                // delete button is pressed.
                Assert.Equal(1, Buscar(tela, "7788"));
                // Avisos is cleared so that the next assertion sees only the messages raised by
                // this deletion.
                Avisos.Clear();
                Clicar(tela, "btnExcluir");
                // The refusal text must be among the captured messages; the joined list is the
                // failure message, so the actual prompts are shown if it fails.
                Assert.True(Avisos.Any(a => a.Contains("A exclusão provocaria inconsistências no estoque")), string.Join(" | ", Avisos));
                // The printed sheet must name the product and requisition 9702, the write-off
                // whose quantity is reduced.
                string ficha = Impresso();
                Assert.Contains("Ficha de Modificações de Estoque", ficha);
                Assert.Contains("Caneta azul", ficha);
                Assert.Contains("9702", ficha);

                // Ordered by sq_requisicao, row 0 is 9701 and row 1 is 9702, so the older
                // write-off keeps 4 and only the newer one is cut.
                DataTable baixas = Consultar("SELECT sq_requisicao, qt_atendida FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + " ORDER BY sq_requisicao");
                Assert.Equal(4m, baixas.Rows[0]["qt_atendida"]);
                Assert.Equal(1m, baixas.Rows[1]["qt_atendida"]);
                Assert.Equal(0, Consultar("SELECT 1 FROM Aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_aquisicao = 9701").Rows.Count);
                // After the deletion, stock is 5 − 4 − 1 = 0: consumption is lowered exactly to
                // what the inventory covers, no further.
                Assert.Equal(0m, Convert.ToDecimal(Consultar("SELECT ix_estoque_produto('" + CNPJ + "', '" + ANO + "', " + ALMOX_AQUISICAO + ", " + PRODUTO_AQUISICAO + ", NULL)").Rows[0][0]));
            }
            finally
            {
                // tela stays null if setup threw before the form was opened, so the form is closed
                // only when it exists.
                if (tela != null) FecharTela(tela);
                // Write-offs go first, then the acquisition data, the reverse of the order in
                // which they were seeded.
                Executar(limparBaixas);
                LimparAquisicao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// A mesma nota, com um documento anexado: a exclusão recusada pelo estoque e o ajuste automático recusado pelo
        /// usuário deixam a nota e o seu documento (a grade de anexos só é apagada com a nota).
        /// </summary>
        [Fact]
        public void Aquisicao_ExclusaoRecusadaPeloEstoque_MantemODocumentoAnexado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadAquisicao tela = null;
            // Attachment key as the test writes it into documento_anexo.ds_chave: CNPJ, year,
            // almoxarifado and acquisition 9701, joined by '|'.
            string chave = CNPJ + "|" + ANO + "|" + ALMOX_AQUISICAO + "|9701";
            // This cleanup also deletes the attachment row by form name and key, because the
            // invoice is expected to survive this test.
            string limparBaixas = "DELETE FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM Baixa_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM documento_anexo WHERE nm_formulario = 'frmCadAquisicao' AND ds_chave = '" + chave + "';";
            try
            {
                CadastrarEmpenhoParaAquisicao();
                // Same inventory and invoice as the previous test, but with a single write-off of
                // 7. With the invoice, 15 − 7 = 8; without it, 5 − 7 = −2, so the deletion is
                // again refused on stock grounds. The attachment row is inserted last, keyed to
                // the invoice.
                Executar(limparBaixas
                    + "INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, vl_inventario, qt_estoque, vl_medio) "
                    + "VALUES ('" + CNPJ + "', '" + ANO + "', " + ALMOX_AQUISICAO + ", '0', " + PRODUTO_AQUISICAO + ", '" + ANO + "-01-01', 5, 127.5, 5, 25.5); "
                    + "INSERT INTO Aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, dt_anomes, nu_notafiscal, nu_serie, sg_uf, dt_emissao, "
                    + "nu_cnpjcpffornecredor, sq_empenho, nu_cnpjempenho, dt_anoempenho, vl_notafiscal) VALUES ('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '1', '"
                    + ANO + "-01-10', '" + ANO + "01', '7788', '1', 'SE', '" + ANO + "-01-10', '33444555000166', " + EMPENHO_AQUISICAO + ", '" + CNPJ + "', '" + ANO + "', 255); "
                    + "CALL pi_aquisicao_item_aquisicao('" + CNPJ + "', '" + ANO + "', 9701, " + PRODUTO_AQUISICAO + ", NULL, NULL, NULL, '0', '10', '25.5', '255', NULL, NULL, NULL); "
                    + "INSERT INTO Baixa_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_almoxarifado, dt_baixa) VALUES ('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '" + ANO + "-01-15'); "
                    + "CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + "', 9701, " + ALMOX_AQUISICAO + ", '0', " + PRODUTO_AQUISICAO + ", 7); "
                    + "INSERT INTO documento_anexo (nm_formulario, ds_chave, nm_arquivo, im_arquivo, dt_inclusao) VALUES ('frmCadAquisicao', '" + chave + "', 'nf7788.pdf', 'nota', NOW());");

                tela = Abrir(new frmCadAquisicao());
                Assert.Equal(1, Buscar(tela, "7788"));
                // One row in docGrid shows that the attachment is loaded with the found invoice
                // before the deletion is tried.
                Assert.Equal(1, Controle<_ixvivex.Tauro.Components.DocGrid>(tela, "docGrid").Rows.Count);
                Avisos.Clear();
                // Sim à exclusão, Não ao ajuste automático de estoque
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The handler runs on the UI thread. A WinForms Timer keeps ticking while a
                    // modal message box runs its own message loop, so it can answer prompts that
                    // would otherwise block PerformClick.
                    timer.Tick += delegate
                    {
                        // Matches open modal forms whose type name contains MessageBox. ToList
                        // copies the set first, because clicking a button closes a form that would
                        // otherwise still be part of the OpenForms enumeration.
                        foreach (System.Windows.Forms.Form caixa in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                        {
                            // Distinct non-empty texts from the box are joined and recorded, so
                            // the refusal text is available to the assertion after the click
                            // returns.
                            string texto = string.Join(" ", Textos(caixa).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray());
                            Avisos.Add(texto);
                            // Only the automatic-correction question gets No; every other prompt,
                            // including the delete confirmation, gets Yes.
                            System.Windows.Forms.DialogResult resposta = texto.Contains("correção automática") ? System.Windows.Forms.DialogResult.No : System.Windows.Forms.DialogResult.Yes;
                            // The button is found by its DialogResult or by its caption with '&'
                            // removed matching the enum name ('Yes' or 'No'). If neither matches,
                            // the box is closed instead, so the test cannot hang on it.
                            System.Windows.Forms.Button botao = Botoes(caixa).FirstOrDefault(b => b.DialogResult == resposta || b.Text.Replace("&", "") == resposta.ToString());
                            if (botao != null) botao.PerformClick(); else caixa.Close();
                        }
                    };
                    // The timer is started before the click, since PerformClick returns only after
                    // the dialogs it opens are dismissed.
                    timer.Start();
                    Campo<System.Windows.Forms.ToolStripButton>(tela, "btnExcluir").PerformClick();
                    Processar(50);
                    timer.Stop();
                }
                Assert.True(Avisos.Any(a => a.Contains("A exclusão provocaria inconsistências no estoque")), string.Join(" | ", Avisos));

                // Declining the correction must leave acquisition 9701 in place.
                Assert.Equal(1, Consultar("SELECT 1 FROM Aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_aquisicao = 9701").Rows.Count);
                // The attachment must still exist under the same key; the captured prompts are the
                // failure message.
                Assert.True(1 == Consultar("SELECT 1 FROM documento_anexo WHERE nm_formulario = 'frmCadAquisicao' AND ds_chave = '" + chave + "'").Rows.Count, string.Join(" | ", Avisos));
            }
            finally
            {
                if (tela != null) FecharTela(tela);
                Executar(limparBaixas);
                LimparAquisicao();
                Fechar(principal);
            }
        }
    }
}
