namespace Contabilis
{
    public partial class frmCadFornecedor : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnAdicionarContaCorrente_Click(object sender, System.EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabContaCorrente, null))
                {
                    if (ExisteItemDuplicadoContaCorrente())
                    {
                        AdicionarContaCorrente();
                        ResetarBGGridViewItem(gridViewContaCorrente);
                        btnCancelarContaCorrente.Visible = false;
                        _ixvivex.Tauro.Funcoes.LimparCampo(dlBanco, mskAgencia, mskConta, mskOperacao, mskDesativacao);
                    }
                }
            }
        }

        private void btnRemoverContaCorrente_Click(object sender, System.EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (System.Windows.Forms.MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    RemoverItemContaCorrente();
                }
            }
        }

        private void gridViewContaCorrente_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistrosContaCorrente.Text = "Registro(s): " + gridViewContaCorrente.Rows.Count;
        }

        private void gridViewContaCorrente_RowsRemoved(object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistrosContaCorrente.Text = "Registro(s): " + gridViewContaCorrente.Rows.Count;
        }

        private void gridViewContaCorrente_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0
                && e.ColumnIndex >= 0
                && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((System.Windows.Forms.DataGridView)sender).CurrentCell = ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                System.Drawing.Rectangle r = ((System.Windows.Forms.DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                this.contextMenuStrip.Show((System.Windows.Forms.Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridViewContaCorrente_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            System.Windows.Forms.DataGridView dataGrid = (System.Windows.Forms.DataGridView)sender;
            if (e.RowIndex >= 0
                && e.ColumnIndex >= 0)
            {
                dataGrid.CurrentCell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void mskOperacao_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void chkContaCorrente_CheckedChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < gridViewContaCorrente.Rows.Count; i++)
            {
                gridViewContaCorrente.Rows[i].Cells[0].Value = chkContaCorrente.Checked;
            }
        }
    }
}
