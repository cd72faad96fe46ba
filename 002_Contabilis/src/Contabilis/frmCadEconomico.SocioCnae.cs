/*
 * Drives the detail grids of frmCadEconomico. The Socio, Cnae, Rendimento and Contador tabs each
 * keep their rows in a DataTable field (DtSocio, DtCnae, DtRendimento, DtContador), which is built
 * on the first add and rebound to its DataGridView after each change. An add click passes three
 * gates in order: Estado is 1 or 2, RequiredControls.IsValid accepts the tab, and the duplicate
 * check passes. It then overwrites the row given by getIndiceItemEdicao or appends one, and calls
 * the tab's cancel handler. Removal deletes the rows whose first grid cell is checked. A visible
 * cancel button switches the duplicate check off.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis {
    public partial class frmCadEconomico : DevComponents.DotNetBar.Office2007Form {

        /// <summary>
        /// Trata a Edição de um registro da Área Utilizada
        /// </summary>
        private void EditarGridViewArea() {
            // The row comes from CurrentCell, so a grid with no current cell throws here. Each
            // Value.ToString() below also throws when a cell value is null.
            int _selectedRow = gridViewArea.CurrentCell.RowIndex;
            this.txtDescricaoArea.Text = gridViewArea.Rows[_selectedRow].Cells["nm_areaUtilizada"].Value.ToString();
            // Each measure goes through double.Parse, then the C2 currency format, then has "R$"
            // stripped and is trimmed, which leaves only the grouped two-decimal number. Under a
            // pt-BR culture, 1234.5 becomes "R$ 1.234,50" and then "1.234,50". A DBNull cell
            // yields an empty string, which double.Parse rejects with a FormatException.
            this.txtFrenteDescoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_frenteDescoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtFundoDescoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_fundoDescoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtDireitaDescoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_ladoDireitoDescoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtEsquerdaDescoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_ladoEsquerdoDescoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtFrenteCoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_frenteCoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtFundoCoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_fundoCoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtDireitaCoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_ladoDireitoCoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtEsquerdaCoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_ladoEsquerdoCoberta"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            // Both totals are copied from their own cells, not recomputed from the four sides
            // above, so the grid's stored totals are shown as they are.
            this.txtTotalDescoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_totalDescoberto"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            this.txtTotalCoberto.Text = double.Parse(gridViewArea.Rows[_selectedRow].Cells["vl_totalCoberto"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            // Backgrounds are passed through ResetarBGGridViewItem first, and MudarBGCell then
            // colours only the selected row with RGB 255,255,192.
            ResetarBGGridViewItem(this.gridViewArea);
            MudarBGCell(_selectedRow, System.Drawing.Color.FromArgb(255, 255, 192), this.gridViewArea);
            // Showing btnCancelarArea lets the edit be abandoned. The other tabs use their own
            // cancel button's visibility to skip the duplicate check.
            this.btnCancelarArea.Visible = true;
        }

        /// <summary>
        /// Popular o combo de meses
        /// </summary>
        private void CarregarComboMes() {
            // Adds the 12 entries in ascending order, so combo index 0 holds the entry for 1 and
            // index 11 the entry for 12.
            for (int i = 1; i <= 12; i++) {
                if (i != 13) {
                    // Replicate pads the number to two digits before it goes to
                    // Funcoes.MesExtenso. For i = 3 the length is 1, so one "0" is prepended and
                    // "03" is passed. For i = 11 the length is 2, no zero is added and "11" is
                    // passed.
                    string mes = _ixvivex.Tauro.Funcoes.MesExtenso(_ixvivex.Tauro.Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                    this.cbbMes.Items.Add(mes);
                }

            }
            // frmPrincipal.mesReferencia must be numeric text, or int.Parse throws. When it equals
            // 13, which is none of the values 1 to 12 added above, the selection is taken from
            // frmPrincipal.mesCompetenciaRH instead.
            if (int.Parse(frmPrincipal.mesReferencia) != 13) {
                this.cbbMes.SelectedItem = _ixvivex.Tauro.Funcoes.MesExtenso(frmPrincipal.mesReferencia);
            } else {
                this.cbbMes.SelectedItem = _ixvivex.Tauro.Funcoes.MesExtenso(frmPrincipal.mesCompetenciaRH);
            }
        }

        /// <summary>
        /// Popular o combo de Anos
        /// </summary>
        private void CarregarComboAno() {
            // Parametros.Consultar receives null as its first argument and a Hashtable with the
            // single key nu_cnpj, copied from frmPrincipal; the DataTable it returns feeds the
            // combo.
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dtAno = Parametros.Consultar(null, htParametros);
            // dt_ano is both value and display member, so Text and SelectedValue both carry the
            // year. AdicionarItensRendimento stores cbbAno.Text as nu_anoReferencia. DataSource
            // and the members are set before SelectedValue, so frmPrincipal.anoReferencia is
            // matched against the bound rows.
            cbbAno.DataSource = dtAno;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        #region CONTRIBUINTES

        /// <summary>
        /// Adicionar no Item
        /// </summary>
        private void btnAdicionar_Click_1(object sender, EventArgs e) {
            // Any Estado other than 1 or 2 makes the click do nothing. Validation, the duplicate
            // check and the write then run in that order, and a failure at any step stops the
            // chain with nothing stored.
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(this.tabSocio, null)) {
                    if (NaoExisteItemDuplicado()) {
                        AdicionarItens();
                        // Clearing through the cancel handler hides btnCancelarEdicao, so the next
                        // add is checked for duplicates again. It also resets the grid
                        // backgrounds. Focus then returns to dlSocio for the next entry.
                        btnCancelarEdicao_Click_1(sender, e);
                        this.dlSocio.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Adicionar Itens ao DataTable e fazer o Bind no Grid
        /// </summary>
        private void AdicionarItens() {
            // DtSocio is created on the first add with four untyped columns, which default to
            // string, so a table built here stores every value as text.
            if (DtSocio == null) {
                DtSocio = new DataTable();
                DtSocio.Columns.Add(new DataColumn("sq_contribuinte"));
                DtSocio.Columns.Add(new DataColumn("nm_contribuinte"));
                DtSocio.Columns.Add(new DataColumn("nu_cpfCnpjContribuinte"));
                DtSocio.Columns.Add(new DataColumn("nu_percentualQuota"));
            }

            // A non-negative result from getIndiceItemEdicao is used as the DefaultView position
            // of the row being edited, and that row is overwritten in place. A negative result
            // appends a new row.
            int _linha = getIndiceItemEdicao(this.gridViewItem);
            if (_linha >= 0) {
                DtSocio.DefaultView[_linha].Row["sq_contribuinte"] = this.dlSocio.SelectedValue.Trim();
                DtSocio.DefaultView[_linha].Row["nm_contribuinte"] = this.dlSocio.SelectedText.Trim();
                // cpfCnpjContribuinte is a form field, not a control on tabSocio, so whatever it
                // holds when this runs is what gets stored.
                DtSocio.DefaultView[_linha].Row["nu_cpfCnpjContribuinte"] = cpfCnpjContribuinte;
                DtSocio.DefaultView[_linha].Row["nu_percentualQuota"] = this.txtQuota.Text;
                // AcceptChanges runs only on this edit path. Rows appended in the else branch stay
                // in the Added state, so a later Delete removes them outright instead of marking
                // them Deleted.
                DtSocio.AcceptChanges();
            } else {
                DataRow _newRow = DtSocio.NewRow();
                _newRow["sq_contribuinte"] = this.dlSocio.SelectedValue.Trim();
                _newRow["nm_contribuinte"] = this.dlSocio.SelectedText.Trim();
                _newRow["nu_cpfCnpjContribuinte"] = cpfCnpjContribuinte;
                _newRow["nu_percentualQuota"] = this.txtQuota.Text;
                DtSocio.Rows.Add(_newRow);
            }
            // Rebinding attaches the table on the first add and makes the grid reflect the row
            // just written.
            gridViewItem.DataSource = DtSocio;
        }

        /// <summary>
        /// Verificar se o item (Contribuinte) esta repetado na grid do cadastro
        /// </summary>
        private bool NaoExisteItemDuplicado() {
            // Returns true without checking when DtSocio is null, when the table is empty, or when
            // btnCancelarEdicao is visible. Skipping the check in that last case stops an edited
            // row from being rejected for matching its own stored id.
            if (DtSocio != null) {
                if (!this.btnCancelarEdicao.Visible) {
                    if (DtSocio.Rows.Count > 0) {
                        // The id is joined to the filter without quotes: SelectedValue "15" gives
                        // "sq_contribuinte = 15". One or more matches shows MSG_REPETICAO and
                        // returns false, which blocks the add.
                        if (DtSocio.Select("sq_contribuinte = " + this.dlSocio.SelectedValue.Trim()).Length >
                        0) {
                            MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO,
                                _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Remover um Registro do Item
        /// </summary>
        private void btnRemover_Click_1(object sender, EventArgs e) {
            if (Estado == 1 || Estado == 2) {
                // Nothing is removed unless the user answers Yes; No leaves the table, the grid
                // and the tab fields untouched.
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    if (DtSocio != null) {
                        // DefaultView is walked backwards so that a deletion never shifts the
                        // positions still to be visited. Grid row i is read alongside view row i,
                        // which relies on the grid showing DtSocio's DefaultView in the same
                        // order.
                        for (int i = DtSocio.DefaultView.Count - 1; i >= 0; i--) {
                            // Column 0 is the checkbox column, set by the user or by
                            // chkTodosItens. A null value counts as unchecked. Any other value
                            // must turn into a Boolean through its text, such as "True" or
                            // "False", or Convert.ToBoolean throws.
                            bool _item = gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                            if (_item) {
                                DtSocio.DefaultView[i].Delete();
                            }
                        }
                        // AcceptChanges commits the deletions so that rows marked Deleted leave
                        // the table before it is rebound. The cancel handler then clears tabSocio
                        // and leaves edit mode.
                        DtSocio.AcceptChanges();
                        this.gridViewItem.DataSource = DtSocio;
                        btnCancelarEdicao_Click_1(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Evento que trata o Cancelamento na Aba de Item
        /// </summary>
        private void btnCancelarEdicao_Click_1(object sender, EventArgs e) {
            // LimparCampo is given the whole tab. Hiding the cancel button makes
            // NaoExisteItemDuplicado check again on the next add.
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabSocio);
            this.btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem(this.gridViewItem);
        }

        /// <summary>
        /// Trata o Evento de MouseDown na grid de Item Principal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Header cells report index -1, so the guard limits this to data cells. Making the
            // pressed cell current on mouse-down means CurrentCell already points at it when click
            // handlers read it.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                this.gridViewItem.CurrentCell = this.gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Trata o Evento de Cancelamento da Edição do Item Principal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelarEdicao_Click(object sender, EventArgs e) {
            // Runs the same three steps as btnCancelarEdicao_Click_1: it clears tabSocio, hides
            // btnCancelarEdicao and resets gridViewItem's backgrounds.
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabSocio);
            this.btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem(this.gridViewItem);
        }

        /// <summary>
        /// Trata o Click do Mouse da Grid de Item Principal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                // Only right clicks on data cells act. The clicked cell becomes current and
                // selected before the menu opens, so menu actions that read the current cell see
                // this one. The sender cast lets the same code serve whichever grid raised the
                // event.
                if (e.Button == MouseButtons.Right) {
                    ((System.Windows.Forms.DataGridView)sender).CurrentCell = ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // e.X and e.Y are relative to the clicked cell, so adding the cell rectangle's
                    // origin turns them into grid coordinates for Show. A click at 10,5 inside a
                    // cell whose rectangle starts at 120,40 opens the menu at 130,45.
                    Rectangle r = ((System.Windows.Forms.DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(((System.Windows.Forms.DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Evento que trata o refresh do grid de Item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Runs after the grid finishes binding and shows gridViewItem.Rows.Count, the grid's
            // own row count, not DtSocio's.
            this.lblTotalRegistros.Text = "Registros: " + this.gridViewItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Checar todos os Itens do Grid de item
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e) {
            // Writes the master checkbox state into column 0 of every grid row. btnRemover_Click_1
            // reads that column to choose which rows to delete.
            for (int i = 0; i < gridViewItem.Rows.Count; i++) {
                gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        #endregion

        #region CNAE 

        /// <summary>
        /// Adicionar um registro na Lista de Cnae
        /// </summary>
        private void btnAdicionarCnae_Click(object sender, EventArgs e) {
            // Uses the same gate chain as the Socio tab. AplicarImagemFlPrincipal runs after the
            // row is stored and bound, and before the tab fields are cleared.
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(this.tabCnae, null)) {
                    if (NaoExisteItemDuplicadoCnae()) {
                        AdicionarItensCnae();
                        AplicarImagemFlPrincipal();
                        btnCancelarCnae_Click(sender, e);
                        this.dlCnae.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Remover um Registro de Cnae
        /// </summary>
        private void btnRemoverCnae_Click(object sender, EventArgs e) {
            if (Estado == 1 || Estado == 2) {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    if (DtCnae != null) {
                        // Deletes backwards through DtCnae's DefaultView, pairing each view row
                        // with grid row i and its column 0 checkbox, just as the Socio removal
                        // does.
                        for (int i = DtCnae.DefaultView.Count - 1; i >= 0; i--) {
                            bool _item = gridViewCnae.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewCnae.Rows[i].Cells[0].Value.ToString()) : false;
                            if (_item) {
                                DtCnae.DefaultView[i].Delete();
                            }
                        }
                        // Commits the deletions and rebinds before the Cnae tab is cleared.
                        DtCnae.AcceptChanges();
                        this.gridViewCnae.DataSource = DtCnae;
                        btnCancelarCnae_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Trata o Evento de MouseDown na grid de Cnae
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewCnae_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                // Makes the pressed data cell current, so the right-click handler and any edit
                // that reads CurrentCell act on it.
                this.gridViewCnae.CurrentCell = this.gridViewCnae.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Trata o Click do Mouse da Grid de Cnae
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewCnae_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                if (e.Button == MouseButtons.Right) {
                    ((System.Windows.Forms.DataGridView)sender).CurrentCell = ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Converts the cell-relative mouse position to grid coordinates before showing
                    // the shared contextMenuStrip.
                    Rectangle r = ((System.Windows.Forms.DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(((System.Windows.Forms.DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Adicionar Itens ao DataTable e fazer o Bind no Grid
        /// </summary>
        private void AdicionarItensCnae() {
            // DtCnae is created on the first add. Unlike the Socio tab, the edit path below writes
            // every column, including an explicit DBNull for an empty deactivation date, so
            // clearing the date during an edit removes the old value.
            if (DtCnae == null) {
                DtCnae = new DataTable();
                DtCnae.Columns.Add(new DataColumn("cd_cnae"));
                DtCnae.Columns.Add(new DataColumn("nm_cnae"));
                DtCnae.Columns.Add(new DataColumn("fl_principal"));
                DtCnae.Columns.Add(new DataColumn("dt_desativacao"));
            }

            int _linha = getIndiceItemEdicao(this.gridViewCnae);
            if (_linha >= 0) {
                DtCnae.DefaultView[_linha].Row["cd_cnae"] = this.dlCnae.SelectedValue.Trim();
                DtCnae.DefaultView[_linha].Row["nm_cnae"] = this.dlCnae.SelectedText.Trim();
                // Stores chkPrincipal's Boolean. In a table created here the column is text, so it
                // holds "True" or "False".
                DtCnae.DefaultView[_linha].Row["fl_principal"] = chkPrincipal.Checked;
                // RemoveMask is used only to test whether anything was typed. DateTime.Parse
                // receives the masked text and parses it with the current culture, so text that is
                // not a complete date throws a FormatException.
                if (!string.IsNullOrEmpty(this.mskDtDesativacao.Text.RemoveMask())) {
                    DtCnae.DefaultView[_linha].Row["dt_desativacao"] = DateTime.Parse(this.mskDtDesativacao.Text);
                } else {
                    DtCnae.DefaultView[_linha].Row["dt_desativacao"] = DBNull.Value;
                }
                DtCnae.AcceptChanges();
            } else {
                DataRow _newRow = DtCnae.NewRow();
                _newRow["cd_cnae"] = this.dlCnae.SelectedValue.Trim();
                _newRow["nm_cnae"] = this.dlCnae.SelectedText.Trim();
                _newRow["fl_principal"] = chkPrincipal.Checked;
                // A new row whose date mask is empty just leaves dt_desativacao unset, and a fresh
                // DataRow holds DBNull there.
                if (!string.IsNullOrEmpty(this.mskDtDesativacao.Text.RemoveMask())) {
                    _newRow["dt_desativacao"] = DateTime.Parse(this.mskDtDesativacao.Text);
                }
                DtCnae.Rows.Add(_newRow);
            }
            gridViewCnae.DataSource = DtCnae;
        }

        /// <summary>
        /// Verificar se o item (Cnae) esta repetado na grid de Cnaes do cadastro
        /// </summary>
        private bool NaoExisteItemDuplicadoCnae() {
            if (DtCnae != null) {
                // While btnCancelarCnae is visible the check is skipped, so writing an edited CNAE
                // back does not collide with its own code.
                if (!this.btnCancelarCnae.Visible) {
                    if (DtCnae.Rows.Count > 0) {
                        // Here the code is wrapped in single quotes, so it is compared as text.
                        // The Socio and Contador checks join their ids without quotes.
                        if (DtCnae.Select("cd_cnae = '" + this.dlCnae.SelectedValue.Trim() + "'").Length >
                        0) {
                            MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO,
                                _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Evento que trata o refresh do grid de Cnae
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewCnae_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Refreshes the Cnae record label from the grid's row count after each binding.
            this.lblTotalRegistrosCnae.Text = "Registros: " + this.gridViewCnae.Rows.Count.ToString();
        }

        /// <summary>
        /// Checar todos os Itens do Grid de Cnae
        /// </summary>
        private void chkTodosCnae_CheckedChanged(object sender, EventArgs e) {
            // Writes chkTodosCnae's state into column 0 of every row, the column
            // btnRemoverCnae_Click reads.
            for (int i = 0; i < gridViewCnae.Rows.Count; i++) {
                gridViewCnae.Rows[i].Cells[0].Value = chkTodosCnae.Checked;
            }
        }

        /// <summary>
        /// Evento que trata o Cancelamento na Aba de Cnae
        /// </summary>
        private void btnCancelarCnae_Click(object sender, EventArgs e) {
            // Clears tabCnae and hides btnCancelarCnae, which turns the Cnae duplicate check back
            // on for the next add.
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabCnae);
            this.btnCancelarCnae.Visible = false;
            ResetarBGGridViewItem(this.gridViewCnae);
        }

        #endregion CNAE

        #region RENDIMENTO

        /// <summary>
        /// Adicionar um registro na Lista de Rendimento
        /// </summary>
        private void btnAdicionarRendimento_Click(object sender, EventArgs e) {
            // Uses the same three gates as the other tabs. After a successful add, focus goes to
            // txtValorRendimento, not to a lookup.
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(this.tabRendimento, null)) {
                    if (NaoExisteItemDuplicadoRendimento()) {
                        AdicionarItensRendimento();
                        btnCancelarRendimento_Click(sender, e);
                        this.txtValorRendimento.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Remover um Registro de Rendimento
        /// </summary>
        private void btnRemoverRendimento_Click(object sender, EventArgs e) {
            if (Estado == 1 || Estado == 2) {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    if (DtRendimento != null) {
                        // Deletes the checked rows from the end of DtRendimento's DefaultView back
                        // to the start, reading grid row i for view row i.
                        for (int i = DtRendimento.DefaultView.Count - 1; i >= 0; i--) {
                            bool _item = gridViewRendimento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewRendimento.Rows[i].Cells[0].Value.ToString()) : false;
                            if (_item) {
                                DtRendimento.DefaultView[i].Delete();
                            }
                        }
                        // Commits the deletions, rebinds, then clears the Rendimento tab.
                        DtRendimento.AcceptChanges();
                        this.gridViewRendimento.DataSource = DtRendimento;
                        btnCancelarRendimento_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Trata o Evento de MouseDown na grid de Rendimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewRendimento_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                // Moves the current cell to the pressed data cell on gridViewRendimento.
                this.gridViewRendimento.CurrentCell = this.gridViewRendimento.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Trata o Click do Mouse na Grid de Rendimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewRendimento_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                if (e.Button == MouseButtons.Right) {
                    ((System.Windows.Forms.DataGridView)sender).CurrentCell = ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Places the shared contextMenuStrip at the click point, converted from
                    // cell-relative to grid coordinates.
                    Rectangle r = ((System.Windows.Forms.DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(((System.Windows.Forms.DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Adicionar Itens ao DataTable e fazer o Bind no Grid
        /// </summary>
        private void AdicionarItensRendimento() {
            // DtRendimento has no id column. A row is identified by its year and month text
            // together, as NaoExisteItemDuplicadoRendimento relies on.
            if (DtRendimento == null) {
                DtRendimento = new DataTable();
                DtRendimento.Columns.Add(new DataColumn("nu_anoReferencia"));
                DtRendimento.Columns.Add(new DataColumn("nu_mesReferencia"));
                DtRendimento.Columns.Add(new DataColumn("vl_rendimento"));
            }

            int _linha = getIndiceItemEdicao(this.gridViewRendimento);
            if (_linha >= 0) {
                // The year comes from cbbAno.Text. The month is the selected combo text passed
                // through Funcoes.MesNumerico, so it is stored in the form that function returns,
                // not as the displayed text.
                DtRendimento.DefaultView[_linha].Row["nu_anoReferencia"] = this.cbbAno.Text;
                DtRendimento.DefaultView[_linha].Row["nu_mesReferencia"] = Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                // The value is stored as the raw text of txtValorRendimento, without parsing, so
                // any formatting typed there is kept as is.
                DtRendimento.DefaultView[_linha].Row["vl_rendimento"] = this.txtValorRendimento.Text;
                DtRendimento.AcceptChanges();
            } else {
                DataRow _newRow = DtRendimento.NewRow();
                _newRow["nu_anoReferencia"] = this.cbbAno.Text;
                _newRow["nu_mesReferencia"] = Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                _newRow["vl_rendimento"] = this.txtValorRendimento.Text;
                DtRendimento.Rows.Add(_newRow);
            }
            gridViewRendimento.DataSource = DtRendimento;
        }

        /// <summary>
        /// Verificar se o item (Rendimento) esta repetado na grid de Rendimento
        /// </summary>
        private bool NaoExisteItemDuplicadoRendimento() {
            if (DtRendimento != null) {
                // A visible btnCancelarRendimento skips the check, so an edited row may keep its
                // own year and month.
                if (!this.btnCancelarRendimento.Visible) {
                    if (DtRendimento.Rows.Count > 0) {
                        // Year and month are both joined without quotes into one filter of the
                        // form "nu_anoReferencia = <year> and nu_mesReferencia = <month>". Any
                        // match blocks the add, so a new row cannot repeat a year and month
                        // already in the table.
                        if (DtRendimento.Select("nu_anoReferencia = " + this.cbbAno.Text.Trim() + " and nu_mesReferencia = " + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString())).Length > 0) {
                            MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO,
                                _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Evento que trata o refresh do grid de Rendimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewRendimento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Updates the Rendimento record label from the grid's row count.
            this.lblTotalRegistrosRendimento.Text = "Registros: " + this.gridViewRendimento.Rows.Count.ToString();
        }

        /// <summary>
        /// Checar todos os Itens do Grid de Rendimento
        /// </summary>
        private void chkTodosRendimento_CheckedChanged(object sender, EventArgs e) {
            for (int i = 0; i < gridViewRendimento.Rows.Count; i++) {
                // Copies ckbTodosRendimento's state into column 0 of every row, which
                // btnRemoverRendimento_Click reads.
                gridViewRendimento.Rows[i].Cells[0].Value = ckbTodosRendimento.Checked;
            }
        }

        /// <summary>
        /// Evento que trata o Cancelamento na Aba de Rendimento
        /// </summary>
        private void btnCancelarRendimento_Click(object sender, EventArgs e) {
            // Clears tabRendimento and hides btnCancelarRendimento, so the next add is checked for
            // duplicates.
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabRendimento);
            this.btnCancelarRendimento.Visible = false;
            ResetarBGGridViewItem(this.gridViewRendimento);
        }

        #endregion RENDIMENTO

        #region ESCRITORIO CONTABILIDADE / RECEITA

        /// <summary>
        /// Adicionar em Contador
        /// </summary>
        private void btnAdicionarContador_Click(object sender, EventArgs e) {
            // Uses the same gates as the other tabs. After a successful add, focus returns to
            // dlContador.
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(this.tabContador, null)) {
                    if (NaoExisteItemDuplicadoContador()) {
                        AdicionarItensContador();
                        btnCancelarContador_Click(sender, e);
                        this.dlContador.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Remover um Registro de Contador
        /// </summary>
        private void btnRemoverContador_Click(object sender, EventArgs e) {
            if (Estado == 1 || Estado == 2) {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes) {
                    if (DtContador != null) {
                        // Walks DtContador's DefaultView backwards and deletes each row whose
                        // paired grid row has column 0 checked.
                        for (int i = DtContador.DefaultView.Count - 1; i >= 0; i--) {
                            bool _item = gridViewContador.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewContador.Rows[i].Cells[0].Value.ToString()) : false;
                            if (_item) {
                                DtContador.DefaultView[i].Delete();
                            }
                        }
                        // Commits the deletions, rebinds, then clears the Contador tab.
                        DtContador.AcceptChanges();
                        this.gridViewContador.DataSource = DtContador;
                        btnCancelarContador_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Trata o Evento de MouseDown na grid de Contador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewContador_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                // Makes the pressed data cell current on gridViewContador.
                this.gridViewContador.CurrentCell = this.gridViewContador.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Trata o Click do Mouse da Grid de Contador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewContador_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                if (e.Button == MouseButtons.Right) {
                    ((System.Windows.Forms.DataGridView)sender).CurrentCell = ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((System.Windows.Forms.DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Opens the shared contextMenuStrip at the click point in gridViewContador's
                    // coordinates.
                    Rectangle r = ((System.Windows.Forms.DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show(((System.Windows.Forms.DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Adicionar Itens ao DataTable e fazer o Bind no Grid
        /// </summary>
        private void AdicionarItensContador() {
            // Both assessoria dates are optional and handled like the Cnae deactivation date. An
            // empty mask becomes DBNull on edit and is left unset on a new row. A non-empty mask
            // goes through DateTime.Parse with the current culture.
            if (DtContador == null) {
                DtContador = new DataTable();
                DtContador.Columns.Add(new DataColumn("sq_contador"));
                DtContador.Columns.Add(new DataColumn("nm_contador"));
                DtContador.Columns.Add(new DataColumn("dt_inicioAssessoria"));
                DtContador.Columns.Add(new DataColumn("dt_terminoAssessoria"));
            }
            // A non-negative index edits that DefaultView row in place, and any other result
            // appends a new one.
            int _linha = getIndiceItemEdicao(this.gridViewContador);
            if (_linha >= 0) {
                DtContador.DefaultView[_linha].Row["sq_contador"] = this.dlContador.SelectedValue.Trim();
                DtContador.DefaultView[_linha].Row["nm_contador"] = this.dlContador.SelectedText.Trim();
                if (!string.IsNullOrEmpty(this.mskInicioAssessoria.Text.RemoveMask())) {
                    DtContador.DefaultView[_linha].Row["dt_inicioAssessoria"] = DateTime.Parse(this.mskInicioAssessoria.Text);
                } else {
                    DtContador.DefaultView[_linha].Row["dt_inicioAssessoria"] = DBNull.Value;
                }
                if (!string.IsNullOrEmpty(this.mskTerminoAssessoria.Text.RemoveMask())) {
                    DtContador.DefaultView[_linha].Row["dt_terminoAssessoria"] = DateTime.Parse(this.mskTerminoAssessoria.Text);
                } else {
                    DtContador.DefaultView[_linha].Row["dt_terminoAssessoria"] = DBNull.Value;
                }
                DtContador.AcceptChanges();
            } else {
                DataRow _newRow = DtContador.NewRow();
                _newRow["sq_contador"] = this.dlContador.SelectedValue.Trim();
                _newRow["nm_contador"] = this.dlContador.SelectedText.Trim();
                if (!string.IsNullOrEmpty(this.mskInicioAssessoria.Text.RemoveMask())) {
                    _newRow["dt_inicioAssessoria"] = DateTime.Parse(this.mskInicioAssessoria.Text);
                }
                if (!string.IsNullOrEmpty(this.mskTerminoAssessoria.Text.RemoveMask())) {
                    _newRow["dt_terminoAssessoria"] = DateTime.Parse(this.mskTerminoAssessoria.Text);
                }
                DtContador.Rows.Add(_newRow);
            }
            gridViewContador.DataSource = DtContador;
        }

        /// <summary>
        /// Verificar se o item (Contador) esta repetado na grid de Contador
        /// </summary>
        private bool NaoExisteItemDuplicadoContador() {
            if (DtContador != null) {
                // The check runs only when btnCancelarContador is hidden, that is, when not
                // editing.
                if (!this.btnCancelarContador.Visible) {
                    if (DtContador.Rows.Count > 0) {
                        // sq_contador is joined to the filter without quotes, like the Socio id.
                        // Any existing match shows MSG_REPETICAO and returns false.
                        if (DtContador.Select("sq_contador = " + this.dlContador.SelectedValue.Trim()).Length > 0) {
                            MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO,
                                _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Evento que trata o refresh do grid de Contador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewContador_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Updates the Contador record label from the grid's row count after each binding.
            this.lblTotalRegistrosContador.Text = "Registros: " + this.gridViewContador.Rows.Count.ToString();
        }

        /// <summary>
        /// Checar todos os Itens do Grid de Contador
        /// </summary>
        private void chkTodosContador_CheckedChanged(object sender, EventArgs e) {
            for (int i = 0; i < gridViewContador.Rows.Count; i++) {
                // Copies ckbTodosContador's state into column 0 of every row, the column
                // btnRemoverContador_Click reads.
                gridViewContador.Rows[i].Cells[0].Value = ckbTodosContador.Checked;
            }
        }

        /// <summary>
        /// Evento que trata o Cancelamento na Aba de Contador
        /// </summary>
        private void btnCancelarContador_Click(object sender, EventArgs e) {
            // Clears tabContador and hides btnCancelarContador, which turns the duplicate check
            // back on.
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabContador);
            this.btnCancelarContador.Visible = false;
            ResetarBGGridViewItem(this.gridViewContador);
        }
        #endregion ESCRITORIO CONTABILIDADE / RECEITA

        #region OCORRENCIAS / BAIXA CCM

        /// <summary>
        /// Evento que adiciona uma ocorrencia na grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdicionarOcorrencia_Click(object sender, EventArgs e) {
            // Follows the same gate order as the other tabs. Only when the add succeeds, and after
            // the tab fields have been cleared, is getInscricaoMunicipal called; focus then moves
            // to mskDtOcorrencia.
            if (Estado == 1 || Estado == 2) {
                if (RequiredControls.IsValid(this.tabOcorrencia, null)) {
                    if (NaoExisteItemDuplicadoOcorrencia()) {
                        AdicionarItensOcorrencia();
                        btnCancelarOcorrencia_Click(sender, e);
                        getInscricaoMunicipal();
                        this.mskDtOcorrencia.Focus();
                    }
                }
            }
        }

        #endregion OCORRENCIAS / BAIXA CCM

    }
}
