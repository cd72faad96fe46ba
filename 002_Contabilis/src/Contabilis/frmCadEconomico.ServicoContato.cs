/*
 * Continues the form with the Servico, Contato and Area lists, which follow the same DataTable
 * pattern: Estado gate, RequiredControls, duplicate check, then update at getIndiceItemEdicao or
 * append, and Cancel to clear. It also manages the logo picture. The picture is chosen into
 * pbLogomarca, with Tag null marking a new local file. uploadLogomarca then uploads, replaces or
 * deletes it through attachFile, which is created in the Shown handler and so must exist before an
 * upload. The rest covers deferred loading of the brand combo, the automatic
 * municipal-registration lookup, visibility toggles for the TLF/TFF quantity fields, and the
 * uncovered-area calculation.
 */
namespace Contabilis
{
    using DevComponents.DotNetBar;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Funcoes;
    using _ixvivex.Store;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.Tauro.Validations;

    public partial class frmCadEconomico : Office2007Form
    {
        /*Menu - Servico*/
        private void btnRemoverServico_Click(object sender, EventArgs e)
        {
            // Removes the ticked service rows only in Estado 1 or 2 and after a Yes answer.
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtServico != null)
                    {
                        // Descending order, with grid row i assumed to match DefaultView row i,
                        // keeps the indexes still to be visited valid after each Delete.
                        for (int i = DtServico.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool exclui = gridViewServico.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewServico.Rows[i].Cells[0].Value.ToString()) : false;
                            if (exclui) DtServico.DefaultView[i].Delete();
                        }

                        // Makes the deletions final before the grid is re-bound and the tab
                        // cleared.
                        DtServico.AcceptChanges();
                        gridViewServico.DataSource = DtServico;
                        btnCancelarServico_Click(sender, e);
                    }
                }
            }
        }

        private void gridViewServico_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Any button press moves the current cell to the pressed cell; header clicks
                // (index -1) are ignored.
                gridViewServico.CurrentCell = gridViewServico.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridViewServico_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X/e.Y are relative to the cell, so the cell's display origin is added to place
                // the shared menu in grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void AdicionarItensServico()
        {
            // Built on first use with three string columns.
            if (DtServico == null)
            {
                DtServico = new DataTable();
                DtServico.Columns.Add(new DataColumn("cd_servico"));
                DtServico.Columns.Add(new DataColumn("nm_servico"));
                DtServico.Columns.Add(new DataColumn("fl_ativo"));
            }

            // A non-negative index is taken as the DefaultView row to overwrite; otherwise a row
            // is appended.
            int indiceAlterado = getIndiceItemEdicao(gridViewServico);
            if (indiceAlterado >= 0)
            {
                // The service code and name come from dlServico's selected value and text;
                // fl_ativo receives the checkbox's bool.
                DtServico.DefaultView[indiceAlterado].Row["cd_servico"] = dlServico.SelectedValue.Trim();
                DtServico.DefaultView[indiceAlterado].Row["nm_servico"] = dlServico.SelectedText.Trim();
                DtServico.DefaultView[indiceAlterado].Row["fl_ativo"] = chkServicoAtivo.Checked;
                // Only the update path accepts changes; appended rows stay Added.
                DtServico.AcceptChanges();
            }
            else
            {
                DataRow newRow = DtServico.NewRow();
                newRow["cd_servico"] = dlServico.SelectedValue.Trim();
                newRow["nm_servico"] = dlServico.SelectedText.Trim();
                newRow["fl_ativo"] = chkServicoAtivo.Checked;
                DtServico.Rows.Add(newRow);
            }

            gridViewServico.DataSource = DtServico;
        }

        private bool NaoExisteItemDuplicadoServico()
        {
            // The check is skipped while btnCancelarServico is visible.
            if (DtServico != null && !btnCancelarServico.Visible)
            {
                // The selected code goes into the filter without quotes, so Select reads it as a
                // numeric literal.
                if (DtServico.Rows.Count > 0 && DtServico.Select("cd_servico = " + dlServico.SelectedValue.Trim()).Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void gridViewServico_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Follows every re-bind of the service grid.
            lblTotalRegistrosServico.Text = "Registros: " + gridViewServico.Rows.Count.ToString();
        }

        private void chkTodosServico_CheckedChanged(object sender, EventArgs e)
        {
            // Copies ckbTodosServico into column 0 of every row for the removal handler.
            for (int i = 0; i < gridViewServico.Rows.Count; i++)
            {
                gridViewServico.Rows[i].Cells[0].Value = ckbTodosServico.Checked;
            }
        }

        private void btnCancelarServico_Click(object sender, EventArgs e)
        {
            // Clears tabServico, hides the Cancel button and resets row colours; also the last
            // step of add and remove.
            Funcoes.LimparCampo(tabServico);
            btnCancelarServico.Visible = false;
            ResetarBGGridViewItem(gridViewServico);
        }

        /*Menu - Contato*/
        private void btnAdicionarContato_Click(object sender, EventArgs e)
        {
            // Adds or updates a contact in Estado 1 or 2 once tabContato's required fields are
            // valid and the CPF/CNPJ is new. Cancel runs after the add because it clears the
            // fields read there.
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(tabContato))
                {
                    if (NaoExisteItemDuplicadoContato())
                    {
                        AdicionarItensContato();
                        btnCancelarContato_Click(sender, e);
                        txtNomeContato.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same descending removal of ticked contact rows.
        /// </summary>
        private void btnRemoverContato_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtContato != null)
                    {
                        // Grid row i must match DefaultView row i; going backwards keeps pending
                        // positions valid.
                        for (int i = DtContato.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool exclui = gridViewContato.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewContato.Rows[i].Cells[0].Value.ToString()) : false;
                            if (exclui) DtContato.DefaultView[i].Delete();
                        }

                        DtContato.AcceptChanges();
                        gridViewContato.DataSource = DtContato;
                        btnCancelarContato_Click(sender, e);
                    }
                }
            }
        }

        private void gridViewContato_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Focuses the pressed cell for any button, ignoring headers.
                gridViewContato.CurrentCell = gridViewContato.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridViewContato_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // The cell origin plus the click offset gives the menu position inside the grid.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void AdicionarItensContato()
        {
            // Built on first use with nine string columns.
            if (DtContato == null)
            {
                DtContato = new DataTable();
                DtContato.Columns.Add(new DataColumn("nm_contato"));
                DtContato.Columns.Add(new DataColumn("nu_cpfCnpjContato"));
                DtContato.Columns.Add(new DataColumn("fl_incidenciaContato"));
                DtContato.Columns.Add(new DataColumn("dt_bloqueio"));
                DtContato.Columns.Add(new DataColumn("dt_criacao"));
                DtContato.Columns.Add(new DataColumn("ds_senha"));
                DtContato.Columns.Add(new DataColumn("ds_email"));
                DtContato.Columns.Add(new DataColumn("nu_telefone"));
                DtContato.Columns.Add(new DataColumn("fl_alterarSenha"));
            }

            int indiceAlterado = getIndiceItemEdicao(gridViewContato);
            // The password column receives the value _ixvivexCriptografa returns for the trimmed
            // txtSenha text, on both update and insert.
            clsCriptografia _Criptografia = new clsCriptografia();
            if (indiceAlterado >= 0)
            {
                DtContato.DefaultView[indiceAlterado].Row["nm_contato"] = txtNomeContato.Text.Trim();
                // The CPF/CNPJ is stored with its mask removed, the same form
                // NaoExisteItemDuplicadoContato searches for.
                DtContato.DefaultView[indiceAlterado].Row["nu_cpfCnpjContato"] = mskCpfContato.Text.Trim().RemoveMask();
                // An empty mask clears the block date to DBNull on update; a partial date makes
                // DateTime.Parse throw.
                if (!String.IsNullOrEmpty(mskDtBloqueio.Text.RemoveMask()))
                {
                    DtContato.DefaultView[indiceAlterado].Row["dt_bloqueio"] = DateTime.Parse(this.mskDtBloqueio.Text);
                }
                else
                {
                    DtContato.DefaultView[indiceAlterado].Row["dt_bloqueio"] = DBNull.Value;
                }
                DtContato.DefaultView[indiceAlterado].Row["ds_senha"] = _Criptografia._ixvivexCriptografa(this.txtSenha.Text.Trim());
                DtContato.DefaultView[indiceAlterado].Row["ds_email"] = this.txtEmail.Text;
                DtContato.DefaultView[indiceAlterado].Row["nu_telefone"] = this.mskTelefone.Text;
                // On update the creation date is written only when dtCriacaoContato has a value;
                // otherwise the row keeps its own.
                if (dtCriacaoContato.HasValue)
                {
                    DtContato.DefaultView[indiceAlterado].Row["dt_criacao"] = dtCriacaoContato;
                }
                // On update this flag follows chkAltSenha; new contacts below always get true.
                DtContato.DefaultView[indiceAlterado].Row["fl_alterarSenha"] = chkAltSenha.Checked;

                // Access flags form a five-digit string in the order Nfse, Desif, Ranfs,
                // NfseAvulsa, Itbi. Example: only Nfse and Itbi ticked give "10001".
                string incidenciaContato = "";
                incidenciaContato = this.chkAcessoNfse.Checked ? "1" : "0";
                incidenciaContato = incidenciaContato + (this.chkAcessoDesif.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoRanfs.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoNfseAvulsa.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoItbi.Checked ? "1" : "0");
                DtContato.DefaultView[indiceAlterado].Row["fl_incidenciaContato"] = incidenciaContato;

                DtContato.AcceptChanges();
            }
            else
            {
                DataRow newRow = DtContato.NewRow();
                newRow["nm_contato"] = this.txtNomeContato.Text.Trim();
                newRow["nu_cpfCnpjContato"] = this.mskCpfContato.Text.Trim().RemoveMask();
                // On insert a blank block date is not assigned and stays DBNull.
                if (!String.IsNullOrEmpty(this.mskDtBloqueio.Text.RemoveMask()))
                {
                    newRow["dt_bloqueio"] = DateTime.Parse(this.mskDtBloqueio.Text);
                }
                newRow["ds_senha"] = _Criptografia._ixvivexCriptografa(this.txtSenha.Text.Trim());
                newRow["ds_email"] = this.txtEmail.Text;
                newRow["nu_telefone"] = this.mskTelefone.Text;
                newRow["fl_alterarSenha"] = true;
                // New contacts get their creation timestamp from Funcoes.DataHoraServidor.
                newRow["dt_criacao"] = Funcoes.DataHoraServidor();

                string incidenciaContato = "";
                incidenciaContato = this.chkAcessoNfse.Checked ? "1" : "0";
                incidenciaContato = incidenciaContato + (this.chkAcessoDesif.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoRanfs.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoNfseAvulsa.Checked ? "1" : "0");
                incidenciaContato = incidenciaContato + (this.chkAcessoItbi.Checked ? "1" : "0");
                newRow["fl_incidenciaContato"] = incidenciaContato;

                DtContato.Rows.Add(newRow);
            }

            gridViewContato.DataSource = DtContato;
        }

        private bool NaoExisteItemDuplicadoContato()
        {
            if (DtContato != null && !btnCancelarContato.Visible)
            {
                // A repeat is an existing row with the same unmasked CPF/CNPJ. The check is
                // skipped while btnCancelarContato is visible.
                if (DtContato.Rows.Count > 0 && DtContato.Select("nu_cpfCnpjContato = '" + mskCpfContato.Text.Trim().RemoveMask() + "' ").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void gridViewContato_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Follows every re-bind of the contact grid.
            lblTotalRegistrosContato.Text = "Registros: " + gridViewContato.Rows.Count.ToString();
        }

        private void chkTodosContato_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewContato.Rows.Count; i++)
            {
                // Sets column 0 of every row from ckbTodosContato for the removal handler.
                gridViewContato.Rows[i].Cells[0].Value = ckbTodosContato.Checked;
            }
        }

        private void btnCancelarContato_Click(object sender, EventArgs e)
        {
            // Clears tabContato, hides Cancel and resets highlighting; also closes add and remove.
            Funcoes.LimparCampo(tabContato);
            btnCancelarContato.Visible = false;
            ResetarBGGridViewItem(gridViewContato);
        }
        /*Menu - Area Utilizada*/
        private void btnAdicionarArea_Click(object sender, EventArgs e)
        {
            // Adds or updates an area in Estado 1 or 2 when tabArea validates and the description
            // is new. The inputs are read before Cancel clears them.
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(tabArea))
                {
                    if (NaoExisteItemDuplicadoArea())
                    {
                        AdicionarItensArea();
                        btnCancelarArea_Click(sender, e);
                        txtDescricaoArea.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same descending removal of ticked area rows, then a rebind and a cleared tab.
        /// </summary>
        private void btnRemoverArea_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtArea != null)
                    {
                        // Grid row i is assumed to match DefaultView row i; descending order
                        // survives each Delete.
                        for (int i = DtArea.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool exclui = gridViewArea.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewArea.Rows[i].Cells[0].Value.ToString()) : false;
                            if (exclui) DtArea.DefaultView[i].Delete();
                        }

                        DtArea.AcceptChanges();
                        gridViewArea.DataSource = DtArea;
                        btnCancelarArea_Click(sender, e);
                    }
                }
            }
        }

        private void gridViewArea_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Focuses the pressed cell for any button; header clicks are ignored.
                gridViewArea.CurrentCell = gridViewArea.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridViewArea_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // The menu is placed at the cell origin plus the cell-relative click point.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void AdicionarItensArea()
        {
            if (DtArea == null)
            {
                // Unlike the other tables, the ten measurement columns are typed Double. Only the
                // description is a string.
                DtArea = new DataTable();
                DtArea.Columns.Add(new DataColumn("nm_areaUtilizada"));
                DtArea.Columns.Add(new DataColumn("vl_frenteDescoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_fundoDescoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoDireitoDescoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoEsquerdoDescoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_frenteCoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_fundoCoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoDireitoCoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoEsquerdoCoberta", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_totalDescoberto", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_totalCoberto", Type.GetType("System.Double")));
            }

            int indiceAlterado = getIndiceItemEdicao(gridViewArea);
            if (indiceAlterado >= 0)
            {
                DtArea.DefaultView[indiceAlterado].Row["nm_areaUtilizada"] = txtDescricaoArea.Text.Trim();
                // Trimmed text is assigned to Double columns, so the column converts it; text the
                // conversion rejects makes the assignment throw.
                DtArea.DefaultView[indiceAlterado].Row["vl_frenteDescoberta"] = txtFrenteDescoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_fundoDescoberta"] = txtFundoDescoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_ladoDireitoDescoberta"] = txtDireitaDescoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_ladoEsquerdoDescoberta"] = txtEsquerdaDescoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_frenteCoberta"] = txtFrenteCoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_fundoCoberta"] = txtFundoCoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_ladoDireitoCoberta"] = txtDireitaCoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_ladoEsquerdoCoberta"] = txtEsquerdaCoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_totalDescoberto"] = txtTotalDescoberto.Text.Trim();
                DtArea.DefaultView[indiceAlterado].Row["vl_totalCoberto"] = txtTotalCoberto.Text.Trim();
                // Accepting here marks the edited row Unchanged; appended rows stay Added.
                DtArea.AcceptChanges();
            }
            else
            {
                // The insert path fills the same eleven columns from the same boxes, with the same
                // conversion on assignment.
                DataRow newRow = DtArea.NewRow();
                newRow["nm_areaUtilizada"] = txtDescricaoArea.Text.Trim();
                newRow["vl_frenteDescoberta"] = txtFrenteDescoberto.Text.Trim();
                newRow["vl_fundoDescoberta"] = txtFundoDescoberto.Text.Trim();
                newRow["vl_ladoDireitoDescoberta"] = txtDireitaDescoberto.Text.Trim();
                newRow["vl_ladoEsquerdoDescoberta"] = txtEsquerdaDescoberto.Text.Trim();
                newRow["vl_frenteCoberta"] = txtFrenteCoberto.Text.Trim();
                newRow["vl_fundoCoberta"] = txtFundoCoberto.Text.Trim();
                newRow["vl_ladoDireitoCoberta"] = txtDireitaCoberto.Text.Trim();
                newRow["vl_ladoEsquerdoCoberta"] = txtEsquerdaCoberto.Text.Trim();
                newRow["vl_totalDescoberto"] = txtTotalDescoberto.Text.Trim();
                newRow["vl_totalCoberto"] = txtTotalCoberto.Text.Trim();
                DtArea.Rows.Add(newRow);
            }

            gridViewArea.DataSource = DtArea;
        }

        private bool NaoExisteItemDuplicadoArea()
        {
            if (DtArea != null && !btnCancelarArea.Visible)
            {
                // A repeat is an existing row with the same trimmed description, quotes escaped.
                // The check is skipped while btnCancelarArea is visible.
                if (DtArea.Rows.Count > 0 && DtArea.Select("nm_areaUtilizada =    '" + txtDescricaoArea.Text.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void gridViewArea_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Follows every re-bind of the area grid.
            lblTotalRegistrosArea.Text = "Registros: " + gridViewArea.Rows.Count.ToString();
        }

        private void chkTodosArea_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewArea.Rows.Count; i++)
            {
                // Copies ckbTodosArea into column 0 of every row.
                gridViewArea.Rows[i].Cells[0].Value = ckbTodosArea.Checked;
            }
        }

        private void btnCancelarArea_Click(object sender, EventArgs e)
        {
            // Clears tabArea, hides Cancel and resets row colours; also used after add and remove.
            Funcoes.LimparCampo(tabArea);
            btnCancelarArea.Visible = false;
            ResetarBGGridViewItem(gridViewArea);
        }

        private void btnIncluirFoto_Click(object sender, EventArgs e)
        {
            // Picking a logo is allowed only in Estado 1 or 2. The dialog offers jpg, gif and bmp
            // filters.
            if (this.Estado == 1 || this.Estado == 2)
            {
                this.openFileDialogFoto.Filter = "jpg files (*.jpg)|*.jpg|gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp";
                if (this.openFileDialogFoto.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(this.openFileDialogFoto.FileName))
                    {
                        // CheckFileExists is the dialog option that makes the dialog refuse
                        // missing names itself; the message below shows only when that option is
                        // off.
                        if (this.openFileDialogFoto.CheckFileExists)
                        {
                            // Tag null marks the picture as a newly picked local file.
                            // uploadLogomarca uploads it for that reason, and the double-click
                            // handler will not try to open it from storage.
                            this.pbLogomarca.Tag = null;
                            this.pbLogomarca.ImageLocation = this.openFileDialogFoto.FileName;
                        }
                        else
                        {
                            MessageBox.Show("Arquivo Inexistente!", "Arquivo Inexistente!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione a Foto!", "Selecione a Foto!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnExcluirFoto_Click(object sender, EventArgs e)
        {
            // Only the Image is cleared; Tag and gdLogomarca stay, so uploadLogomarca's last
            // branch deletes the stored file.
            pbLogomarca.Image = null;
        }


        private void frmCadEconomico_Shown(object sender, EventArgs e)
        {
            // attachFile is created here, tied to frmPrincipal.nu_cnpj, with progress shown and
            // 800 and 600 passed to MaxSizeImage; uploadLogomarca needs it to exist first.
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);

            // The task only marshals back to the UI thread through Invoke, so
            // CarregarComboTipoMarca runs on the UI thread after Shown returns. An exception
            // inside Invoke faults the task and is reported by the continuation.
            Task.Factory.StartNew(() =>
                {
                    this.Invoke((Action)(() => 
                    { 
                        CarregarComboTipoMarca();
                    }));
                })
                .ContinueWith((task) =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
        }

        private void pbLogomarca_DoubleClick(object sender, EventArgs e)
        {
            // Opens the logo only when a picture is shown and Tag holds a stored identifier;
            // btnIncluirFoto sets Tag to null for newly picked files.
            if (pbLogomarca.Image != null && pbLogomarca.Tag != null)
            {
                // The identifier is split on dots, and only the first two parts are used. Example:
                // Tag "abc.png" opens "Economico.png" from directory "abc".
                string diretorio = pbLogomarca.Tag.ToString().Split('.')[0];
                string extensao = pbLogomarca.Tag.ToString().Split('.')[1];
                string filename = "Economico." + extensao;
                docGrid.OpenFile(diretorio, filename);
            }
        }

        private void uploadLogomarca() 
        {
            // A picture with Tag null is new and must be sent. A null Image with a stored id means
            // the logo was removed.
            if (pbLogomarca.Image != null && pbLogomarca.Tag == null)
            {
                // With no stored id, or when Estado is 1, a fresh upload is made and its
                // FullFileId becomes gdLogomarca.
                if (String.IsNullOrEmpty(gdLogomarca) || this.Estado == 1)
                {
                    gdLogomarca = attachFile.Upload(pbLogomarca.ImageLocation).FullFileId;
                }
                else if (!String.IsNullOrEmpty(gdLogomarca) && this.Estado == 2)
                {
                    // When Estado is 2 and an id exists, the file's bytes replace the stored
                    // content under the same directory and extension, so gdLogomarca stays
                    // unchanged.
                    byte[] img = Funcoes.BinaryToByte(this.pbLogomarca.ImageLocation);

                    string diretorio = gdLogomarca.Split('.')[0];
                    string extensao = gdLogomarca.Split('.')[1];

                    attachFile.UploadUpdate(img, diretorio, extensao);
                }
            }
            else if (pbLogomarca.Image == null && !String.IsNullOrEmpty(gdLogomarca))
            {
                // Deletes the stored directory and clears the id, so a later call does not delete
                // again.
                string diretorio = gdLogomarca.Split('.')[0];
                attachFile.Excluir(diretorio);
                gdLogomarca = null;
            }
        }

        private void getInscricaoMunicipal()
        {
            // Runs only when inscricaoAntiga is empty or made only of zeros and spaces. Example:
            // "000" becomes "" and triggers the lookup, while "0012" leaves "12" and skips it.
            if (String.IsNullOrEmpty(this.inscricaoAntiga) || String.IsNullOrEmpty(this.inscricaoAntiga.Replace("0", "").Trim()))
            {
                Task.Factory.StartNew(() =>
                {
                    // The body runs on the UI thread through Invoke because it reads
                    // dlRamoAtividade and writes txtInscMunicipal.
                    this.Invoke((Action)(() => 
                    {
                        Economico objCADASTRO = new Economico();
                        objCADASTRO.NuCnpj = frmPrincipal.nu_cnpj;
                        // A sqEconomico of 0 leaves SqEconomico unset on the query object.
                        if (this.sqEconomico != 0)
                        {
                            objCADASTRO.SqEconomico = this.sqEconomico;
                        }
                        if (this.dlRamoAtividade.SelectedValue.Trim() != "")
                        {
                            // Convert.ToInt32 throws on a non-numeric value; the exception faults
                            // the task and reaches Funcoes.TratarExcecao in the continuation.
                            objCADASTRO.SqRamoatividade = Convert.ToInt32(this.dlRamoAtividade.SelectedValue.Trim());
                        }
                        this.txtInscMunicipal.Text = objCADASTRO.getInscricaoMunicipal();
                    }));
                })
                .ContinueWith((task) =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
        }

        private void chbTLF_CheckedChanged(object sender, EventArgs e)
        {
            // The quantity label and box appear only while TLF is ticked, and the box's Tag holds
            // its caption only then; unticking hides both and empties the Tag.
            if (this.chbTLF.Checked)
            {
                this.lblQtdTlf.Visible = true;
                this.txtQtdTlf.Visible = true;
                this.txtQtdTlf.Tag = "Qtd. UFM TLF";
            }
            else 
            {
                this.lblQtdTlf.Visible = false;
                this.txtQtdTlf.Visible = false;
                this.txtQtdTlf.Tag = "";
            }
        }

        private void chbTFF_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the TLF toggle for the TFF quantity field.
            if (this.chbTFF.Checked)
            {
                this.lblQtdTff.Visible = true;
                this.txtQtdTff.Visible = true;
                this.txtQtdTff.Tag = "Qtd. UFM TFF";
            }
            else
            {
                this.lblQtdTff.Visible = false;
                this.txtQtdTff.Visible = false;
                this.txtQtdTff.Tag = "";
            }
        }

        private void calculaAreaDescoberta()
        {
            if (this.txtFrenteDescoberto.Text.Trim().RemoveMask() == "")
            {
                this.txtFrenteDescoberto.Text = "0,00";
            }
            if (this.txtFundoDescoberto.Text.Trim().RemoveMask() == "")
            {
                this.txtFundoDescoberto.Text = "0,00";
            }
            if (this.txtDireitaDescoberto.Text.Trim().RemoveMask() == "")
            {
                this.txtDireitaDescoberto.Text = "0,00";
            }
            if (this.txtEsquerdaDescoberto.Text.Trim().RemoveMask() == "")
            {
                this.txtEsquerdaDescoberto.Text = "0,00";
            }
            // Area equals the average of front and back times the average of the two sides.
            // Example: front 10, back 12, right 20, left 22 give 11 × 21 = 231. Under a culture
            // whose currency text is "R$ 231,00", stripping "R$ " leaves "231,00"; larger values
            // keep their thousands separator.
            this.txtTotalDescoberto.Text = (((Convert.ToDouble(this.txtFrenteDescoberto.Text.Trim()) + Convert.ToDouble(this.txtFundoDescoberto.Text.Trim())) / 2.0) * ((Convert.ToDouble(this.txtDireitaDescoberto.Text.Trim()) + Convert.ToDouble(this.txtEsquerdaDescoberto.Text.Trim())) / 2.0)).ToString("C2").Replace("R$ ", "").Trim();
        }
    }
}
