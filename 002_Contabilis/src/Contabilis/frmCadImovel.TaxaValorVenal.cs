/*
 * Supports editing of the property form's area, additional-fee, market-value and owner grids. Each
 * Editar method copies the grid's current row into the input fields and paints that row light
 * yellow (255, 255, 192). That colour is the only marker of the row being edited: the Adicionar
 * methods look it up to decide between overwriting that row and appending a new one to the backing
 * DataTable, and then rebind the grid. Cancel clears the tab's fields, hides the cancel button and
 * repaints the grid, which ends edit mode. While the cancel button is visible, the duplicate
 * checks are skipped, and Remover deletes every row whose first-column checkbox is ticked.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadImovel : Office2007Form
    {
        /// <summary>
        /// Loads the current area row into the form and marks it as the row being edited.
        /// CurrentCell is set by the CellMouseDown handler, so the row shown is the one last
        /// clicked. Every cell read here must be non-null, since ToString is called on each value
        /// directly.
        /// </summary>
        private void EditarGridViewArea()
        {
            int rowIndex = gridViewArea.CurrentCell.RowIndex;
            txtDescricaoArea.Text = gridViewArea.Rows[rowIndex].Cells["nm_areaImovel"].Value.ToString();
            txtFrenteTerreno.Text = gridViewArea.Rows[rowIndex].Cells["vl_frenteTerreno"].Value.ToString();
            txtFundoTerreno.Text = gridViewArea.Rows[rowIndex].Cells["vl_fundoTerreno"].Value.ToString();
            txtDireitaTerreno.Text = gridViewArea.Rows[rowIndex].Cells["vl_ladoDireitoTerreno"].Value.ToString();
            txtEsquerdaTerreno.Text = gridViewArea.Rows[rowIndex].Cells["vl_ladoEsquerdoTerreno"].Value.ToString();
            txtFrenteConstruida.Text = gridViewArea.Rows[rowIndex].Cells["vl_frenteConstrucao"].Value.ToString();
            txtFundoConstruida.Text = gridViewArea.Rows[rowIndex].Cells["vl_fundoConstrucao"].Value.ToString();
            txtDireitaConstruida.Text = gridViewArea.Rows[rowIndex].Cells["vl_ladoDireitoConstrucao"].Value.ToString();
            txtEsquerdaConstruida.Text = gridViewArea.Rows[rowIndex].Cells["vl_ladoEsquerdoConstrucao"].Value.ToString();
            // Totals are shown in the current culture's currency format with the "R$" symbol
            // removed. For example, 1234.5 under a culture that uses R$ gives "R$ 1.234,50", which
            // becomes "1.234,50".
            txtTotalTerreno.Text = double.Parse(gridViewArea.Rows[rowIndex].Cells["vl_totalTerreno"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            txtTotalConstruida.Text = double.Parse(gridViewArea.Rows[rowIndex].Cells["vl_totalConstruido"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();


            String irregular = gridViewArea.Rows[rowIndex].Cells["fl_irregular"].Value.ToString();
            // Only the first character counts, read as an integer: "1" gives 1 and checks the box,
            // "0" gives 0 and clears it, and an empty string falls back to 0 and also clears it.
            chbIrregular.Checked = Convert.ToBoolean((irregular.Length >= 1) ? Convert.ToInt32(irregular.Substring(0, 1)) : 0);

            // All rows are repainted to their normal colours before the current one is
            // highlighted, so at most one row carries the edit colour that getIndiceItemEdicao
            // searches for.
            ResetarBGGridViewItem(gridViewArea);
            MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192), this.gridViewArea);

            // The visible cancel button signals edit mode, and NaoExisteItemDuplicadoArea-style
            // checks rely on it to skip the duplicate test when a row is being changed in place.
            btnCancelarArea.Visible = true;
        }
        /// <summary>
        /// Copies the current fee row's tribute key, name and formula into the inputs and flags it
        /// as the row being edited, using the same highlight-and-cancel-button pattern as the area
        /// grid.
        /// </summary>
        private void EditarGridViewTaxaAdicional()
        {
            int rowIndex = gridViewTaxaAdicional.CurrentCell.RowIndex;
            dlTributo.SelectedValue = gridViewTaxaAdicional.Rows[rowIndex].Cells["sq_tributo"].Value.ToString();
            dlTributo.SelectedText = gridViewTaxaAdicional.Rows[rowIndex].Cells["nm_tributo"].Value.ToString();
            txtFormulaTaxaAdicional.Text = gridViewTaxaAdicional.Rows[rowIndex].Cells["ds_formula"].Value.ToString();

            ResetarBGGridViewItem(gridViewTaxaAdicional);
            MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192), this.gridViewTaxaAdicional);

            btnCancelarTaxaAdicional.Visible = true;
        }
        /// <summary>
        /// Loads the current market-value row into the inputs. The year goes to the combo's text,
        /// and the percentage and the total value are formatted like currencies without the symbol.
        /// </summary>
        private void EditarGridViewValorVenal()
        {
            int rowIndex = gridViewValorVenal.CurrentCell.RowIndex;
            cbbAno.Text = gridViewValorVenal.Rows[rowIndex].Cells["dt_ano"].Value.ToString();
            txtPercCorrecaoValorVenal.Text = double.Parse(gridViewValorVenal.Rows[rowIndex].Cells["nu_percentualAtualizacao"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            txtValorVenal.Text = double.Parse(gridViewValorVenal.Rows[rowIndex].Cells["vl_imovel"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();

            // Land and building values may be DBNull or empty, because AdicionarItensValorVenal
            // leaves them unset or stores DBNull when their boxes are blank. In those cases the
            // box is cleared instead of being parsed.
            if (gridViewValorVenal.Rows[rowIndex].Cells["vl_terreno"].Value != null && !String.IsNullOrEmpty(gridViewValorVenal.Rows[rowIndex].Cells["vl_terreno"].Value.ToString()))
            {
                txtValorTerreno.Text = double.Parse(gridViewValorVenal.Rows[rowIndex].Cells["vl_terreno"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                txtValorTerreno.Text = String.Empty;
            }
            if (gridViewValorVenal.Rows[rowIndex].Cells["vl_construcao"].Value != null && !String.IsNullOrEmpty(gridViewValorVenal.Rows[rowIndex].Cells["vl_construcao"].Value.ToString()))
            {
                txtValorConstrucao.Text = double.Parse(gridViewValorVenal.Rows[rowIndex].Cells["vl_construcao"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            }
            else
            {
                txtValorConstrucao.Text = String.Empty;
            }

            ResetarBGGridViewItem(gridViewValorVenal);
            MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192), this.gridViewValorVenal);

            btnCancelarValorVenal.Visible = true;
        }
        /// <summary>
        /// Loads the current owner row into the owner selector and quota box. It also stores the
        /// owner's tax ID in the form-level field cpfCnpjContribuinte for use elsewhere.
        /// </summary>
        private void EditarGridViewProprietario()
        {
            int rowIndex = gridViewProprietario.CurrentCell.RowIndex;
            dlProprietario.SelectedValue = gridViewProprietario.Rows[rowIndex].Cells["sq_contribuinte"].Value.ToString();
            dlProprietario.SelectedText = gridViewProprietario.Rows[rowIndex].Cells["nm_contribuinteProprietario"].Value.ToString();
            txtQuota.Text = gridViewProprietario.Rows[rowIndex].Cells["nu_percentualQuota"].Value.ToString();
            cpfCnpjContribuinte = gridViewProprietario.Rows[rowIndex].Cells["nu_cpfCnpjContribuinte"].Value.ToString();

            ResetarBGGridViewItem(gridViewProprietario);
            MudarBGCell(rowIndex, Color.FromArgb(255, 255, 192), this.gridViewProprietario);

            btnCancelarProprietario.Visible = true;
        }

        /// <summary>
        /// KeyDown fires before the key changes the text, so the recalculation is posted with
        /// BeginInvoke. It then runs after the keystroke has been applied and reads the updated
        /// text. All four land side boxes share this pattern.
        /// </summary>
        private void txtFrenteTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaTerreno));
        }

        private void txtFundoTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaTerreno));
        }

        private void txtDireitaTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaTerreno));
        }

        private void txtEsquerdaTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaTerreno));
        }

        /// <summary>
        /// Same deferred recalculation for the four built-area side boxes, which run
        /// calculaAreaConstruida instead.
        /// </summary>
        private void txtFrenteConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaConstruida));
        }

        private void txtFundoConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaConstruida));
        }

        private void txtDireitaConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaConstruida));
        }

        private void txtEsquerdaConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaConstruida));
        }

        /// <summary>
        /// Binds the year combo to the parameter table of the current company CNPJ, using dt_ano as
        /// both value and display. The default year is selected only after DataSource and
        /// ValueMember are set, so the value can be matched against the bound rows.
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable hshParametro = new Hashtable();
            hshParametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dt = Parametros.Consultar(null, hshParametro);

            this.cbbAno.DataSource = dt;
            this.cbbAno.ValueMember = "dt_ano";
            this.cbbAno.DisplayMember = "dt_ano";
            this.cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void getCartorio()
        {
            Hashtable hshParams = new Hashtable();
            hshParams["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dtCartorio = Cartorio.Consultar(null, hshParams);

            // A blank row is inserted at position 0 before binding, so the registry combo offers
            // an empty first choice.
            DataRow dr = dtCartorio.NewRow();
            dr["nm_cartorio"] = "";
            dtCartorio.Rows.InsertAt(dr, 0);
            cbbCartorio.DataSource = dtCartorio;
        }

        /// <summary>
        /// Returns every row of the grid to its normal striped colour. This also removes the edit
        /// highlight that marks the row under edit.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }
        /// <summary>
        /// Finds the row under edit by looking for the highlight colour in its first cell. It
        /// returns the first match, or -1 when no row is highlighted, which the Adicionar methods
        /// read as "append a new row".
        /// </summary>
        private int getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                if (view.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Paints every cell of one row. Any colour other than white is applied as given. White
        /// instead restores the alternating stripe: odd rows get Lavender and even rows White, so
        /// row 3 becomes Lavender and row 4 White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    view.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        #region Taxa Adicional
        /// <summary>
        /// Adds or updates a fee item only when Estado is 1 or 2 and the tab's required fields are
        /// filled. After a successful add, the cancel handler is reused to clear the inputs and
        /// leave edit mode, and focus returns to the tribute selector.
        /// </summary>
        private void btnAdicionarTaxaAdicional_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(this.tabTaxaAdicional, null))
                {
                    if (NaoExisteItemDuplicadoTaxaAdicional())
                    {
                        AdicionarItensTaxaAdicional();

                        btnCancelarTaxaAdicional_Click(sender, e);

                        this.dlTributo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every fee row whose checkbox column (cell 0) is ticked. Grid
        /// row i is read alongside DefaultView row i, so this depends on the grid showing the view
        /// in the same order.
        /// </summary>
        private void btnRemoverTaxaAdicional_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.DtTaxaAdicional != null)
                    {
                        // The loop walks backwards so that deleting a row does not shift the
                        // indexes of rows still to be visited.
                        for (int i = (this.DtTaxaAdicional.DefaultView.Count - 1); i >= 0; i--)
                        {
                            // A null checkbox cell counts as not ticked. Any other value is
                            // converted through its string form, so "True" removes the row.
                            bool removerRegistro = ((this.gridViewTaxaAdicional.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(this.gridViewTaxaAdicional.Rows[i].Cells[0].Value.ToString()) : false);
                            if (removerRegistro) this.DtTaxaAdicional.DefaultView[i].Delete();


                        }
                        // AcceptChanges removes the rows marked deleted from the table for good.
                        // Rebinding then refreshes the grid and its record count.
                        this.DtTaxaAdicional.AcceptChanges();
                        this.gridViewTaxaAdicional.DataSource = this.DtTaxaAdicional;

                        btnCancelarTaxaAdicional_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the cell under the mouse the current cell on any button press.
        /// EditarGridViewTaxaAdicional reads CurrentCell, so this choice decides which row it
        /// loads. Header clicks (index -1) are ignored.
        /// </summary>
        private void gridViewTaxaAdicional_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.gridViewTaxaAdicional.CurrentCell = this.gridViewTaxaAdicional.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// On a right click, selects the clicked cell and opens the shared context menu at the
        /// pointer. e.X and e.Y are relative to the cell, so they are added to the cell's display
        /// rectangle to get grid coordinates.
        /// </summary>
        private void gridViewTaxaAdicional_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as System.Windows.Forms.Control, (rect.Left + e.X), (rect.Top + e.Y));
            }
        }

        /// <summary>
        /// Creates the fee table on first use with three untyped (string) columns. If a row is
        /// highlighted, it overwrites that row through the DefaultView index and accepts the
        /// change; otherwise it appends a new row. Either way, the grid is rebound afterwards.
        /// </summary>
        private void AdicionarItensTaxaAdicional()
        {
            if (this.DtTaxaAdicional == null)
            {
                this.DtTaxaAdicional = new DataTable();
                this.DtTaxaAdicional.Columns.Add(new DataColumn("sq_tributo"));
                this.DtTaxaAdicional.Columns.Add(new DataColumn("nm_tributo"));
                this.DtTaxaAdicional.Columns.Add(new DataColumn("ds_formula"));
            }

            int rowIndex = getIndiceItemEdicao(gridViewTaxaAdicional);
            if (rowIndex >= 0)
            {
                this.DtTaxaAdicional.DefaultView[rowIndex].Row["sq_tributo"] = dlTributo.SelectedValue.Trim();
                this.DtTaxaAdicional.DefaultView[rowIndex].Row["nm_tributo"] = dlTributo.SelectedText.Trim();
                this.DtTaxaAdicional.DefaultView[rowIndex].Row["ds_formula"] = txtFormulaTaxaAdicional.Text.Trim();

                this.DtTaxaAdicional.AcceptChanges();
            }
            else
            {
                DataRow dr = this.DtTaxaAdicional.NewRow();
                dr["sq_tributo"] = dlTributo.SelectedValue.Trim();
                dr["nm_tributo"] = dlTributo.SelectedText.Trim();
                dr["ds_formula"] = txtFormulaTaxaAdicional.Text.Trim();

                this.DtTaxaAdicional.Rows.Add(dr);
            }
            this.gridViewTaxaAdicional.DataSource = this.DtTaxaAdicional;
        }

        /// <summary>
        /// Returns false and shows the repetition message when the selected tribute key already
        /// exists in the table. The check runs only when the table has rows and no row is being
        /// edited, so saving an edited row with its own key is allowed.
        /// </summary>
        private bool NaoExisteItemDuplicadoTaxaAdicional()
        {
            if (this.DtTaxaAdicional != null && !btnCancelarTaxaAdicional.Visible)
            {
                if ((this.DtTaxaAdicional.Rows.Count != 0))
                {
                    // The key is joined unquoted into a DataTable.Select filter, for example
                    // "sq_tributo = 15".
                    if (this.DtTaxaAdicional.Select("sq_tributo = " + dlTributo.SelectedValue.Trim()).Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Refreshes the record count label after every rebind.
        /// </summary>
        private void gridViewTaxaAdicional_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosTaxaAdicional.Text = "Registros: " + gridViewTaxaAdicional.Rows.Count.ToString();
        }

        /// <summary>
        /// Ticks or clears the checkbox cell of every fee row to match the "all" checkbox, which
        /// prepares a bulk removal.
        /// </summary>
        private void chkTodosTaxaAdicional_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewTaxaAdicional.Rows.Count; i++)
                gridViewTaxaAdicional.Rows[i].Cells[0].Value = (this.chkTodosTaxaAdicional.Checked);
        }

        /// <summary>
        /// Clears the fee tab's inputs, hides the cancel button and removes the highlight. After
        /// this, the next add appends a new row and the duplicate check is active again.
        /// </summary>
        private void btnCancelarTaxaAdicional_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabTaxaAdicional);
            this.btnCancelarTaxaAdicional.Visible = false;

            ResetarBGGridViewItem(gridViewTaxaAdicional);
        }
        #endregion

        #region Valor Venal
        /// <summary>
        /// Same validate, duplicate-check, save and reset sequence as the fee tab, applied to
        /// market values and ending with focus on the year combo.
        /// </summary>
        private void btnAdicionarValorVenal_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(this.tabValorVenal, null))
                {
                    if (NaoExisteItemDuplicadoValorVenal())
                    {
                        AdicionarItensValorVenal();

                        btnCancelarValorVenal_Click(sender, e);

                        this.cbbAno.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Removes every ticked market-value row after confirmation, walking backwards over the
        /// DefaultView and assuming grid rows follow the view order.
        /// </summary>
        private void btnRemoverValorVenal_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.DtValorVenal != null)
                    {
                        for (int i = (this.DtValorVenal.DefaultView.Count - 1); i >= 0; i--)
                        {
                            bool removerRegistro = ((this.gridViewValorVenal.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(this.gridViewValorVenal.Rows[i].Cells[0].Value.ToString()) : false);
                            if (removerRegistro) this.DtValorVenal.DefaultView[i].Delete();


                        }
                        this.DtValorVenal.AcceptChanges();
                        this.gridViewValorVenal.DataSource = this.DtValorVenal;

                        btnCancelarValorVenal_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the current cell from the click, so EditarGridViewValorVenal loads the row that was
        /// pressed.
        /// </summary>
        private void gridViewValorVenal_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.gridViewValorVenal.CurrentCell = this.gridViewValorVenal.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Right-click handler that selects the cell and opens the context menu at the pointer,
        /// computed from the cell rectangle plus the cell-relative offset.
        /// </summary>
        private void gridViewValorVenal_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as System.Windows.Forms.Control, (rect.Left + e.X), (rect.Top + e.Y));
            }
        }

        /// <summary>
        /// Creates the market-value table on first use. Every column except the year is typed as
        /// double, so the text from the boxes is converted by the DataTable when assigned. If a row
        /// is highlighted, it updates that row; otherwise it appends a new one.
        /// </summary>
        private void AdicionarItensValorVenal()
        {
            if (this.DtValorVenal == null)
            {
                this.DtValorVenal = new DataTable();
                this.DtValorVenal.Columns.Add(new DataColumn("dt_ano"));
                this.DtValorVenal.Columns.Add(new DataColumn("nu_percentualAtualizacao", Type.GetType("System.Double")));
                this.DtValorVenal.Columns.Add(new DataColumn("vl_imovel", Type.GetType("System.Double")));
                this.DtValorVenal.Columns.Add(new DataColumn("vl_terreno", Type.GetType("System.Double")));
                this.DtValorVenal.Columns.Add(new DataColumn("vl_construcao", Type.GetType("System.Double")));
            }

            int rowIndex = getIndiceItemEdicao(gridViewValorVenal);
            if (rowIndex >= 0)
            {
                this.DtValorVenal.DefaultView[rowIndex].Row["dt_ano"] = this.cbbAno.Text;
                this.DtValorVenal.DefaultView[rowIndex].Row["nu_percentualAtualizacao"] = this.txtPercCorrecaoValorVenal.Text;
                this.DtValorVenal.DefaultView[rowIndex].Row["vl_imovel"] = this.txtValorVenal.Text;
                // An empty land or building box stores DBNull on update. This replaces any earlier
                // value, and EditarGridViewValorVenal then shows it as an empty box.
                if (!String.IsNullOrEmpty(this.txtValorTerreno.Text))
                {
                    this.DtValorVenal.DefaultView[rowIndex].Row["vl_terreno"] = this.txtValorTerreno.Text;
                }
                else
                {
                    this.DtValorVenal.DefaultView[rowIndex].Row["vl_terreno"] = DBNull.Value;
                }
                if (!String.IsNullOrEmpty(this.txtValorConstrucao.Text))
                {
                    this.DtValorVenal.DefaultView[rowIndex].Row["vl_construcao"] = this.txtValorConstrucao.Text;
                }
                else
                {
                    this.DtValorVenal.DefaultView[rowIndex].Row["vl_construcao"] = DBNull.Value;
                }

                this.DtValorVenal.AcceptChanges();
            }
            else
            {
                DataRow dr = this.DtValorVenal.NewRow();

                dr["dt_ano"] = this.cbbAno.Text;
                dr["nu_percentualAtualizacao"] = this.txtPercCorrecaoValorVenal.Text;
                dr["vl_imovel"] = this.txtValorVenal.Text;
                // On insert, a blank land or building value is simply not assigned, so the new row
                // keeps the column's default null.
                if (!String.IsNullOrEmpty(this.txtValorTerreno.Text))
                {
                    dr["vl_terreno"] = this.txtValorTerreno.Text;
                }
                if (!String.IsNullOrEmpty(this.txtValorConstrucao.Text))
                {
                    dr["vl_construcao"] = this.txtValorConstrucao.Text;
                }

                this.DtValorVenal.Rows.Add(dr);
            }
            this.gridViewValorVenal.DataSource = this.DtValorVenal;
        }
        /// <summary>
        /// Blocks adding a year that already exists in the table unless a row is under edit. The
        /// year text is joined unquoted into the filter, for example "dt_ano = 2024".
        /// </summary>
        private bool NaoExisteItemDuplicadoValorVenal()
        {
            if (this.DtValorVenal != null && !btnCancelarValorVenal.Visible)
            {
                if ((this.DtValorVenal.Rows.Count != 0))
                {
                    if (this.DtValorVenal.Select("dt_ano = " + this.cbbAno.Text.Trim()).Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the number of grid rows after each rebind.
        /// </summary>
        private void gridViewValorVenal_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosValorVenal.Text = "Registros: " + gridViewValorVenal.Rows.Count.ToString();
        }

        /// <summary>
        /// Applies the "all" checkbox state to the checkbox cell of every market-value row.
        /// </summary>
        private void chkTodosValorVenal_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewValorVenal.Rows.Count; i++)
                gridViewValorVenal.Rows[i].Cells[0].Value = (this.ckbTodosValorVenal.Checked);
        }

        /// <summary>
        /// Clears the market-value inputs, hides the cancel button and removes the edit highlight,
        /// so the next add creates a new row.
        /// </summary>
        private void btnCancelarValorVenal_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(this.tabValorVenal);
            this.btnCancelarValorVenal.Visible = false;

            ResetarBGGridViewItem(gridViewValorVenal);
        }
        #endregion

        #region Área
        /// <summary>
        /// Validates the area tab, checks for duplicates, then saves the area. Calling the cancel
        /// handler afterwards clears the inputs and ends edit mode, and focus returns to the
        /// description box.
        /// </summary>
        private void btnAdicionarArea_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (RequiredControls.IsValid(this.tabArea, null))
                {
                    if (NaoExisteItemDuplicadoArea())
                    {
                        AdicionarItensArea();

                        btnCancelarArea_Click(sender, e);

                        this.txtDescricaoArea.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Removes every ticked area row after confirmation. The loop runs backwards so that
        /// deletions do not move rows not yet checked, and AcceptChanges plus rebinding make the
        /// removal final and visible.
        /// </summary>
        private void btnRemoverArea_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.DtArea != null)
                    {
                        for (int i = (this.DtArea.DefaultView.Count - 1); i >= 0; i--)
                        {
                            bool removerRegistro = ((this.gridViewArea.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(this.gridViewArea.Rows[i].Cells[0].Value.ToString()) : false);
                            if (removerRegistro) this.DtArea.DefaultView[i].Delete();


                        }
                        this.DtArea.AcceptChanges();
                        this.gridViewArea.DataSource = this.DtArea;

                        btnCancelarArea_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the current cell from the pressed cell, so EditarGridViewArea reads the row the
        /// user clicked.
        /// </summary>
        private void gridViewArea_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.gridViewArea.CurrentCell = this.gridViewArea.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Right-click handler for the area grid that selects the cell and shows the shared context
        /// menu at the pointer position inside the grid.
        /// </summary>
        private void gridViewArea_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as System.Windows.Forms.Control, (rect.Left + e.X), (rect.Top + e.Y));
            }
        }
        #endregion
    }
}
