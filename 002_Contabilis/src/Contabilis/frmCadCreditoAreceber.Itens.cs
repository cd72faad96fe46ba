/*
 * Loads, edits and removes the parcels of a receivable-credit record shown in the sgItens
 * SuperGrid, and locks header fields once receipts exist. btnRetornar_Click copies the search row
 * chosen in gridConsulta into the header controls. It then fills DtItens ("Parcelas") and
 * DtItensRecebimento ("Recebimentos") through CreditoAreceber, marks each parcel with an icon, and
 * binds a new DataSet that relates the two tables by parcel number; btnRemover_Click rebuilds that
 * same DataSet after deleting checked rows. The fields DtItens, DtItensRecebimento and isRecebido
 * carry state between handlers, and DesabilitarCamposCreditoAReceber reads isRecebido to set the
 * read-only state. When the form is activated in state 2, a BackgroundWorker fetches the received
 * amount again and reapplies that lock.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadCreditoAreceber : DevComponents.DotNetBar.Office2007Form
    {
        #region "Exclusão"

        /// <summary>
        /// Stops at the first checked grid row whose vl_recebido is above zero, shows an error and
        /// returns false. A null chkItem counts as unchecked, so an empty grid or one with no
        /// checked rows returns true.
        /// </summary>
        private Boolean ValidarRemocao()
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in sgItens.PrimaryGrid.Rows)
            {
                // The null test must come first, because ToString on a null cell value would throw
                // before the received amount is read.
                if (row["chkItem"].Value != null && Convert.ToBoolean(row["chkItem"].Value.ToString()) && Convert.ToDouble(row["vl_recebido"].Value) > 0)
                {
                    MessageBox.Show("Parcela(s) com baixa registrada!", "Excluir Parcela", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs only in states 1 or 2 and after a Yes answer. If validation fails, nothing is
        /// deleted, but the grid is still rebound from DtItens and the edit fields are cleared.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ValidarRemocao())
                    {
                        sgItens.ArrangeGrid();
                        // Walks backwards so that deleting a row does not shift the indexes still
                        // to be visited. The same index i is used for the grid row and for the
                        // DtItens default view row.
                        for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                        {
                            Boolean Check = sgItens.PrimaryGrid.Rows[i]["chkItem"].Value != null ? Convert.ToBoolean(sgItens.PrimaryGrid.Rows[i]["chkItem"].Value.ToString()) : false;

                            if (Check)
                            {
                                DtItens.DefaultView[i].Delete();
                            }
                        }

                        // Commits the deletions so the rows leave DtItens for good instead of
                        // staying in Deleted state, which the Copy below would otherwise carry.
                        DtItens.AcceptChanges();

                    }

                    // A new DataSet is built from copies, leaving DtItens itself free of any
                    // DataSet. The relation is added only when receipts exist, since the
                    // Recebimentos table is absent otherwise. Passing false adds no constraints,
                    // so a receipt with no matching parcel does not throw.
                    DataSet ds = new DataSet();
                    ds.Tables.Add(DtItens.Copy());
                    if(DtItensRecebimento != null && DtItensRecebimento.Rows.Count > 0) {
                        ds.Tables.Add(DtItensRecebimento.Copy());
                        ds.Relations.Add("1", ds.Tables["Parcelas"].Columns["nu_parcela"], ds.Tables["Recebimentos"].Columns["Parcela"], false);
                    }
                    sgItens.PrimaryGrid.DataSource = ds;
                    sgItens.PrimaryGrid.DataMember = "Parcelas";

                    // Leaves edit mode the same way the cancel button does, because a parcel being
                    // edited may just have been removed.
                    this.btnCancelarEdicao_Click(sender, e);

                    this.getValorContrato();
                }
            }

        }

        #endregion


        #region "Consulta"

        /// <summary>
        /// Reads one column, trimmed, from the DtConsulta default view at the search grid's current
        /// row index. It relies on the grid showing rows in the view's order, and it throws when
        /// the grid has no current cell.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }


        /// <summary>
        /// Enter in the search box runs the same code as clicking the search button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid returns the selected record, just like clicking the return
        /// button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion

        #region "Itens"

        /// <summary>
        /// Reads from the DataSet bound to the grid, not from DtItens. Only a parcel with a number
        /// and a vl_recebido of exactly zero is loaded; any other shows an error. An empty
        /// vl_recebido makes Convert.ToDecimal throw a FormatException.
        /// </summary>
        private void EditarGridViewItem()
        {
            int indice = sgItens.PrimaryGrid.ActiveRow.Index;


            if (!String.IsNullOrEmpty(((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nu_parcela"].ToString()) && Convert.ToDecimal(((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["vl_recebido"].ToString()) == 0) {
                this.txtNumParcela.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nu_parcela"].ToString();

                dlContaCreditada.SelectedValue = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["cd_contacontabil"].ToString();
                dlContaCreditada.SelectedText = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nm_contacontabil"].ToString();
                // The revenue-item list is filled only when tp_UnidGestora is not "005". The same
                // value decides Fl_administracaoDireta in btnRetornar_Click.
                if (frmPrincipal.tp_UnidGestora != "005") {
                    dlItemReceita.SelectedValue = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["cd_itemReceita"].ToString();
                    dlItemReceita.SelectedText = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nm_itemReceita"].ToString();
                }


                // numQtd takes the parcel number and is locked below, so the edit targets that one
                // parcel until btnCancelarEdicao_Click unlocks it.
                this.numQtd.Value = Decimal.Parse(((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nu_parcela"].ToString());

                dlContaCorrente.SelectedValue = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nu_contaCorrente"].ToString();
                dlContaCorrente.SelectedText = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nm_conta"].ToString();

                this.mskBanco.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["cd_banco"].ToString();
                this.lblBanco.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nm_banco"].ToString();
                this.txtAgencia.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["cd_agencia"].ToString();
                this.lblAgencia.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["nm_agencia"].ToString();

                this.txtValorDocumento.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["vl_documento"].ToString();
                this.mskDataVencimento.Text = ((DataSet)sgItens.PrimaryGrid.DataSource).Tables["Parcelas"].Rows[indice]["dt_vencimento"].ToString();

                this.btnCancelarEdicao.Visible = true;

                this.numQtd.ReadOnly = true;
                this.numQtd.Enabled = false;
            }
            else
            {
                MessageBox.Show("Não é possível editar! Parcela com baixa registrada.", "Editar parcela", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ResetarBGGridViewItem()
        {
        }

        private void MudarBGCell(Int32 linha, Color cor)
        {
        }

        /// <summary>
        /// Returns the DtItens index of the row whose nu_parcela equals parcela, or -1 if there is
        /// none. For example, parcels 1, 2, 3 with parcela 2 give index 1. A blank or non-numeric
        /// nu_parcela makes int.Parse throw.
        /// </summary>
        private int getIndiceItemEdicao(int parcela = 0) {
            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                if (int.Parse(DtItens.Rows[i]["nu_parcela"].ToString()) == parcela)
                    return i;
            }
            return -1;
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // A positive notaFiscal blocks editing with a message. Otherwise editing needs at
            // least one grid row, because EditarGridViewItem reads the active row.
            if (notaFiscal > 0)
            {
                MessageBox.Show("Esta parcela foi faturada e não pode ser alterada !", "Receita", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (sgItens.PrimaryGrid.Rows.Count > 0)
                {
                    this.EditarGridViewItem();
                }
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
            }
        }

        /// <summary>
        /// Undoes edit mode: it applies Funcoes.LimparCampo to tabItens, hides the cancel button
        /// and unlocks numQtd, reversing what EditarGridViewItem set.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            this.btnCancelarEdicao.Visible = false;
            this.numQtd.ReadOnly = false;
            this.numQtd.Enabled = true;
            this.ResetarBGGridViewItem();
        }
     
        #endregion

        /// <summary>
        /// A right click makes the clicked cell current and selected, then opens contextMenuStrip
        /// there. e.X and e.Y are relative to the cell, so the cell rectangle's corner is added: a
        /// cell at (120, 40) clicked at (5, 3) opens the menu at (125, 43).
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    this.contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any document value already typed is cleared whenever the number of decimal places
        /// changes.
        /// </summary>
        private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtValorDocumento.Text) )
            {
                this.txtValorDocumento.Clear();
            }
        }
        
        /// <summary>
        /// With no search results it calls Preparar(4) and leaves. Otherwise the header fields,
        /// both tables and the grid binding are filled in that order, and on any exception
        /// Preparar(4) is called after the error is handled.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                this.Preparar(4);
                return;
            }

            try
            {
                
                this.Preparar(2);
                // AdicionarEvento sits in finally, so it is paired with this RemoverEvento call
                // even when loading throws.
                this.RemoverEvento();

                this.txtSqReceita.Text = setCampoByGrid("sq_creditoareceber");
                this.sqCreditoAReceber = Int32.Parse(setCampoByGrid("sq_creditoareceber"));
                this.mskCategoria.Text = setCampoByGrid("cd_centrocusto");
                this.dlCContabil.SelectedValue = setCampoByGrid("cd_contacontabil");
                this.dlCContabil.SelectedText = setCampoByGrid("nm_contacontabil");
                this.lblCategoria.Text = setCampoByGrid("nm_centrocusto");

                this.txtHistorico.Text = setCampoByGrid("ds_historico");
                this.txtNumContrato.Text = setCampoByGrid("nu_contrato");
                // Formats vl_contrato as two-decimal currency in the current culture and strips
                // "R$ ". Under a culture with that symbol and a plain space, 1234.5 becomes
                // "1.234,50".
                this.txtValorContrato.Text = Double.Parse(setCampoByGrid("vl_contrato")).ToString("C2").Replace("R$ ", "");
                this.mskDataContrato.Text = setCampoByGrid("dt_contrato");
                this.mskLancamento.Text = setCampoByGrid("dt_lancamento");
                // This first value comes from the search row; it is overwritten below by whether
                // any receipt rows were loaded.
                this.isRecebido = Convert.ToDecimal((setCampoByGrid("vl_recebido")).ToString()) > 0 ? true : false;

               

                dlCredor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                dlCredor.SelectedText = setCampoByGrid("nm_forneCredor");

                CreditoAreceber creditoAreceber = new CreditoAreceber();
                creditoAreceber.NuCnpj = frmPrincipal.nu_cnpj;
                creditoAreceber.DtAno = frmPrincipal.anoReferencia;
                creditoAreceber.SqCreditoareceber = Int32.Parse(txtSqReceita.Text);

                // Unit type "005" sends 1 in Fl_administracaoDireta and every other type sends 0
                // before the parcels are queried.
                if (frmPrincipal.tp_UnidGestora == "005")
                {
                    creditoAreceber.Fl_administracaoDireta = 1;
                    
                }
                else {
                    creditoAreceber.Fl_administracaoDireta = 0;
                    
                }


                DtItens = creditoAreceber.getCreditoAreceberParcelasCompleto();

                // These table names matter: DataMember, the relation and setParcelaToImage's
                // lookups all find the tables by "Parcelas" and "Recebimentos". AcceptChanges
                // leaves the rows Unchanged.
                DtItens.TableName = "Parcelas";
                DtItens.AcceptChanges();

                DtItensRecebimento = creditoAreceber.getBaixasCreditoAreceberCompleto();

                DtItensRecebimento.TableName = "Recebimentos";
                DtItensRecebimento.AcceptChanges();

                // Must run after both tables are loaded and before the Copy below, so the copied
                // parcels carry the icon column.
                setParcelaToImage();

                DataSet ds = new DataSet();
                ds.Tables.Add(DtItens.Copy());
                if (DtItensRecebimento != null && DtItensRecebimento.Rows.Count > 0)
                {
                    // The receipts table itself is added here, not a copy, so DtItensRecebimento
                    // now belongs to this DataSet; btnRemover_Click adds a copy instead.
                    ds.Tables.Add(DtItensRecebimento);
                    ds.Relations.Add("1", ds.Tables["Parcelas"].Columns["nu_parcela"], ds.Tables["Recebimentos"].Columns["Parcela"], false);
                    isRecebido = true;
                }
                else {
                    isRecebido = false;
                }

                sgItens.PrimaryGrid.DataSource = ds;
                sgItens.PrimaryGrid.DataMember = "Parcelas";

                // numQtd goes back to 1 after loading.
                this.numQtd.Value = Decimal.One;

                this.getValorContrato();

                // Applies the lock for the isRecebido value just derived from the receipt rows.
                this.DesabilitarCamposCreditoAReceber();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                this.Preparar(4);
            }
            finally
            {
                this.AdicionarEvento();
            }

        }

        /// <summary>
        /// Adds the Bitmap column imgOK once, so repeated loads do not add it twice. Each parcel
        /// gets icoOK when at least one receipt row has Parcela equal to its nu_parcela, and
        /// icoCircleRed otherwise. With no receipts, no icon is set.
        /// </summary>
        private void setParcelaToImage() {
            if (!DtItens.Columns.Contains("imgOK")) {
                DtItens.Columns.Add("imgOK", typeof(Bitmap));
            }

            if (DtItensRecebimento != null && DtItensRecebimento.Rows.Count > 0)
            {
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    DtItens.Rows[i]["imgOK"] = DtItensRecebimento.Select("Parcela=" + DtItens.Rows[i]["nu_parcela"]).Length == 0 ? Contabilis.Properties.Resources.icoCircleRed : Contabilis.Properties.Resources.icoOK;
                }
            }
        }

        private void btnCategoria_Click(object sender, EventArgs e)
        {
            // Opens the cost-center list in single-selection mode only in states 1 or 2, and
            // copies the chosen code and description on OK. The wait cursor is reset in finally.
            if (Estado == 1 || Estado == 2)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.RemoverEvento();

                    frmListCentroCusto frm = new frmListCentroCusto();
                    frm.Multiplo = false;

                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.mskCategoria.Text = frm.SqItem.ToString();
                        this.lblCategoria.Text = frm.NmDescricao;
                    }

                    frm.Dispose();
                    this.mskCategoria.Focus();
                    this.AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up the typed code with CentroCusto.Consultar, filtered by company CNPJ and code.
        /// It shows the first match's name and flags the label as existing or missing. Blank text
        /// clears the label, and query errors go to Funcoes.TratarExcecao.
        /// </summary>
        private void mskCategoria_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.mskCategoria.Text.Trim()))
            {
                try
                {
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["cd_centrocusto"] = this.mskCategoria.Text.Trim();
                    DataTable dt = CentroCusto.Consultar(null, ht);

                    if (dt.Rows.Count > 0)
                    {
                        lblCategoria.Text = dt.Rows[0]["nm_centrocusto"].ToString();
                        Funcoes.MensagemInexistente(lblCategoria, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCategoria, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (System.Exception Erro)
                {
                    Funcoes.TratarExcecao(Erro);
                }
            }
            else
            {
                this.lblCategoria.Text = "";
            }
        }

        /// <summary>
        /// Copies chkAll's state into chkItem on every grid row, which is what ValidarRemocao and
        /// btnRemover_Click read.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            sgItens.ArrangeGrid();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in sgItens.PrimaryGrid.Rows)
            {
                row["chkItem"].Value = chkAll.Checked;
            }
        }

        /// <summary>
        /// "Expandir" hides pnDados, grows Detalhe by the panel's height and moves it up to the
        /// panel's top. "Retrair" reverses this and puts Detalhe 4 px below the panel. With a 150
        /// px panel, a 200 px Detalhe grows to 350 and later returns to 200.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {

            if (((Button)sender).Tag == "Expandir")
            {
                this.pnDados.Visible = false;
                Detalhe.Size = new Size(Detalhe.Size.Width, Detalhe.Size.Height + pnDados.Size.Height);
                Detalhe.Location = new Point(Detalhe.Location.X, pnDados.Location.Y);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                this.pnDados.Visible = true;
                Detalhe.Size = new Size(Detalhe.Size.Width, Detalhe.Size.Height - pnDados.Size.Height);
                Detalhe.Location = new Point(Detalhe.Location.X, pnDados.Location.Y + pnDados.Size.Height + 4);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both states the toggle button is kept 4 px above Detalhe and on top so it is not
            // hidden.
            btnUpDown.Location = new Point(btnUpDown.Location.X, Detalhe.Location.Y - 4);
            this.btnUpDown.BringToFront();
        }

        private void frmCadCreditoAreceber_Activated(object sender, EventArgs e)
        {
            if (Estado == 2)
            {
                // RunWorkerAsync throws on a busy worker, so repeated activation while a fetch is
                // still running starts nothing new.
                if (!bgwActivate.IsBusy)
                {
                    bgwActivate.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. It only builds a CreditoAreceber for the current company, year
        /// and sqCreditoAReceber, reads VlRecebido into e.Result, and touches no controls.
        /// </summary>
        private void bgwActivate_DoWork(object sender, DoWorkEventArgs e)
        {
            CreditoAreceber ca = new CreditoAreceber();
            ca.NuCnpj = frmPrincipal.nu_cnpj;
            ca.DtAno = frmPrincipal.anoReferencia;
            ca.SqCreditoareceber = sqCreditoAReceber;
            e.Result = ca.VlRecebido;
        }

        /// <summary>
        /// Raised back on the UI thread, so controls may be changed here. The cast needs e.Result
        /// to be a boxed double; any other type throws an InvalidCastException.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                vlRecebido = (double)e.Result;
                isRecebido = vlRecebido > 0 ? true : false;
                DesabilitarCamposCreditoAReceber();
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
        }

        private void DesabilitarCamposCreditoAReceber()
        {
            // When receipts exist, the category code, its lookup button and the account and
            // creditor lists are locked; otherwise all four are unlocked.
            if (isRecebido)
            {
                this.mskCategoria.ReadOnly = true;
                this.btnCategoria.Enabled = false;
                this.dlCContabil.ReadOnlyAll = true;
                this.dlCredor.ReadOnlyAll = true;
            }
            else
            {
                this.mskCategoria.ReadOnly = false;
                this.btnCategoria.Enabled = true;
                this.dlCContabil.ReadOnlyAll = false;
                this.dlCredor.ReadOnlyAll = false;
            }
        }

        private void sgItens_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            if (sgItens.PrimaryGrid.Rows.Count >= 0)
            {
                // Shows the number of top-level grid rows after each binding, including 0 for an
                // empty table.
                this.lblTotalRegistro.Text = "Registro(s): " + sgItens.PrimaryGrid.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Enter moves focus to the next control that is a tab stop, going forward, into nested
        /// containers and wrapping around. Setting Handled keeps the key from being processed
        /// further.
        /// </summary>
        private void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Disposes the designer components container only on explicit disposal, then lets the base
        /// form release the rest.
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
