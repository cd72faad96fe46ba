/*
 * Three UI tests drive the purchase-order forms through the helpers imported from Programa, then
 * check the result in the database and on the form after a search. Each test opens the main window
 * first, seeds or deletes rows keyed by CNPJ, works a child form, and in finally deletes the rows
 * it touched and closes the main window, so a failed assertion still removes the test rows. The
 * first test saves an order with one item and finds it again. The second checks that Remover on a
 * sorted item grid removes the selected row. The third consolidates the orders of two units and
 * checks the summed quantity.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Pedido de compra (btnIntencaoCompra_Click): a data, a descrição e um item gravados, e achados de novo na consulta.
        /// </summary>
        [Fact]
        public void PedidoCompra_ComItemGravadoEAchadoNaConsulta()
        {
            // The main window is opened before the try, so finally only calls Fechar on a window
            // that was actually opened.
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Item rows are deleted before order headers, and product 9911 is recreated, so
                // the run starts with no orders for this CNPJ and one known product. The later
                // check for exactly one joined row depends on this.
                Executar("DELETE FROM Item_pedido_compra WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Pedido_compra WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9911;" +
                         "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sg_unidade) VALUES (9911, '" + CNPJ + "', 'Resma de papel A4 do pedido', 'RS')");
                frmCadPedidoCompra tela = Abrir(new frmCadPedidoCompra());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "mskData", "10/02/" + ANO);
                Escrever(tela, "txtDescricao", "Material de expediente da secretaria");
                // The product is chosen by the key 9911 inserted above, which ties the saved item
                // back to a known name.
                Escolher(tela, "dlProduto", "9911");
                Escrever(tela, "txtQuantidade", "40");
                // The value is typed with a comma as decimal separator, and the assertion below
                // expects it stored as 22.5.
                Escrever(tela, "mskValor", "22,50");
                // The item has to be added to the grid before Gravar, otherwise no
                // Item_pedido_compra row exists and the join below returns nothing.
                ClicarBotao(tela, "btnAdicionarItem");
                Clicar(tela, "btnGravar");

                // The join on CNPJ, year and order number returns one row per saved item, each
                // carrying the header's description.
                DataTable itens = Consultar("SELECT p.ds_pedidocompra, i.sq_produto, i.qt_item, i.vl_estimado FROM Pedido_compra p JOIN Item_pedido_compra i ON i.nu_cnpj = p.nu_cnpj AND i.dt_ano = p.dt_ano AND i.sq_pedidocompra = p.sq_pedidocompra WHERE p.nu_cnpj = '" + CNPJ + "'");
                // The failure message joins Avisos, so a wrong count also shows every message
                // collected during the run.
                Assert.True(itens.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(9911, System.Convert.ToInt32(itens.Rows[0]["sq_produto"]));
                // The expected values are decimals (40m, 22.5m) compared against boxed column
                // values, so the columns must come back as decimal; a double 40.0 would not be
                // equal.
                Assert.Equal(40m, itens.Rows[0]["qt_item"]);
                Assert.Equal(22.5m, itens.Rows[0]["vl_estimado"]);

                // Buscar looks for "expediente", a word of the saved description, expects one
                // match, and leaves the found order loaded in the form for the checks below.
                Assert.Equal(1, Buscar(tela, "expediente"));
                Assert.Equal("Material de expediente da secretaria", Controle<TextBox>(tela, "txtDescricao").Text);
                DataGridView grade = Controle<DataGridView>(tela, "gridItens");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("Resma de papel A4 do pedido", grade.Rows[0].Cells["item_nm_produto"].Value);
                FecharTela(tela);
            }
            finally
            {
                // Cleanup repeats the setup deletes without the insert.
                Executar("DELETE FROM Item_pedido_compra WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Pedido_compra WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9911");
                Fechar(principal);
            }
        }

        /// <summary>
        /// Com a grade de itens ordenada pelo nome, Remover tira do pedido o item da linha escolhida, não o da mesma posição na tabela.
        /// </summary>
        [Fact]
        public void PedidoCompra_ItemRemovidoDaGradeOrdenada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // The two names sort "Caneta..." before "Resma...", the reverse of the order the
                // items are added below.
                Executar("DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto IN (9911, 9913);" +
                         "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sg_unidade) VALUES (9911, '" + CNPJ + "', 'Resma de papel A4 do pedido', 'RS'), (9913, '" + CNPJ + "', 'Caneta azul do pedido', 'UN')");
                frmCadPedidoCompra tela = Abrir(new frmCadPedidoCompra());
                Clicar(tela, "btnIncluir");
                // 9911 is added first and 9913 second, so the Resma item sits first in the item
                // list.
                foreach (string produto in new[] { "9911", "9913" })
                {
                    Escolher(tela, "dlProduto", produto);
                    Escrever(tela, "txtQuantidade", "5");
                    ClicarBotao(tela, "btnAdicionarItem");
                }
                DataGridView grade = Controle<DataGridView>(tela, "gridItens");
                // After the sort the Caneta item is grid row 0 while the Resma item is still first
                // in the list, so grid position and list position now differ.
                grade.Sort(grade.Columns["item_nm_produto"], System.ComponentModel.ListSortDirection.Ascending);
                grade.CurrentCell = grade.Rows[0].Cells["item_nm_produto"];
                Assert.Equal("Caneta azul do pedido", grade.CurrentCell.Value);
                // If Remover used the grid index against the list, the Resma item would be removed
                // and Caneta would remain; the two assertions below catch that.
                ClicarBotao(tela, "btnRemoverItem");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("Resma de papel A4 do pedido", grade.Rows[0].Cells["item_nm_produto"].Value);
                FecharTela(tela);
            }
            finally
            {
                // Gravar is never clicked in this test, so only the two products need deleting.
                Executar("DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto IN (9911, 9913)");
                Fechar(principal);
            }
        }

        /// <summary>
        /// Consolidação de pedidos (btnPedidoConsolidado_Click): os pedidos de duas unidades marcados na grade são gravados
        /// numa consolidação da unidade e voltam na consulta com a soma dos itens.
        /// </summary>
        [Fact]
        public void ConsolidacaoPedidoCompra_PedidosDeDuasUnidadesGravados()
        {
            // OUTRA is the CNPJ of the second unit whose order is consolidated together with
            // CNPJ's.
            const string OUTRA = "99000111000122";
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Consolidation rows are cleared first, then the orders of both units. Each unit
                // then gets order 1 with one item of product 9912: 10 for CNPJ and 30 for OUTRA,
                // each at 5.
                Executar("DELETE FROM Item_consolidacao_pedido_compra WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Consolidacao_pedido_compra WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Item_pedido_compra WHERE nu_cnpj IN ('" + CNPJ + "', '" + OUTRA + "'); DELETE FROM Pedido_compra WHERE nu_cnpj IN ('" + CNPJ + "', '" + OUTRA + "');" +
                         "INSERT INTO Pedido_compra (sq_pedidocompra, nu_cnpj, dt_ano, dt_pedidocompra, ds_pedidocompra) VALUES " +
                         "(1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-02-10', 'Pedido da prefeitura'), (1, '" + OUTRA + "', '" + ANO + "', '" + ANO + "-02-11', 'Pedido do fundo de saúde');" +
                         "INSERT INTO Item_pedido_compra (nu_cnpj, dt_ano, sq_pedidocompra, sq_item, sq_produto, qt_item, vl_estimado) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 1, 1, 9912, 10, 5), ('" + OUTRA + "', '" + ANO + "', 1, 1, 9912, 30, 5)");
                frmCadConsolidacaoPedidoCompra tela = Abrir(new frmCadConsolidacaoPedidoCompra());
                Clicar(tela, "btnIncluir");
                DataGridView pedidos = Controle<DataGridView>(tela, "gridPedidos");
                // Setting fl_selecionado on the grid's bound DataTable marks the two orders
                // directly; any other rows stay unmarked.
                foreach (DataRow linha in ((DataTable)pedidos.DataSource).Rows)
                    if ((string)linha["nu_cnpjentidade"] == CNPJ || (string)linha["nu_cnpjentidade"] == OUTRA)
                        linha["fl_selecionado"] = true;
                Clicar(tela, "btnGravar");

                // One consolidation item per selected order is expected. The assertions below
                // assume CNPJ sorts before OUTRA in nu_cnpjentidade order.
                DataTable itens = Consultar("SELECT nu_cnpjentidade, sq_pedidocompra FROM Item_consolidacao_pedido_compra WHERE nu_cnpj = '" + CNPJ + "' ORDER BY nu_cnpjentidade");
                Assert.True(itens.Rows.Count == 2, string.Join(" | ", Avisos));
                Assert.Equal(CNPJ, itens.Rows[0]["nu_cnpjentidade"]);
                Assert.Equal(OUTRA, itens.Rows[1]["nu_cnpjentidade"]);

                // Buscar with empty text is expected to find exactly one consolidation, the one
                // just saved, and to reload its two orders.
                Assert.Equal(1, Buscar(tela, ""));
                Assert.Equal(2, pedidos.Rows.Count);
                DataGridView soma = Controle<DataGridView>(tela, "gridItens");
                Assert.Equal(1, soma.Rows.Count);
                // The item grid sums quantities per product: 10 + 30 of product 9912 gives a
                // single row with 40.
                Assert.Equal(40.0, System.Convert.ToDouble(soma.Rows[0].Cells["item_qt_item"].Value));
                FecharTela(tela);
            }
            finally
            {
                // Cleanup mirrors the setup deletes. No Produto rows were inserted here, so none
                // are removed.
                Executar("DELETE FROM Item_consolidacao_pedido_compra WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Consolidacao_pedido_compra WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Item_pedido_compra WHERE nu_cnpj IN ('" + CNPJ + "', '" + OUTRA + "'); DELETE FROM Pedido_compra WHERE nu_cnpj IN ('" + CNPJ + "', '" + OUTRA + "')");
                Fechar(principal);
            }
        }
    }
}
