/*
 * Grid helpers for the paying-account grid, gridViewItem. They load a row into the edit fields
 * with a highlight, restore the alternating row colours, and open the context menu on a
 * right-click. EditarGridViewItem calls ResetarBGGridViewItem before MudarBGCell, so only the row
 * being edited stays highlighted.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmNetbankingAprovacaoRepasse : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EditarGridViewItem()
        {
            // The current cell's row is copied into the edit controls; each listed cell must hold
            // a value, since a null Value would throw on ToString.
            int linha = gridViewItem.CurrentCell.RowIndex;
            dlContaOrigem.SelectedValue = gridViewItem.Rows[linha].Cells["nu_contacorrente"].Value.ToString();
            mskBancoOrigem.Text = gridViewItem.Rows[linha].Cells["cd_banco"].Value.ToString();
            mskAgenciaOrigem.Text = gridViewItem.Rows[linha].Cells["cd_agencia"].Value.ToString();
            mskValor.Text = gridViewItem.Rows[linha].Cells["vl_repassefinanceiro"].Value.ToString();
            lblAgenciaOrigem.Text = gridViewItem.Rows[linha].Cells["nm_agencia"].Value.ToString();
            lblBancoOrigem.Text = gridViewItem.Rows[linha].Cells["nm_banco"].Value.ToString();

            ResetarBGGridViewItem();
            // The edited row is painted light yellow after every row has been reset.
            MudarBGCell(linha, Color.FromArgb(255, 255, 192));

            btnCancelarEdicao.Visible = true;
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    // Passing White means restore: odd rows get Lavender and even rows White, so
                    // row 3 becomes Lavender. Any other colour paints every cell of the row.
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }
        private int getIndiceItemEdicao()
        {
            // Returns the index of the first account row whose number equals the combo's
            // selection, or -1 when none matches.
            for (int i = 0; i < DtContaCorrente.Rows.Count; i++)
            {
                if (DtContaCorrente.Rows[i]["nu_contacorrente"].ToString() == dlContaOrigem.SelectedValue)
                    return i;
            }
            return -1;
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data cells count; header clicks carry index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the cell, so the cell rectangle's origin is added to
                // place the menu at the pointer in grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip1.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

    }
}
