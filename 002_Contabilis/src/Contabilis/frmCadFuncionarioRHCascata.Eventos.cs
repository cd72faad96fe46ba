/*
 * Event handlers for a bulk-change screen. The tree buttons check or clear nodes two levels deep.
 * Two handlers keep the operation-type mask matched to the selected bank. The grid handlers show
 * error details and status tooltips for each row, and a timer animates the status image of the row
 * being processed. The BackgroundWorker bgwFunc ties the handlers together: cancelling sends it a
 * stop request, and closing the form is refused while it is busy.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadFuncionarioRHCascata : DevComponents.DotNetBar.Office2007Form
    {
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            // Setting Checked on a TreeView node does not change its children, so each child is
            // set explicitly. Only root nodes and their direct children are visited, so deeper
            // nodes keep their state.
            for (int nodo = 0; nodo < treeView.Nodes.Count; nodo++)
            {
                treeView.Nodes[nodo].Checked = true;

                for (int nodoFilho = 0; nodoFilho < treeView.Nodes[nodo].Nodes.Count; nodoFilho++)
                {
                    treeView.Nodes[nodo].Nodes[nodoFilho].Checked = true;
                }
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            for (int nodo = 0; nodo < treeView.Nodes.Count; nodo++)
            {
                treeView.Nodes[nodo].Checked = false;

                for (int nodoFilho = 0; nodoFilho < treeView.Nodes[nodo].Nodes.Count; nodoFilho++)
                {
                    treeView.Nodes[nodo].Nodes[nodoFilho].Checked = false;
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // CancelAsync only asks the worker to stop. The worker ends once its own loop sees the
            // request, so the buttons below are restored before it has actually finished.
            bgwFunc.CancelAsync();
            btnParar.Visible = false;
            btnNext.Text = "&Continuar";
            btnVoltar.Enabled = true;
            btnNext.Enabled = true;
        }

        private void dlBanco_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Selected value "104" gives the four-digit mask "9999". An empty value or any other
            // value gives "999". The same rule runs in dlBanco_ValueChanged, so the mask is right
            // both after loading and after the user picks a bank.
            mskTipoOperacao.Mask = string.IsNullOrEmpty(dlBanco.SelectedValue) || dlBanco.SelectedValue != "104" ? "999" : "9999";
        }

        private void dlSiope_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // int.Parse throws if the sq_tiposiope key is missing or not numeric. The result goes
            // into sqTipoSiope for use elsewhere in the form.
            sqTipoSiope = int.Parse(dlSiope.DataKeys["sq_tiposiope"].ToString());
        }

        private void gridAlteracaoGrupo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so header clicks are ignored.
            if (e.RowIndex != -1)
            {
                // The dialog opens only when the clicked cell and the row's lb_erroMensagem cell
                // both read "Detalhar". The full error text comes from the ds_erroMensagem column.
                if (gridAlteracaoGrupo.Rows[e.RowIndex].Cells["lb_erroMensagem"].Value != null &&
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "Detalhar" &&
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells["lb_erroMensagem"].Value.ToString().Equals("Detalhar"))
                {
                    inputDialog.Title = "Alteração em Grupo";
                    inputDialog.WarningMessage = "Não foi possível realizar a operação";
                    inputDialog.Text = gridAlteracaoGrupo.Rows[e.RowIndex].Cells["ds_erroMensagem"].Value.ToString();

                    inputDialog.ShowDialog();
                }
            }
        }

        private void timerGif_Tick(object sender, EventArgs e)
        {
            if (gridAlteracaoGrupo.Rows.Count > 0)
            {
                if (currentDataRowView != null)
                {
                    // The next animation frame is written into the im_status column of the row
                    // being processed. The grid redraws that cell from its data source.
                    currentDataRowView["im_status"] = imageListGif.Images[imageListIndex];

                    imageListIndex++;
                    // Frames 0 to 6 are used. For example, at index 6 frame 6 is shown, the index
                    // becomes 7, and it resets to 0.
                    if (imageListIndex == 7)
                    {
                        imageListIndex = 0;
                    }
                }
            }
        }

        private void frmCadFuncionarioRHCascata_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while bgwFunc runs, so the form cannot be disposed while the
            // worker is still updating its grid.
            if (bgwFunc.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show("Não é possível fechar a tela porque existe uma tafera em execução!", "Alteração em Grupo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void gridAlteracaoGrupo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only data rows in the first column, where the status image sits, get a tooltip.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                if (gridAlteracaoGrupo.Rows[e.RowIndex].Cells["ds_status"].Value.ToString() == "Erro")
                {
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Erro";
                }
                else if (gridAlteracaoGrupo.Rows[e.RowIndex].Cells["ds_status"].Value.ToString() == "Sucesso")
                {
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Sucesso";
                }
                else if (gridAlteracaoGrupo.Rows[e.RowIndex].Cells["ds_status"].Value.ToString() == "Cancelado")
                {
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Cancelado";
                }
                else
                {
                    gridAlteracaoGrupo.Rows[e.RowIndex].Cells["ds_status"].ToolTipText = string.Empty;
                }
            }
        }

        private void dlBanco_ValueChanged(object sender, EventArgs e)
        {
            mskTipoOperacao.Mask = string.IsNullOrEmpty(dlBanco.SelectedValue) || dlBanco.SelectedValue != "104" ? "999" : "9999";
        }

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
