/*
 * Sets up a stock history and then edits an acquisition through frmCadAquisicao so that the change
 * would leave the stock negative. The test expects a warning, a printed change sheet, the most
 * recent baixa reduced and a stock of 0. The baixa cleanup runs both before the seeding and in the
 * finally block, together with LimparAquisicao.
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
    /// Aquisição alterada (frmCadAquisicao): a quantidade que deixaria o estoque negativo é recusada e corrigida pelo ajuste automático.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// Com 5 no inventário, a nota de 10 canetas e as baixas de 4 e de 3: a nota alterada para 1 caneta deixaria o
        /// estoque em -1. A gravação é recusada; aceito o ajuste automático, a baixa mais recente cai de 3 para 2, a nota
        /// fica com 1 e a ficha impressa mostra a mudança.
        /// </summary>
        [Fact]
        public void Aquisicao_AlteradaComAjusteAutomatico_ImprimeFichaDeModificacoes()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadAquisicao tela = null;
            // These tables are not covered by LimparAquisicao, so they are cleared separately, by
            // almoxarifado.
            string limparBaixas = "DELETE FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM Baixa_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + "; "
                + "DELETE FROM Alteracoes_estoque WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + ";";
            try
            {
                CadastrarEmpenhoParaAquisicao();
                // Stock is 5 in inventory + 10 acquired − 4 − 3 = 8. With the note changed to 1 it
                // becomes 5 + 1 − 4 − 3 = −1, and cutting requisition 9702 (dated January 20) from
                // 3 to 2 brings it to 0. vl_inventario is 5 × 25.5 = 127.5.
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
                Assert.Equal(1, Buscar(tela, "7788"));
                DataGridView itens = Controle<DataGridView>(tela, "gvItem");
                // The edit handler works on the grid's current row, so the only item row is made
                // current.
                itens.CurrentCell = itens.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // The non-public menu handler is called through reflection, with a null sender and
                // empty event arguments.
                Responder(() => typeof(frmCadAquisicao).GetMethod("toolStripMenuItemEditar_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, new object[] { null, EventArgs.Empty }));
                Escrever(tela, "mskQtdItem", "1,00");
                Escrever(tela, "mskValorUnit", "25,50");
                ClicarBotao(tela, "btnAdicionar");
                // Clearing the list means the check below sees only warnings raised by the save.
                Avisos.Clear();
                Clicar(tela, "btnGravar");
                Assert.True(Avisos.Any(a => a.Contains("A alteração provocaria inconsistências no estoque")), string.Join(" | ", Avisos));
                // 9702 appears on the sheet because it is the requisition whose quantity was
                // changed.
                string ficha = Impresso();
                Assert.Contains("Ficha de Modificações de Estoque", ficha);
                Assert.Contains("9702", ficha);

                // Ordering by sq_requisicao puts requisition 9701 in row 0 and 9702 in row 1.
                DataTable baixas = Consultar("SELECT sq_requisicao, qt_atendida FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = " + ALMOX_AQUISICAO + " ORDER BY sq_requisicao");
                Assert.Equal(4m, baixas.Rows[0]["qt_atendida"]);
                Assert.Equal(2m, baixas.Rows[1]["qt_atendida"]);
                Assert.Equal(1m, Convert.ToDecimal(Consultar("SELECT qt_produto FROM Item_aquisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_aquisicao = 9701").Rows[0][0]));
                // 5 + 1 − 4 − 2 = 0 after the adjustment.
                Assert.Equal(0m, Convert.ToDecimal(Consultar("SELECT ix_estoque_produto('" + CNPJ + "', '" + ANO + "', " + ALMOX_AQUISICAO + ", " + PRODUTO_AQUISICAO + ", NULL)").Rows[0][0]));
            }
            finally
            {
                if (tela != null) FecharTela(tela);
                // The baixa rows are deleted before LimparAquisicao removes the almoxarifado and
                // product they refer to.
                Executar(limparBaixas);
                LimparAquisicao();
                Fechar(principal);
            }
        }
    }
}
