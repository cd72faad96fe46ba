/*
 * Event handlers of the accounts-rendering screen. They collapse or expand the data panel above
 * the item tabs, fill the payment, liquidation and commitment fields from the payment that was
 * picked, make the document number required for type "05", clear the refund fields when the refund
 * value is zero, and dispose the components. The dlPagamento handler stores sqNotaPag,
 * dtAnoContasAPagar and sqContasAPagar, which Gravar later sends. It also fills mskVlSuprimento,
 * which AtualizarResumo uses as the total to account for.
 */
namespace Contabilis
{
    using _ixvivex.Dados;
    using _ixvivex.Report;
    using _ixvivex.Store;
    using _ixvivex.Tauro.Components;
    using ContabilisBusinessRules;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCadPrestacaoContas : Office2007Form
    {
        /// <summary>
        /// The button's Tag holds the next action. Expanding hides pnDados, makes paginasItem
        /// taller by the panel's height and moves it up to the panel's top. Collapsing undoes this
        /// and places the tabs 4 pixels below the panel. For example, a 120-pixel panel adds 120
        /// pixels to the tabs.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Tag == "Expandir")
            {
                pnDados.Visible = false;
                Size size = paginasItem.Size;
                size.Height += pnDados.Size.Height;
                paginasItem.Size = size;
                Point point = new Point();
                point.X = paginasItem.Location.X;
                point.Y = pnDados.Location.Y;
                paginasItem.Location = point;
                btnUpDown.Image = Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                pnDados.Visible = true;
                Size size = paginasItem.Size;
                size.Height -= pnDados.Size.Height;
                paginasItem.Size = size;
                Point point = new Point();
                point.X = paginasItem.Location.X;
                point.Y = pnDados.Location.Y + pnDados.Size.Height + 4;
                paginasItem.Location = point;
                btnUpDown.Image = Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both directions the button sits 4 pixels above the tabs and is brought to the
            // front so that it stays visible over them.
            Point point2 = new Point();
            point2.X = btnUpDown.Location.X;
            point2.Y = paginasItem.Location.Y - 4;
            btnUpDown.Location = point2;
            btnUpDown.BringToFront();
        }

        /// <summary>
        /// Fires once a payment is chosen and copies its data keys into the read-only fields.
        /// sqNotaPag links the rendering and its items to this payment.
        /// </summary>
        private void dlPagamento_AfterLoadedValueMember(object sender, System.EventArgs e)
        {
            mskDataPagamento.Text = dlPagamento.DataKeys["dt_pagamento"].ToString();
            sqNotaPag = int.Parse(dlPagamento.DataKeys["sq_notaPag"].ToString());

            // For unit type "005" the contas-a-pagar number and year are shown instead of the
            // commitment data. The key read as sq_liquidacao is stored in sqContasAPagar, which
            // Gravar sends only for this unit type.
            if (!frmPrincipal.tp_UnidGestora.Equals("005")) {
                txtNuLiquidacao.Text = dlPagamento.DataKeys["sq_liquidacao"].ToString();
                mskDataLiquidacao.Text = dlPagamento.DataKeys["dt_liquidacao"].ToString();
                txtNuEmpenho.Text = dlPagamento.DataKeys["nu_empenho"].ToString();
                mskDataEmp.Text = dlPagamento.DataKeys["dt_empenho"].ToString();
                txtDotacao.Text = dlPagamento.DataKeys["dotacao"].ToString();
                txtTipoEmp.Text = dlPagamento.DataKeys["nm_categoriaEmp"].ToString();
                txtFornecedorEmpenho.Text = dlPagamento.DataKeys["nm_forneCredorEmp"].ToString();
            } else {
                txtNuLiquidacao.Text = dlPagamento.DataKeys["nu_contasAPagar"].ToString();
                mskDataLiquidacao.Text = dlPagamento.DataKeys["dt_liquidacao"].ToString();
                txtFornecedorEmpenho.Text = dlPagamento.DataKeys["nm_forneCredorEmp"].ToString();
                dtAnoContasAPagar = dlPagamento.DataKeys["dt_anoContasAPagar"].ToString();
                sqContasAPagar = int.Parse(dlPagamento.DataKeys["sq_liquidacao"].ToString());
            }

            // The paid amount is reformatted as N2. AtualizarResumo parses it back as the supply
            // total.
            mskVlSuprimento.Text = double.Parse(dlPagamento.DataKeys["vl_PagoLiq"].ToString()).ToString("N2");
            // Focus moves on to the creditor, and dlCredor's own handler then moves it to the
            // document date.
            dlCredor.Focus();
        }

        private void dlCredor_AfterLoadedValueMember(object sender, System.EventArgs e)
        {
            mskDtDoc.Focus();
        }

        private void comboTpDoc_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Type "05" shows the required marker and sets the field's Tag to its caption. Any
            // other type hides the marker and clears the Tag.
            if (comboTpDoc.SelectedValue.ToString().Trim() == "05")
            {
                lblObrigatorioNuDoc.Visible = true;
                txtNuDoc.Tag = "Nº Documento";
            }
            else
            {
                lblObrigatorioNuDoc.Visible = false;
                txtNuDoc.Tag = "";
            }
        }

        private void dlContaCorrente_AfterLoadedValueMember(object sender, System.EventArgs e)
        {
            mskDtDevolucao.Focus();
        }

        private void txtVlDevolucao_TextChanged(object sender, System.EventArgs e)
        {
            // When the refund value is exactly zero, the account, bank, agency, date, document and
            // note fields are emptied. AtualizarResumo triggers this by writing "0,00" when
            // nothing is left to refund.
            if (!string.IsNullOrEmpty(txtVlDevolucao.Text) && double.Parse(txtVlDevolucao.Text) == 0)
            {
                dlContaCorrente.SelectedValue = "";
                mskBanco.Text = "";
                mskAgencia.Text = "";
                mskDtDevolucao.Text = "";
                txtNuDocDevolucao.Text = "";
                txtObsDevolucao.Text = "";
                lblAgencia.Text = "";
                lblBanco.Text = "";
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
