/*
 * Drives the detail side of the refis-type registration form. It copies the selected consultation
 * row into the edit controls and loads four child tables (parcel items, discounts, fixed due dates
 * and installment interest) into DataTables bound to DataGridViews. A child row being edited is
 * marked by painting it light yellow (255,255,192). getIndiceItemEdicao looks for that colour to
 * decide whether an add overwrites that row or appends a new one, so the paint, duplicate check,
 * add and reset must happen in that order. Adding and removing child rows only works while the
 * form is in the include or edit state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadTipoRefis : Office2007Form
    {
 
        #region btnRetornar_Click
        /// <summary>
        /// Moves from the consultation grid to editing the selected refis type: it switches state,
        /// copies each column of the current row into its control, then queues a load of the four
        /// child tables. If there are no consultation rows it goes straight back to the
        /// consultation state, and because that return happens before the try, AdicionarEvento is
        /// not called on that path.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0) { Preparar(Constante.ESTADO_CONSULTAR); return; }

            try
            {

                // The state switch comes first, and RemoverEvento runs before the controls are
                // filled. The finally block re-attaches the handlers on every path inside the try,
                // including the early return and the catch.
                Preparar(Constante.ESTADO_EDITAR);

                RemoverEvento();

                // int.Parse throws on an empty or non-numeric key. The catch below then reports it
                // and returns to the consultation state, so sqTipoRefis must be valid before the
                // child queries below can use it.
                sqTipoRefis = int.Parse(setCampoByGrid("sq_tipoRefis"));
                this.txtTipoRefis.Text = setCampoByGrid("nm_tipoRefis");
                this.mskDataInicial.Text = setCampoByGrid("dt_inicial");
                this.mskDataFinal.Text = setCampoByGrid("dt_final");
                this.txtQuantParcela.Text = setCampoByGrid("nu_maximoParcela");
                this.txtObservacao.Text = setCampoByGrid("ds_mensagem");
                this.mskArrecadacaoAte.Text = setCampoByGrid("dt_emissaoArrecadacao");
                this.mskQuantDiasVencimentoParcela.Text = setCampoByGrid("qt_diasVencimentoParcela");

                // setCampoByGrid turns a DBNull column into "" through ToString, so each numeric
                // field is tested for empty before double.Parse, which would throw on "". Under a
                // culture whose currency symbol is "R$", 12.5 formats as "R$ 12,50" and stripping
                // "R$ " leaves "12,50".
                if (!(string.IsNullOrEmpty(setCampoByGrid("nu_percJurosParcela"))))
                    this.txtPercJurosParcela.Text = double.Parse(setCampoByGrid("nu_percJurosParcela")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtPercJurosParcela.Text = "";

                if (!(string.IsNullOrEmpty(setCampoByGrid("nu_percMinimoEntrada"))))
                    this.txtPercEntrada.Text = double.Parse(setCampoByGrid("nu_percMinimoEntrada")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtPercEntrada.Text = "";
              
                if (!(string.IsNullOrEmpty(setCampoByGrid("vl_minimoEntrada"))))
                    this.txtValorEntrada.Text = double.Parse(setCampoByGrid("vl_minimoEntrada")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtValorEntrada.Text = "";

                if (!(string.IsNullOrEmpty(setCampoByGrid("vl_minimoParcelaFisica"))))
                    this.txtVlMinimoPF.Text = double.Parse(setCampoByGrid("vl_minimoParcelaFisica")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtVlMinimoPF.Text = "";

                if (!(string.IsNullOrEmpty(setCampoByGrid("vl_minimoParcelaJuridica"))))
                    this.txtVlMinimoPJ.Text = double.Parse(setCampoByGrid("vl_minimoParcelaJuridica")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtVlMinimoPJ.Text = "";

                if (!(string.IsNullOrEmpty(setCampoByGrid("vl_minimoParcelaMei"))))
                    this.txtVlMinimoMEI.Text = double.Parse(setCampoByGrid("vl_minimoParcelaMei")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtVlMinimoMEI.Text = "";

                if (!(string.IsNullOrEmpty(setCampoByGrid("vl_minimoParcelaEppMe"))))
                    this.txtVlMinimoMEEPP.Text = double.Parse(setCampoByGrid("vl_minimoParcelaEppMe")).ToString("C2").Replace("R$ ", "");
                else
                    this.txtVlMinimoMEEPP.Text = "";

                // The flag is stored as an integer: int.Parse("1") gives 1, and Convert.ToBoolean
                // gives true for any nonzero value and false for 0. An empty value leaves the box
                // unchecked.
                if (!(string.IsNullOrEmpty(setCampoByGrid("fl_tipoRefis"))))
                    chbCorrecaoMensal.Checked = Convert.ToBoolean(int.Parse(setCampoByGrid("fl_tipoRefis")));
                else
                    chbCorrecaoMensal.Checked = false;

                // The work pushed to the task manager wraps its body in BeginInvoke, so the
                // queries and the DataSource assignments run on the form's UI thread, where the
                // grids can be touched. sqTipoRefis is read from the field when the delegate runs,
                // not when it is queued.
                taskManagerTipoRefis.Push(() =>
                {
                    BeginInvoke(new Action(() =>
                    {
                        // A single TipoRefis instance keyed by company CNPJ and refis-type id
                        // serves all four queries. Each result replaces the form-level DataTable
                        // that the add and remove handlers below work on.
                        TipoRefis dml = new TipoRefis();
                        dml.NuCnpj = frmPrincipal.nu_cnpj;
                        dml.SqTiporefis = sqTipoRefis;

                        DtItens = dml.getTipoRefisItemParcela();
                        gridViewItem.DataSource = DtItens;

                        DtDesconto = dml.getTipoRefisItemDesconto();
                        gridViewDesconto.DataSource = DtDesconto;

                        DtParcelaFixa = dml.getTipoRefisParcelaFixa();
                        gridViewVencimentoFixo.DataSource = DtParcelaFixa;

                        DtJurosParcela = dml.getTipoRefisJurosParcelamento();
                        gridViewJurosParcela.DataSource = DtJurosParcela;
                    }));
                }, "Carregando dados do tipo de refis.");

                // A false result from RunWorkParallel sends the form back to the consultation
                // state. The return still passes through the finally, so events are re-attached.
                if (!taskManagerTipoRefis.RunWorkParallel())
                {
                    Preparar(Constante.ESTADO_CONSULTAR);
                    return;
                }
            }
            catch (Exception ex) 
            { 
                // Any failure while filling controls, such as a parse error, is reported through
                // Funcoes.TratarExcecao and the form drops back to the consultation state instead
                // of staying half-filled in edit mode.
                Funcoes.TratarExcecao(ex); 
                Preparar(Constante.ESTADO_CONSULTAR); 
            }
            finally 
            { 
                AdicionarEvento(); 
            }

        }

        /// <summary>
        /// Reads one column of the consultation row under the grid's current cell and returns it
        /// trimmed. It indexes DefaultView by the grid row index, so the grid must show the view in
        /// the same order. It throws if there is no current cell, and DBNull comes back as "".
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        #endregion

        #region Item Parcela Editar
        /// <summary>
        /// Loads the current parcel-item row into the entry controls and marks it for editing.
        /// Every other row is reset to its stripe colour first, so at most one row carries the
        /// yellow marker that getIndiceItemEdicao searches for.
        /// </summary>
        private void EditarGridViewItem()
        {
            int CurrentRow = gridViewItem.CurrentCell.RowIndex;
            this.cbbRegraParcela.Text = gridViewItem.Rows[CurrentRow].Cells["qt_parcela"].Value.ToString();
            // The value goes through double.Parse and currency formatting so it shows with two
            // decimals in the same style as the header fields. Here "R$" is removed and the result
            // trimmed, rather than "R$ " being removed.
            this.txtValorAte.Text = double.Parse(gridViewItem.Rows[CurrentRow].Cells["nu_valor"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            ResetarBGGridViewItem(gridViewItem);
            MudarBGCell(CurrentRow, Color.FromArgb(255, 255, 192), gridViewItem);
        }

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // The menu item does nothing on an empty grid, because EditarGridViewItem reads
            // CurrentCell, which has no row to point at.
            if (this.gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Makes any mouse press move the current cell, so the context-menu edit acts on the
            // row under the pointer. Header clicks carry negative indexes and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridViewItem.CurrentCell = this.gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Cancelling clears the entry controls on the tab and repaints every row in stripe
        /// colours. Removing the yellow marker means the next add appends instead of overwriting.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            ResetarBGGridViewItem(gridViewItem);
        }

        /// <summary>
        /// On a right click inside a cell, the handler selects that cell and opens the shared
        /// context menu at the pointer. e.X and e.Y are relative to the cell, so they are offset by
        /// the cell's display rectangle to get grid coordinates.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //verifica se clicou com o direito
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {

                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                return;
  
            }
        }

        /// <summary>
        /// Refreshes the record-count label each time the grid finishes binding, which covers the
        /// initial load and every DataSource reassignment after an add or remove.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistros.Text = "Registros: " + gridViewItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies the header checkbox state into column 0 of every row. Column 0 is the check
        /// column that the remove handlers read to decide which rows to delete.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridViewItem.Rows.Count; i++)
            {
                this.gridViewItem.Rows[i].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        private void chkTodosItensJurosParcelamento_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridViewJurosParcela.Rows.Count; i++)
            {
                this.gridViewJurosParcela.Rows[i].Cells[0].Value = chkTodosItensJurosParcela.Checked;
            }
        }

        private void chkTodosItensDesconto_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridViewDesconto.Rows.Count; i++)
            {
                this.gridViewDesconto.Rows[i].Cells[0].Value = chkTodosItensDesconto.Checked;
            }
        }

        private void chkTodosItensVencimentoFixo_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridViewVencimentoFixo.Rows.Count; i++)
            {
                this.gridViewVencimentoFixo.Rows[i].Cells[0].Value = chkTodosItensVencimentoFixo.Checked;
            }
        }


        /// <summary>
        /// Enter in the search box runs the search button handler directly, passing the button as
        /// sender.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        #endregion

        #region Desconto Editar
        /// <summary>
        /// Same edit pattern as the parcel items, for discounts: the quantity and percentage go
        /// back into the entry controls and the row is painted yellow. A later add then overwrites
        /// this row in place.
        /// </summary>
        private void EditarGridViewDesconto()
        {
            int CurrentRow = gridViewDesconto.CurrentCell.RowIndex;
            this.cbbDescontoRegra.Text = gridViewDesconto.Rows[CurrentRow].Cells["qt_parcel"].Value.ToString();
            // Example: a stored percentage of 5 becomes "R$ 5,00" under an "R$" currency culture,
            // and stripping plus trimming leaves "5,00".
            this.txtValorDescontoRegra.Text = double.Parse(gridViewDesconto.Rows[CurrentRow].Cells["nu_percentual"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            ResetarBGGridViewItem(gridViewDesconto);
            MudarBGCell(CurrentRow, Color.FromArgb(255, 255, 192), gridViewDesconto);
        }

        private void toolStripMenuDescontoEditar_Click(object sender, EventArgs e)
        {
            // Guarded for the same reason as the parcel-item menu item: editing needs a current
            // row.
            if (this.gridViewDesconto.Rows.Count > 0)
            {
                EditarGridViewDesconto();
            }
        }

        private void gridViewDesconto_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridViewDesconto.CurrentCell = this.gridViewDesconto.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicaoDesconto_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItensDesconto);
            ResetarBGGridViewItem(gridViewDesconto);
        }

        private void gridViewDesconto_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //verifica se clicou com o direito
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {

                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                return;

            }
        }

        /// <summary>
        /// Writes the entry controls into DtDesconto. If nothing was loaded yet, the table is first
        /// created with two untyped (string) columns. The yellow-marked row, when present, is
        /// updated in place; otherwise a new row is appended.
        /// </summary>
        private void AdicionarItensDesconto()
        {
            if (DtDesconto == null)
            {
                DtDesconto = new DataTable();
                DtDesconto.Columns.Add("qt_parcela");
                DtDesconto.Columns.Add("nu_percentual");
            }

            int index = getIndiceItemEdicao(gridViewDesconto);

            // The grid row index found by colour is used as a DefaultView index, so the grid and
            // the view must share the same order and filter for the right row to change.
            if (index >= 0)
            {
                DtDesconto.DefaultView[index].Row["qt_parcela"] = this.cbbDescontoRegra.Text.Trim();
                DtDesconto.DefaultView[index].Row["nu_percentual"] = this.txtValorDescontoRegra.Text;

                // AcceptChanges commits the in-place edit so the row stays Unchanged rather than
                // Modified.
                DtDesconto.AcceptChanges();

            }
            else
            {
                DataRow row = DtDesconto.NewRow();

                row["qt_parcela"] = this.cbbDescontoRegra.Text.Trim();
                row["nu_percentual"] = this.txtValorDescontoRegra.Text;

                DtDesconto.Rows.Add(row);
            }

            // Reassigning DataSource rebinds the grid, and that raises DataBindingComplete, which
            // refreshes the count label.
            gridViewDesconto.DataSource = DtDesconto;
        }

        /// <summary>
        /// Returns false, after showing the repetition message, when a new discount would repeat an
        /// existing parcel quantity. While a row is being edited (index &gt;= 0) the check is
        /// skipped, so an edited row may keep its own quantity.
        /// </summary>
        private bool NaoExisteDescontoDuplicado()
        {
            //Verifica Duplicata
            int index = getIndiceItemEdicao(gridViewDesconto);

            if (DtDesconto != null && index < 0)
            {
                // The filter is built without quotes, so the combo text is compared as a number:
                // text "3" gives "qt_parcela = 3", and that matches a stored "3".
                if (DtDesconto.Rows.Count != 0 && DtDesconto.Select("qt_parcela = " + this.cbbDescontoRegra.Text.Trim()).Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Order matters here: required-field validation, then the duplicate check, then the add.
        /// The cancel handler afterwards clears the yellow marker so the next add is treated as
        /// new.
        /// </summary>
        private void btnAdicionarDesconto_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (RequiredControls.IsValid(tabItensDesconto))
                {
                    if (NaoExisteDescontoDuplicado())
                    {
                        //Adiciona na grid de descontos
                        AdicionarItensDesconto();
                        
                        //Limpar
                        Funcoes.LimparCampo(this.txtValorDescontoRegra, this.cbbDescontoRegra);
                        btnCancelarEdicaoDesconto_Click(sender, e);
                        this.txtValorDescontoRegra.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every discount row whose column-0 check is set. The loop
        /// runs from the last view index down to 0 so that deleting a row does not shift the
        /// indexes still to be visited.
        /// </summary>
        private void btnRemoverDesconto_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtDesconto != null)
                    {
                        for (int i = DtDesconto.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // A check cell that was never touched holds null and counts as
                            // unchecked. Otherwise its value's text is parsed as a boolean.
                            bool check = gridViewDesconto.Rows[i].Cells[0].Value != null ?
                            Convert.ToBoolean(gridViewDesconto.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                                DtDesconto.DefaultView[i].Delete();

                        }
                        // AcceptChanges makes the deletions final so the rows leave the table.
                        // Rebinding and cancelling then refresh the grid and drop any edit marker.
                        DtDesconto.AcceptChanges();
                        gridViewDesconto.DataSource = DtDesconto;
                        btnCancelarEdicaoDesconto_Click(sender, e);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Keeps the discount count label in step with the grid after each rebind.
        /// </summary>
        private void gridViewDesconto_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosDesconto.Text = "Registros: " + gridViewDesconto.Rows.Count.ToString();
        }

        #region VencimentoFixo Editar
        /// <summary>
        /// Loads the selected fixed due date into the masked box and marks the row as the one being
        /// edited. Only the date column exists for this grid.
        /// </summary>
        private void EditarGridViewVencimentoFixo()
        {
            int CurrentRow = gridViewVencimentoFixo.CurrentCell.RowIndex;
            this.mskDtVencimentoFixo.Text = gridViewVencimentoFixo.Rows[CurrentRow].Cells["dt_parcelaFixa"].Value.ToString();
            ResetarBGGridViewItem(gridViewVencimentoFixo);
            MudarBGCell(CurrentRow, Color.FromArgb(255, 255, 192), gridViewVencimentoFixo);
        }

        private void toolStripMenuVencimentoFixoEditar_Click(object sender, EventArgs e)
        {
            if (this.gridViewVencimentoFixo.Rows.Count > 0)
            {
                EditarGridViewVencimentoFixo();
            }
        }

        /// <summary>
        /// Same role as the other CellMouseDown handlers: the row under the pointer becomes current
        /// before the context menu acts on it.
        /// </summary>
        private void gridViewVencimentoFixo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridViewVencimentoFixo.CurrentCell = this.gridViewVencimentoFixo.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicaoVencimentoFixo_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItensFixo);
            ResetarBGGridViewItem(gridViewVencimentoFixo);
        }

        /// <summary>
        /// Uses the same shared context menu as the other grids.
        /// </summary>
        private void gridViewVencimentoFixo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //verifica se clicou com o direito
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {

                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                return;

            }
        }

        /// <summary>
        /// Creates DtParcelaFixa with a single string column when no data was loaded. It then
        /// overwrites the yellow-marked row or appends one holding the masked date text exactly as
        /// shown.
        /// </summary>
        private void AdicionarItensVencimentoFixo()
        {
            if (DtParcelaFixa == null)
            {
                DtParcelaFixa = new DataTable();
                DtParcelaFixa.Columns.Add("dt_parcelaFixa");
            }

            int index = getIndiceItemEdicao(gridViewVencimentoFixo);

            if (index >= 0)
            {
                // The index comes from the grid colour marker and is applied to DefaultView, so
                // the two must be in the same order.
                DtParcelaFixa.DefaultView[index].Row["dt_parcelaFixa"] = this.mskDtVencimentoFixo.Text;

                DtParcelaFixa.AcceptChanges();

            }
            else
            {
                DataRow row = DtParcelaFixa.NewRow();

                row["dt_parcelaFixa"] = this.mskDtVencimentoFixo.Text;

                DtParcelaFixa.Rows.Add(row);
            }

            gridViewVencimentoFixo.DataSource = DtParcelaFixa;
        }

        /// <summary>
        /// Rejects a new fixed date that already exists. The date text is quoted in the filter, so
        /// this is an exact string comparison against the stored masked text, and differently
        /// formatted text does not match.
        /// </summary>
        private bool NaoExisteVencimentoFixoDuplicado()
        {
            //Verifica Duplicata
            int index = getIndiceItemEdicao(gridViewVencimentoFixo);

            if (DtParcelaFixa != null && index < 0)
            {
                if (DtParcelaFixa.Rows.Count != 0 && DtParcelaFixa.Select("dt_parcelaFixa = '" + this.mskDtVencimentoFixo.Text + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the fixed-date tab, checks for a duplicate, stores the date, then clears the
        /// masked box and the edit marker before returning focus for the next entry.
        /// </summary>
        private void btnAdicionarVencimentoFixo_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (RequiredControls.IsValid(tabItensFixo))
                {
                    if (NaoExisteVencimentoFixoDuplicado())
                    {
                        AdicionarItensVencimentoFixo();
                        
                        //Limpar
                        Funcoes.LimparCampo(new Control[] { this.mskDtVencimentoFixo });
                        btnCancelarEdicaoVencimentoFixo_Click(sender, e);
                        this.mskDtVencimentoFixo.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Deletes the checked fixed-date rows after confirmation, iterating backwards. It assumes
        /// grid row i and view row i refer to the same record.
        /// </summary>
        private void btnRemoverVencimentoFixo_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtParcelaFixa != null)
                    {
                        for (int i = DtParcelaFixa.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool check = gridViewVencimentoFixo.Rows[i].Cells[0].Value != null ?
                            Convert.ToBoolean(gridViewVencimentoFixo.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                                DtParcelaFixa.DefaultView[i].Delete();

                        }
                        DtParcelaFixa.AcceptChanges();
                        gridViewVencimentoFixo.DataSource = DtParcelaFixa;
                        btnCancelarEdicaoVencimentoFixo_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Refreshes the fixed-date count label after binding.
        /// </summary>
        private void gridViewVencimentoFixo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosVencimentoFixo.Text = "Registros: " + gridViewVencimentoFixo.Rows.Count.ToString();
        }

        #region JurosParcelamento Editar
        /// <summary>
        /// Loads the selected interest row into the quantity combo and the percentage box,
        /// formatting the percentage with two decimals, then marks the row yellow for in-place
        /// editing.
        /// </summary>
        private void EditarGridViewJurosParcelamento()
        {
            int CurrentRow = gridViewJurosParcela.CurrentCell.RowIndex;
            this.cbbQuantidadeJurosParcela.Text = gridViewJurosParcela.Rows[CurrentRow].Cells["qt_parcelaJuros"].Value.ToString();
            this.txtVlJurosParcela.Text = double.Parse(gridViewJurosParcela.Rows[CurrentRow].Cells["nu_percentualJuros"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            ResetarBGGridViewItem(gridViewJurosParcela);
            MudarBGCell(CurrentRow, Color.FromArgb(255, 255, 192), gridViewJurosParcela);
        }

        private void toolStripMenuJurosParcelamentoEditar_Click(object sender, EventArgs e)
        {
            if (this.gridViewJurosParcela.Rows.Count > 0)
            {
                EditarGridViewJurosParcelamento();
            }
        }

        private void gridViewJurosParcelamento_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridViewJurosParcela.CurrentCell = this.gridViewJurosParcela.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicaoJurosParcelamento_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabJurosParcela);
            ResetarBGGridViewItem(gridViewJurosParcela);
        }

        /// <summary>
        /// Right-click handling is the same as for the other child grids.
        /// </summary>
        private void gridViewJurosParcelamento_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //verifica se clicou com o direito
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {

                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(((DataGridView)sender), r.Left + e.X, r.Top + e.Y);
                return;

            }
        }

        /// <summary>
        /// Creates DtJurosParcela with percentage and quantity string columns when none was loaded.
        /// It then overwrites the marked row or appends a new one from the two entry controls.
        /// </summary>
        private void AdicionarItensJurosParcelamento()
        {
            if (DtJurosParcela == null)
            {
                DtJurosParcela = new DataTable();
                DtJurosParcela.Columns.Add("nu_percentualJuros");
                DtJurosParcela.Columns.Add("qt_parcela");
            }

            int index = getIndiceItemEdicao(gridViewJurosParcela);

            if (index >= 0)
            {
                DtJurosParcela.DefaultView[index].Row["nu_percentualJuros"] = txtVlJurosParcela.Text;
                DtJurosParcela.DefaultView[index].Row["qt_parcela"] = cbbQuantidadeJurosParcela.Text;

                DtJurosParcela.AcceptChanges();

            }
            else
            {
                DataRow row = DtJurosParcela.NewRow();

                row["nu_percentualJuros"] = txtVlJurosParcela.Text;
                row["qt_parcela"] = cbbQuantidadeJurosParcela.Text;

                DtJurosParcela.Rows.Add(row);
            }

            gridViewJurosParcela.DataSource = DtJurosParcela;
        }

        /// <summary>
        /// Rejects a new interest entry whose quantity already exists. The quoted filter compares
        /// text, so "3" matches "3" but not "03". Editing an existing row skips the check.
        /// </summary>
        private bool NaoExisteJurosParcelamentoDuplicado()
        {
            //Verifica Duplicata
            int index = getIndiceItemEdicao(gridViewJurosParcela);

            if (DtJurosParcela != null && index < 0)
            {
                if (DtJurosParcela.Rows.Count != 0 && DtJurosParcela.Select("qt_parcela = '" + this.cbbQuantidadeJurosParcela.Text + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the interest tab, checks for a duplicate quantity, stores the entry, and
        /// resets the controls and marker. Focus returns to the percentage box.
        /// </summary>
        private void btnAdicionarJurosParcelamento_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (RequiredControls.IsValid(tabJurosParcela))
                {
                    if (NaoExisteJurosParcelamentoDuplicado())
                    {
                        AdicionarItensJurosParcelamento();
                        
                        //Limpar
                        Funcoes.LimparCampo(new Control[] { this.txtVlJurosParcela });
                        btnCancelarEdicaoJurosParcelamento_Click(sender, e);
                        this.txtVlJurosParcela.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// After confirmation, removes the checked interest rows from last to first, then commits
        /// and rebinds.
        /// </summary>
        private void btnRemoverJurosParcelamento_Click(object sender, EventArgs e)
        {
            if (this.Estado == Constante.ESTADO_INCLUIR || this.Estado == Constante.ESTADO_EDITAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtJurosParcela != null)
                    {
                        for (int i = DtJurosParcela.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool check = gridViewJurosParcela.Rows[i].Cells[0].Value != null ?
                            Convert.ToBoolean(gridViewJurosParcela.Rows[i].Cells[0].Value.ToString()) : false;
                            if (check)
                                DtJurosParcela.DefaultView[i].Delete();

                        }
                        DtJurosParcela.AcceptChanges();
                        gridViewJurosParcela.DataSource = DtJurosParcela;
                        btnCancelarEdicaoJurosParcelamento_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Refreshes the interest count label after binding.
        /// </summary>
        private void gridViewJurosParcelamento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosJurosParcela.Text = "Registros: " + gridViewJurosParcela.Rows.Count.ToString();
        }

        #region Metodos Auxiliar

        /// <summary>
        /// Passes White for every row, which MudarBGCell turns into the alternating stripe. This
        /// wipes any yellow edit marker.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }

        /// <summary>
        /// Returns the first row whose column-0 background is exactly (255,255,192), or -1 if none
        /// is. Only that shade counts as the edit marker, so stripe colours never match.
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
        /// Paints every cell of one row. Any colour other than White is applied as given. White
        /// instead restores the stripe by row parity: row 3 is odd and gets Lavender, row 2 gets
        /// White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int coluna = 0; coluna < view.Columns.Count; coluna++)
            {
                if (cor != Color.White)
                {
                    view.Rows[linha].Cells[coluna].Style.BackColor = cor;
                    continue;
                }
                view.Rows[linha].Cells[coluna].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }
        #endregion

        private void Detalhe_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is requested, then lets the
        /// base form release its own resources.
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
