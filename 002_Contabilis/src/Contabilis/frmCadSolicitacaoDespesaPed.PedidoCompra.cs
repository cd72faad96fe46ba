/*
 * Handles the product, action and purchase-order pickers of the request form and the item grid
 * they feed. Choosing a purchase order pushes a task that fetches the order's items into DtItens
 * and stores its id in sqPedidoCompra. The grid, the totals label and a warning box are then
 * filled from DtItens, and the product picker is locked. When fl_alterarValorItemSD is off, only
 * quoted items are shown, and the unquoted ones are collected into inputDialog, which the warning
 * link opens. Clearing the order, or choosing one that does not resolve, unbinds the grid, zeroes
 * the totals and resets sqPedidoCompra.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Chart;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Store;
using _ixvivex.Dominus;
using _ixvivex.Web;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
namespace Contabilis
{
    public partial class frmCadSolicitacaoDespesaPed : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Runs after the product picker loads. A single returned row fills the one-item editor,
        /// several rows go to AdicionarItens, and in both cases the estimated request total is
        /// refreshed.
        /// </summary>
        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataList dataList = (DataList)sender;
            if (dataList.ReturnTable.Rows.Count == 1)
            {
                dlProduto.SelectedValue = dataList.ReturnTable.Rows[0]["sq_produto"].ToString();
                dlProduto.SelectedText = dataList.ReturnTable.Rows[0]["nm_produto"].ToString();
                txtUnidade.Text = dataList.ReturnTable.Rows[0]["sg_unidade"].ToString();
                mskQtdItem.Text = "1";
                // Strips the currency prefix before parsing, then renders the number again with
                // the current culture's default format so that its decimal digits can be counted.
                string value = double.Parse(dataList.ReturnTable.Rows[0]["vl_itemPesquisa"].ToString().Replace("R$ ", "")).ToString();
                // Decimal places come from the digits after the comma, with 2 as the floor. For
                // example, 12,345 splits into 12 and 345, giving 3, while 12,5 keeps 2 because a
                // single digit is not more than one. This depends on the current culture writing a
                // comma as the decimal separator.
                int casas = 2;
                if (value.Split(',').Length > 1)
                {
                    if (value.Split(',')[1].Length > 1)
                        casas = (int)value.Split(',')[1].Length;
                }
                // The value mask and its up-down control get the same precision, so the "C" format
                // below with that many places shows every digit that was counted.
                mskValorItemEstimado.CasasDecimais = casas;   
                nudCasasDecimais.Value = casas; 
                mskValorItemEstimado.Text = System.Convert.ToDouble(value).ToString("C" + casas).Replace("R$ ", "");   
                // Quantity precision is taken from its own up-down control, independent of the
                // value precision worked out above.
                mskQtdItem.CasasDecimais = System.Convert.ToInt16(nudCasasDecimaisQtd.Value);
                mskQtdItem.ReadOnly = false; 
                nudCasasDecimaisQtd.ReadOnly = false;
                // The value and its precision stay editable only when the global flag that allows
                // changing item values is on.
                mskValorItemEstimado.ReadOnly = nudCasasDecimais.ReadOnly = !frmPrincipal.fl_alterarValorItemSD;
            }
            else if (dlProduto.ReturnTable.Rows.Count > 1)
                AdicionarItens(dlProduto.ReturnTable);
            // Recomputes the request's estimated total from getValorSD, formatted with two
            // decimals and with the currency prefix removed.
            mskValorEstimado.Text = getValorSD().ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Keeps cdAcao in step with the selected action and clears the budget classification
        /// fields when no code is available.
        /// </summary>
        private void dlAcao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Under price registration, element and funding source become mandatory only once an
            // action is chosen, and optional again when it is cleared.
            if (chkRegistroPreco.Checked)
                dlElemento.Required = dlFonteRecurso.Required = !string.IsNullOrEmpty(dlAcao.SelectedValue);
            if (!string.IsNullOrEmpty(dlAcao.SelectedValue))
            {
                // cdAcao falls back to empty when no action is selected or when the chosen row
                // carries no cd_acao key.
                if (dlAcao.DataKeys["cd_acao"] != null)
                    cdAcao = dlAcao.DataKeys["cd_acao"].ToString();
                else
                    cdAcao = string.Empty;
            }
            else
                cdAcao = string.Empty;
            // Without an action code, the organ, budget unit, function, subfunction and program
            // fields are cleared together with their description labels.
            if (string.IsNullOrEmpty(cdAcao)) Funcoes.LimparCampo(mskOrgao, lblOrgao, mskUnidOrc, lblUnidOrc, mskFuncao, lblFuncao, mskSubFuncao, lblSubFuncao, mskPrograma, lblPrograma);

        }

        private void frmCadSolicitacaoDespesaPed_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the items of the chosen purchase order and decides which of them appear in the
        /// grid and which are reported as unquoted.
        /// </summary>
        private void dlPedidoCompra_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The pushed work captures the selected order id, the CNPJ and the reference year. It
            // also records sqPedidoCompra so that later steps know an order is attached.
            taskManagerItensPedido.Push(delegate()
            {
                PedidoCompra pedidoCompra = new PedidoCompra();
                pedidoCompra.SqPedidocompra = Convert.ToInt32(dlPedidoCompra.SelectedValue);
                pedidoCompra.NuCnpj = frmPrincipal.nu_cnpj;
                pedidoCompra.DtAno = frmPrincipal.anoReferencia;
                pedidoCompra.FlPesquisaMercado = true; //Ficou decidido que caso seja 0(Em aberto) será buscado o Nr da Pesquisa mais Alta, caso seja 1 será buscada a Pesquisa de Mercado Default
                sqPedidoCompra = Convert.ToInt32(dlPedidoCompra.SelectedValue);
                // The fetch and the assignment to DtItens are marshalled to the form's UI thread
                // through BeginInvoke.
                BeginInvoke(new Action(delegate()
                {
                    DtItens = pedidoCompra.ObterItensPedidoCompraCompleto();
                }));
            }, "Carregando Itens.");
            // A false result from the task run resets the form to the idle CANCELAR state instead
            // of showing items.
            bool result = taskManagerItensPedido.RunWorkParallel();
            if (!result)
                Preparar(Modo.CANCELAR);
            else
            {
                if (DtItens.Rows.Count > 0)
                {
                    // Copying another request is disabled as soon as an order has supplied items.
                    btnCopiarSD.Enabled = false;
                    if (frmPrincipal.fl_alterarValorItemSD)
                    {
                        gridViewItem.DataSource = DtItens;
                        // Compute sums vl_total over rows above zero. When no row qualifies it
                        // returns DBNull, whose empty string selects the "R$ 0,000" text. For
                        // example, totals of 10 and 2,5 give 12,5, which is shown with three
                        // decimals.
                        lblTotalRegistros.Text = "Registros: " + DtItens.DefaultView.ToTable().Rows.Count + Funcoes.Replicate(" ", 10) +
                            "Total: " + (!string.IsNullOrEmpty(DtItens.DefaultView.ToTable().Compute("SUM(vl_total)", "vl_total > 0").ToString()) ?
                        double.Parse(DtItens.DefaultView.ToTable().Compute("SUM(vl_total)", "vl_total > 0").ToString()).ToString("C3") : "R$ 0,000");
                    }
                    else
                    {
                        if (DtItens.Rows.Count > 0)
                        {
                            // Unquoted items are gathered first. Each one becomes "sq_produto -
                            // nm_produto;" on its own line in inputDialog, and the yellow warning
                            // box offers a link to view them.
                            DtItens.DefaultView.RowFilter = "fl_itemCotado = 0";
                            if (DtItens.DefaultView.Count > 0)
                            {
                                string nm_item = string.Empty;
                                for (int i = 0; i < DtItens.DefaultView.Count; i++)
                                {
                                    nm_item += DtItens.DefaultView.ToTable().Rows[i]["sq_produto"].ToString() + " - " +
                                        DtItens.DefaultView.ToTable().Rows[i]["nm_produto"].ToString() +
                                        ";" + Environment.NewLine;
                                }
                                wbEmOcorrencia.Visible = true;
                                wbEmOcorrencia.ColorScheme = eWarningBoxColorScheme.Yellow;
                                wbEmOcorrencia.Text = "Existem itens sem cotação na Pesquisa de Mercado <a>( Visualizar )</a>";
                                inputDialog.Text = nm_item;
                            }
                            DtItens.DefaultView.RowFilter = "";
                            // The view is then switched to quoted items, and only that filtered
                            // copy is bound to the grid. The row filter stays on DtItens after
                            // this method returns.
                            DtItens.DefaultView.RowFilter = "fl_itemCotado = 1";
                            if (DtItens.DefaultView.Count > 0)
                            {
                                gridViewItem.DataSource = DtItens.DefaultView.ToTable();
                                lblTotalRegistros.Text = "Registros: " + DtItens.DefaultView.ToTable().Rows.Count + Funcoes.Replicate(" ", 10) +
                                    "Total: " + (!string.IsNullOrEmpty(DtItens.DefaultView.ToTable().Compute("SUM(vl_total)", "vl_total > 0").ToString()) ?
                                double.Parse(DtItens.DefaultView.ToTable().Compute("SUM(vl_total)", "vl_total > 0").ToString()).ToString("C3") : "R$ 0,000");
                            }
                        }
                        else
                        {
                            gridViewItem.DataSource = null;
                        }
                    }
                    // Items that come from an order cannot be replaced through the product picker.
                    dlProduto.ReadOnlyAll = true;
                    dlProduto.ReadOnlyValue = true;
                }
                else
                {
                    gridViewItem.DataSource = null;
                }
                // The estimated total is refreshed whether or not the order returned any items.
                mskValorEstimado.Text = getValorSD().ToString("C2").Replace("R$ ", "");
            }

        }

        private void pedidoDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlPedidoCompra.ShowList(this);
        }

        /// <summary>
        /// An empty selection and a value that does not resolve (ValueIsNotNull false) reset the
        /// form the same way: the grid is unbound, the picker cleared, the totals zeroed, editing
        /// cancelled and the warning hidden.
        /// </summary>
        private void dlPedidoCompra_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dlPedidoCompra.SelectedValue))
            {
                if (!dlPedidoCompra.ValueIsNotNull)
                {
                    gridViewItem.DataSource = null;
                    Funcoes.LimparCampo(dlPedidoCompra);
                    lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) +
                            "Total: R$ 0,000";
                    CancelarEdicao();
                    wbEmOcorrencia.Visible = false;
                }
            }
            else
            {
                gridViewItem.DataSource = null;
                Funcoes.LimparCampo(dlPedidoCompra);
                lblTotalRegistros.Text = "Registros: 0" + Funcoes.Replicate(" ", 10) +
                            "Total: R$ 0,000";
                CancelarEdicao();
                wbEmOcorrencia.Visible = false;
            }
        }

        /// <summary>
        /// Shows the unquoted-item list built when the order loaded. Nothing opens unless an order
        /// is selected.
        /// </summary>
        private void wbEmOcorrencia_MarkupLinkClick(object sender, MarkupLinkClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(dlPedidoCompra.SelectedValue))
            {
                inputDialog.Title = "Itens não cotados na Pesquisa de Mercado";
                inputDialog.WarningMessage = "<b>Aviso </b> Itens não cotados:";
                inputDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Clearing the order picker detaches the order, leaving sqPedidoCompra at 0, the same
        /// value used when no order is attached.
        /// </summary>
        private void dlPedidoCompra_AfterCleanValueMember(object sender, EventArgs e)
        {
            sqPedidoCompra = 0;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes, and only when
        /// called from Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
