/*
 * Each test deletes its own keyed rows, inserts fixtures, opens the main window and works a form.
 * It then checks stored rows or printed text, and deletes the rows again in finally so reruns
 * start the same. The first test opens the item-integration form through the ribbon handler,
 * filters, marks and saves. The second prints the notes-versus-entries comparison through
 * ImprimirRelatorioDaTela. Mensagens collects the messages the forms show; they serve as assertion
 * text and are checked at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Almoxarifado: a integração dos itens do empenho (frmIntegracaoItens, aberta pelo botão Integração de Itens da
    /// faixa) e o comparativo das notas liquidadas com as entradas no almoxarifado.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Dos dois produtos empenhados no exercício, só o que ainda não é do almoxarifado aparece, com o número do
        /// empenho; marcado e gravado, passa a ser produto do almoxarifado (na unidade do catálogo) e sai da lista.
        /// </summary>
        [Fact]
        public void IntegracaoItens_ProdutoEmpenhadoPassaAoAlmoxarifado()
        {
            // Runs before the fixtures and again in finally, deleting children before parents:
            // items before their empenho, and the almoxarifado link before its product.
            // Unidade_medida 9771 is never deleted, so its insert below uses REPLACE to stay
            // repeatable.
            string limpar = "DELETE FROM Item_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 9771; "
                + "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 9771; "
                + "DELETE FROM Produto_almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto IN (9771, 9772); "
                + "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto IN (9771, 9772);";
            Executar(limpar
                + "REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (9771, 'Unidade', 'UN', 0); "
                + "INSERT INTO Produto (nu_cnpj, sq_produto, nm_produto, sq_unidade) VALUES ('" + CNPJ + "', 9771, 'Toner de impressora (integração)', 9771), "
                + "('" + CNPJ + "', 9772, 'Cartucho já no almoxarifado (integração)', 9771); "
                + "INSERT INTO Produto_almoxarifado (nu_cnpj, sq_produto, sq_unidade, qt_unidadesaida) VALUES ('" + CNPJ + "', 9772, 9771, 1); "
                + "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, cd_itemdespesa) VALUES ('" + CNPJ + "', '" + ANO + "', 9771, 9771, '33903000'); "
                + "INSERT INTO Item_empenho (nu_cnpj, dt_ano, sq_empenho, sq_itemempenho, sq_produto, nm_produto, sg_unidade, qt_itemempenho, vl_itemempenho) VALUES "
                + "('" + CNPJ + "', '" + ANO + "', 9771, 1, 9771, 'Toner de impressora (integração)', 'UN', 2, 150), "
                + "('" + CNPJ + "', '" + ANO + "', 9771, 2, 9772, 'Cartucho já no almoxarifado (integração)', 'UN', 1, 80);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Opened through the main window's btnIntegracao_Click handler, the way the ribbon
                // button reaches it.
                frmIntegracaoItens tela = AbrirPelaFaixa<frmIntegracaoItens>(principal, "btnIntegracao_Click");
                try
                {
                    // If opening failed, tela is null and this fails; the finally block then skips
                    // Fechar for it.
                    Assert.NotNull(tela);
                    DataGridView grade = Controle<DataGridView>(tela, "gridItens");
                    // Both fixture products share this suffix, so filtering on it keeps other
                    // products of the database out of the grid.
                    Texto(tela, "txtBuscar", "(integração)");
                    Clicar(tela, "btnBuscar");
                    // Only product 9771 qualifies, because 9772 already has a Produto_almoxarifado
                    // row. The captured messages are joined as the failure text, so a refusal
                    // shown by the form appears in the output.
                    Assert.True(grade.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Toner de impressora (integração)", grade.Rows[0].Cells["col_nm_produto"].Value);
                    // The empenho column shows nu_empenho of the item's empenho, 9771 here.
                    Assert.Equal("9771", Convert.ToString(grade.Rows[0].Cells["col_nu_empenhos"].Value));

                    Clicar(tela, "btnMarcarTodos");
                    Clicar(tela, "btnGravar");
                    // The new almoxarifado product takes sq_unidade 9771 from its Produto row, the
                    // catalogue unit.
                    Assert.True(9771 == Convert.ToInt32(Valor("SELECT sq_unidade FROM Produto_almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9771")),
                        string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(0, grade.Rows.Count);
                    // Each message is cut after its first ": " and the rest compared, so the save
                    // confirmation must be the only message shown.
                    Assert.Equal(new[] { "Deseja gravar o registro?" }, mensagens.Lidas.Select(m => m.Substring(m.IndexOf(": ") + 2)).ToArray());
                }
                finally
                {
                    if (tela != null) Fechar(tela);
                    Executar(limpar);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Comparativo liquidação x almoxarifado (Relatórios do Almoxarifado): a nota de 800,00 da liquidação do mês de
        /// material de consumo, de que a aquisição deu entrada a 650,00, aparece com a diferença de 150,00.
        /// </summary>
        [Fact]
        public void RelatorioAlmoxarifado_ComparaNotasLiquidacao_ImpressoComADiferenca()
        {
            // Today's year-month goes into dt_anomes and today's date into both dates, so the
            // fixture falls in the current month.
            string mes = DateTime.Today.ToString("yyyyMM");
            string limpar = "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = 9772; "
                + "DELETE FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = 9772; "
                + "DELETE FROM Nota_fiscal WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = 9772; "
                + "DELETE FROM Aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_aquisicao = 9772; "
                + "DELETE FROM Item_aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_aquisicao = 9772;";
            // Note NF-ITG77 for 800 belongs to liquidação 9772 of empenho 9772. Aquisição 9772
            // refers to the same empenho and note number, with one item of 26 × 25 = 650, so the
            // report should show 800 − 650 = 150.
            Executar(limpar
                + "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, cd_itemdespesa) VALUES ('" + CNPJ + "', '" + ANO + "', 9772, 9772, '33903000'); "
                + "INSERT INTO Liquidacao_empenho (nu_cnpj, dt_ano, sq_liquidacao, sq_empenho, dt_liquidacao, dt_anomes, vl_liquidacao) VALUES ('" + CNPJ + "', '" + ANO + "', 9772, 9772, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + mes + "', 800); "
                + "INSERT INTO Nota_fiscal (nu_cnpj, dt_ano, sq_liquidacao, sq_notafiscal, nu_notafiscal, vl_notafiscal) VALUES ('" + CNPJ + "', '" + ANO + "', 9772, 1, 'NF-ITG77', 800); "
                + "INSERT INTO Aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_almoxarifado, tp_aquisicao, dt_aquisicao, sq_empenho, nu_notafiscal) VALUES ('" + CNPJ + "', '" + ANO + "', 9772, 9501, '1', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 9772, 'NF-ITG77'); "
                + "INSERT INTO Item_aquisicao (nu_cnpj, dt_ano, sq_aquisicao, sq_produto, nu_lote, qt_produto, vl_unitario, vl_total) VALUES ('" + CNPJ + "', '" + ANO + "', 9772, 9501, '0', 26, 25, 650);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmRelatorioAlmoxarifado tela = Abrir(new frmRelatorioAlmoxarifado());
                try
                {
                    // Checks the radio button tagged with this model on its tab and clicks
                    // Imprimir. It polls up to 100 × 50 ms for a frmRelatorio, then returns the
                    // open report's text.
                    string comparativo = ImprimirRelatorioDaTela(tela, "relComparaNotasLiquidacaoAlmoxarifado.frx");
                    Assert.Contains("Comparativos Notas Fiscais Liquidadas x Almoxarifado", comparativo);
                    Assert.Contains("NF-ITG77", comparativo);
                    // Either decimal separator is accepted, so the match holds whatever number
                    // format the report uses.
                    Assert.Matches(@"650[,.]00", comparativo);
                    Assert.Matches(@"150[,.]00", comparativo);
                    Assert.Empty(mensagens.Lidas);
                }
                finally
                {
                    Fechar(tela);
                    Executar(limpar);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
