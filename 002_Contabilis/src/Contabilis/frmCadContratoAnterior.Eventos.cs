/*
 * Event handlers for the contract form. When the process lookup loads its value, the first
 * returned row fills the licitação, CNPJ and year fields. Leaving the total field copies a
 * positive total into the balance. A button collapses or shows the top split panel.
 */
using System;

namespace Contabilis
{
    partial class frmCadContratoAnterior
    {
        private void dlProcesso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Only the first row is read, so the lookup's table must hold at least one row here.
            System.Data.DataRow _linha = dlProcesso.ReturnTable.Rows[0];
            // When sq_licitacao is empty, the three fields keep their earlier values.
            if (!_linha["sq_licitacao"].ToString().Equals(string.Empty))
            {
                sqLicitacao      = int.Parse(_linha["sq_licitacao"].ToString());
                nuCnpjEntidade   = _linha["nu_cnpj"].ToString();
                dtAnoEntidade    = _linha["dt_ano"].ToString();
            }
        }

        private void mskValorTotal_Leave(object sender, EventArgs e)
        {
            // A blank, zero or negative total sets the balance to "0,00". double.Parse follows the
            // current culture, so a comma-decimal culture reads "1,50" as 1.5.
            if (!string.IsNullOrEmpty(mskValorTotal.Text) && double.Parse(mskValorTotal.Text) > 0)
            {
                mskSaldo.Text = mskValorTotal.Text;
            }
            else
            {
                mskSaldo.Text = "0,00";
            }
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The button image shows where the next click moves the panel: a down arrow while the
            // panel is collapsed, an up arrow while it is shown.
            if (!splitContainer.Panel1Collapsed)
            {
                btnUpDown.Image = Properties.Resources.btnAbaixo;
                splitContainer.Panel1Collapsed = true;
            }
            else
            {
                btnUpDown.Image = Properties.Resources.btnAcima;
                splitContainer.Panel1Collapsed = false;
            }
        }

        #region Código gerado pelo Designer de Windows Form

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
