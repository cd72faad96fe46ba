/*
 * Shows a payment queue in chronological order for a chosen list and resource source, and lets the
 * user attach a justification to one of its rows. Picking a source or pressing Atualizar starts
 * the BackgroundWorker, which queries FilaPagamento.OrdemCronologica with the company and year
 * from frmPrincipal plus both selected values. The completion handler binds the resulting table to
 * gvFila, and DataBindingComplete hides the spinner and shows the row count. DtOrdemCronologica is
 * shared by loading, clearing and justifying: justifying reads its keys from the table's
 * DefaultView and writes the saved text back into it.
 */
#region .Net Framework
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
#endregion

#region Componentes
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Dados;
    using _ixvivex.Funcoes;
    using _ixvivex.Report;
    using _ixvivex.Store;
    using _ixvivex.Dominus;
    using _ixvivex.Web;
    using _ixvivex.ContabilisBusinessRules;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
#endregion

namespace Contabilis
{
    public partial class frmOrdemCronologica : Office2007Form
    {
        public frmOrdemCronologica()
        {
            InitializeComponent();
            // Only the designer's columns are shown, each bound by its DataPropertyName; extra
            // result columns such as sq_liquidacao stay in the table without a grid column.
            gvFila.AutoGenerateColumns = false;
        }        

        /// <summary>
        /// Null until the first load completes, so handlers that touch it check for null first.
        /// </summary>
        private DataTable DtOrdemCronologica;

        private void dlFonteRecurso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a new selection during a
            // load is ignored rather than queued.
            if (!bgw.IsBusy)
            {
                pgLoading.IsRunning = true;
                pgLoading.Visible = true;
                bgw.RunWorkerAsync();
            }
        }

        private void gvFila_DoubleClick(object sender, EventArgs e)
        {
            // justificar reads CurrentCell, so it is only called when the grid has rows.
            if (gvFila.Rows.Count > 0)
                justificar();            
        }

        private void justificarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gvFila.Rows.Count > 0)
                justificar();            
        }

        private void justificar()
        {
            frmJustificativa frm = new frmJustificativa();

            // The grid is bound to the table through its DefaultView, so this grid row index also
            // addresses the same record in DefaultView, even after the grid is sorted.
            Int32 linha = gvFila.CurrentCell.RowIndex;

            Hashtable hashParameters = new Hashtable();
            hashParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashParameters["dt_ano"] = frmPrincipal.anoReferencia;
            hashParameters["sq_liquidacao"] = DtOrdemCronologica.DefaultView[linha]["sq_liquidacao"].ToString();
            hashParameters["sq_notaPag"] = DtOrdemCronologica.DefaultView[linha]["sq_notaPag"].ToString();
            hashParameters["nu_empenho"] = DtOrdemCronologica.DefaultView[linha]["nu_empenho"].ToString();
            
            // An existing justification pre-fills the dialog so the user edits it instead of
            // retyping it.
            if (!string.IsNullOrEmpty(gvFila.Rows[linha].Cells["ds_justificativa"].Value.ToString()))
                frm.DsJustificativa = gvFila.Rows[linha].Cells["ds_justificativa"].Value.ToString();

            frm.FlEmpty = true;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    hashParameters["ds_justificativa"] = frm.DsJustificativa;

                    FilaPagamento fila = new FilaPagamento();

                    //Restos a pagar
                    if (!string.IsNullOrEmpty(DtOrdemCronologica.DefaultView[linha]["tp_restosApagar"].ToString()))
                    {
                        // The restos a pagar type and the commitment year are only sent when the
                        // row has a type.
                        hashParameters["tp_restosApagar"] = DtOrdemCronologica.DefaultView[linha]["tp_restosApagar"].ToString();
                        hashParameters["dt_anoEmpenho"] = DtOrdemCronologica.DefaultView[linha]["dt_anoEmpenho"].ToString();
                    }
                    fila.JustificarPagamento(hashParameters);

                    // Runs only after JustificarPagamento returns, so a failed save leaves the
                    // grid unchanged. AcceptChanges keeps the edited row from staying marked as
                    // modified.
                    DtOrdemCronologica.DefaultView[linha]["ds_justificativa"] = frm.DsJustificativa;
                    DtOrdemCronologica.AcceptChanges();                    
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void dlFonteRecurso_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the bound table also empties the grid.
            if (DtOrdemCronologica != null)
                DtOrdemCronologica.Clear();
        }

        /// <summary>
        /// Runs on a worker thread and reads both lists' SelectedValue from there.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable hashParameters = new Hashtable();

            hashParameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashParameters["dt_ano"] = frmPrincipal.anoReferencia;
            hashParameters["tp_resolucao296tce"] = dlLista.SelectedValue;
            hashParameters["cd_fonteRecurso"] = dlFonteRecurso.SelectedValue;
            hashParameters["fl_apagar"] = 0;

            e.Result = FilaPagamento.OrdemCronologica(hashParameters);
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtOrdemCronologica = (e.Result as DataTable);

                gvFila.DataSource = DtOrdemCronologica;
            }
            else
            {
                // On success, DataBindingComplete hides the spinner. On error no binding happens,
                // so the spinner is stopped here.
                pgLoading.Visible = false;
                pgLoading.IsRunning = false;
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // A query needs both a list and a source selected, that is, a returned row in each.
            if (dlLista.ReturnTable.Rows.Count > 0 && dlFonteRecurso.ReturnTable.Rows.Count > 0)
            {
                if (!bgw.IsBusy)
                {
                    // Old rows are removed first, so stale data is not shown while the new load
                    // runs.
                    if (DtOrdemCronologica != null)
                        DtOrdemCronologica.Clear();

                    pgLoading.IsRunning = true;
                    pgLoading.Visible = true;
                    bgw.RunWorkerAsync();
                }
            }
        }

        private void gvFila_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            pgLoading.Visible = false;
            pgLoading.IsRunning = false;

            // Counts the table's rows, not the rows shown through findBox. For example, 12 rows
            // gives "Registro(s): 12".
            lblTotalRegistro.Text = "Registro(s): " + DtOrdemCronologica.Rows.Count.ToString();
        }

        private void gvFila_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have index -1 and are skipped. Making the clicked cell current lets
            // Justificar act on that row. e.X and e.Y are relative to the cell, so the menu
            // position adds the cell's rectangle offset.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((DataGridView)sender, r.Left + e.X, r.Top + e.Y);
            }
        }
    }
}
