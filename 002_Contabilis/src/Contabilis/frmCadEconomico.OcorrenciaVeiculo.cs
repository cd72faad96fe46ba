/*
 * Keeps the Ocorrencia, Veiculo and Documento item lists of the economic-registration form in
 * DataTables held by the form (DtOcorrencia, DtVeiculo, DtDocumento), binds them to their grids,
 * and holds the Servico add handler. Adding runs through a gate on Estado 1 or 2, then
 * RequiredControls on the tab, then a duplicate check, then AdicionarItens*, which builds the
 * table on first use and either updates the row at getIndiceItemEdicao or appends a new one. The
 * tab's Cancel handler then clears the inputs. Removal deletes rows whose checkbox column is
 * ticked. All grids share one contextMenuStrip, and codAutenticacao carries a value into the next
 * document update.
 */
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using ContabilisBusinessRules;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadEconomico : DevComponents.DotNetBar.Office2007Form
    {
        #region Eventos Aba Ocorrencia
        #region [gridViewOcorrencia]

        /// <summary>
        /// Deletes every Ocorrencia row whose checkbox cell (column 0) is ticked, only after a Yes
        /// answer, then clears the tab and asks getInscricaoMunicipal to recompute the municipal
        /// registration.
        /// </summary>
        private void btnRemoverOcorrencia_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtOcorrencia != null)
                    {
                        // Grid row j is assumed to show DefaultView row j; walking from the end
                        // means a deletion never shifts a position still to be visited. Example:
                        // rows 0..2 with 0 and 2 ticked delete 2 first, then 0, and index 0 still
                        // names the right row.
                        for (int j = DtOcorrencia.DefaultView.Count - 1; j >= 0; j--)
                        {
                            // A null cell counts as unticked; otherwise the cell's text
                            // ("True"/"False") is parsed by Convert.ToBoolean.
                            bool chkChecked = gridViewOcorrencia.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridViewOcorrencia.Rows[j].Cells[0].Value.ToString()) : false;

                            if (chkChecked)
                            {
                                DtOcorrencia.DefaultView[j].Delete();
                            }
                        }
                        // AcceptChanges makes the deletions final, removing the rows from the
                        // table, and leaves the remaining rows Unchanged.
                        DtOcorrencia.AcceptChanges();
                        // Reassigning DataSource re-binds the grid, which also raises
                        // DataBindingComplete and refreshes the record count.
                        gridViewOcorrencia.DataSource = DtOcorrencia;
                        // Going through the Cancel handler clears the inputs, hides the Cancel
                        // button and resets row highlighting, so no removed row stays selected for
                        // editing.
                        btnCancelarOcorrencia_Click(sender, e);
                        // getInscricaoMunicipal only does anything when inscricaoAntiga is empty
                        // or made only of zeros.
                        getInscricaoMunicipal();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the current cell to the pressed cell for any mouse button, so a following menu
        /// action works on the row under the pointer; header cells (index -1) are ignored.
        /// </summary>
        private void gridViewOcorrencia_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewOcorrencia.CurrentCell = gridViewOcorrencia.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void gridViewOcorrencia_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a data cell opens the shared context menu.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView grid = (DataGridView)sender;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];  //Select the clicked cell, for instance.
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the clicked cell, so adding the cell's display
                // origin gives grid coordinates. Example: a cell at Left 100, Top 40 clicked at
                // (5, 3) shows the menu at (105, 43).
                Rectangle rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        #endregion

        #region [Botões]



        /// <summary>
        /// Gerencia a lista de Ocorrencia, em um DataTable
        /// </summary>
        private void AdicionarItensOcorrencia()
        {
           
            // The table is created on the first add with five untyped columns, which the DataTable
            // makes string columns; later adds reuse it.
            if (DtOcorrencia == null)
            {
                DtOcorrencia = new DataTable();
                DtOcorrencia.Columns.Add(new DataColumn("tp_ocorrencia"));
                DtOcorrencia.Columns.Add(new DataColumn("dt_ocorrencia"));
                DtOcorrencia.Columns.Add(new DataColumn("nm_ocorrencia"));
                DtOcorrencia.Columns.Add(new DataColumn("dt_processo"));
                DtOcorrencia.Columns.Add(new DataColumn("nu_processo"));
                
            }

            //Verifica se exite indice para atualizar
            int IndiceItemEdicao = getIndiceItemEdicao(gridViewOcorrencia);
            // A non-negative result is used as the DefaultView position of the row to overwrite; a
            // negative one means a new row is appended.
            if (IndiceItemEdicao >= 0)
            {
                #region [ Atualizar ]
                
                // The type is stored twice: as the combo's SelectedIndex in tp_ocorrencia and as
                // its visible text in nm_ocorrencia. Index 0 has already been rejected by
                // NaoExisteItemDuplicadoOcorrencia.
                DtOcorrencia.DefaultView[IndiceItemEdicao].Row["tp_ocorrencia"] = cbbTipoOcorrencia.SelectedIndex;
                // RemoveMask tells whether any date characters were typed. An empty mask writes
                // DBNull, so editing can clear a date. A partly filled date makes DateTime.Parse
                // throw FormatException.
                if (!string.IsNullOrEmpty(mskDtOcorrencia.Text.RemoveMask()))
                {
                    DtOcorrencia.DefaultView[IndiceItemEdicao].Row["dt_ocorrencia"] = DateTime.Parse(mskDtOcorrencia.Text);
                }
                else
                {
                    DtOcorrencia.DefaultView[IndiceItemEdicao].Row["dt_ocorrencia"] = DBNull.Value;
                }
                DtOcorrencia.DefaultView[IndiceItemEdicao].Row["nm_ocorrencia"] = cbbTipoOcorrencia.Text;
                if (!string.IsNullOrEmpty(mskDtProcesso.Text.RemoveMask()))
                {
                    DtOcorrencia.DefaultView[IndiceItemEdicao].Row["dt_processo"] = DateTime.Parse(mskDtProcesso.Text);
                }
                else
                {
                    DtOcorrencia.DefaultView[IndiceItemEdicao].Row["dt_processo"] = DBNull.Value;
                }
                DtOcorrencia.DefaultView[IndiceItemEdicao].Row["nu_processo"] = txtProcesso.Text;

                // AcceptChanges runs only on the update path; rows appended below stay in the
                // Added state.
                DtOcorrencia.AcceptChanges();
                
                #endregion
            }
            else
            {
                #region [ Inserir ]

                // On insert a blank date is simply not assigned, so the column keeps DBNull, a new
                // row's default.
                DataRow drNova = DtOcorrencia.NewRow();

                drNova["tp_ocorrencia"] = cbbTipoOcorrencia.SelectedIndex;
                if (!string.IsNullOrEmpty(mskDtOcorrencia.Text.RemoveMask()))
                {
                    drNova["dt_ocorrencia"] = DateTime.Parse(mskDtOcorrencia.Text);
                }
                drNova["nm_ocorrencia"] = cbbTipoOcorrencia.Text;

                
                if (!string.IsNullOrEmpty(mskDtProcesso.Text.RemoveMask()))
                {
                    drNova["dt_processo"] = DateTime.Parse(mskDtProcesso.Text);
                }
                drNova["nu_processo"] = txtProcesso.Text;
               
                // The grid is re-bound after either path, so an edit and an insert both show up
                // right away.
                DtOcorrencia.Rows.Add(drNova);

                #endregion
            }

            //Popular o Grid
            gridViewOcorrencia.DataSource = DtOcorrencia;
            
        }

        /// <summary>
        /// Verifica se já existe Ocorrencia na lista
        /// </summary>
        /// <returns>bool</returns>
        private bool NaoExisteItemDuplicadoOcorrencia()
        {
            // A repeat is an existing row with the same type index and the same date text. The
            // check runs only when the table exists and btnCancelarOcorrencia is hidden; the
            // Cancel handler hides it again.
            if (DtOcorrencia != null)
            {
                if (!btnCancelarOcorrencia.Visible)
                {
                    if(DtOcorrencia.Rows.Count != 0)
                    { 
                        // With an empty mask the filter uses the trimmed mask text; otherwise it
                        // uses the parsed date's ToString() text.
                        string dtOcorrenciaFiltro = string.IsNullOrEmpty(mskDtOcorrencia.Text.RemoveMask()) ? mskDtOcorrencia.Text.Trim() : DateTime.Parse(mskDtOcorrencia.Text).ToString();
                        // Single quotes are doubled so the date text stays one literal inside the
                        // DataTable.Select expression.
                        DataRow[] myRows = DtOcorrencia.Select("tp_ocorrencia = " + cbbTipoOcorrencia.SelectedIndex + " and dt_ocorrencia = '" + dtOcorrenciaFiltro.Replace("'", "''") + "'");
                        if (myRows.Length != 0)  // A Ocorrencia já existe!
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

            // Index 0 counts as no type selected. This test runs even when the duplicate test was
            // skipped.
            if (cbbTipoOcorrencia.SelectedIndex == 0)
            {
                
                MessageBox.Show("Tipo Ocorrêcia Não Selecionado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbTipoOcorrencia.Focus();
                return false;
            }
            return true;
        }


        #endregion

        #region [Grid]

        private void gridViewOcorrencia_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Refreshed on every re-bind, so the label follows adds and removals.
            lblTotalRegistrosOcorrencia.Text = "Registros: " + gridViewOcorrencia.Rows.Count.ToString();
        }

        /// <summary>
        /// Sets column 0 in every grid row to the state of ckbTodosOcorrencia; the removal handler
        /// reads that column.
        /// </summary>
        private void chkTodosOcorrencia_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewOcorrencia.Rows.Count; i++)
            {
                gridViewOcorrencia.Rows[i].Cells[0].Value = ckbTodosOcorrencia.Checked;
            }
        }

        /// <summary>
        /// Used as the tail of add and remove as well as by the button, so the tab's inputs are
        /// always empty after a list change.
        /// </summary>
        private void btnCancelarOcorrencia_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabOcorrencia);
            btnCancelarOcorrencia.Visible = false;

            //Reset BackGroundColor GridViewItem
            ResetarBGGridViewItem(gridViewOcorrencia);
        }

        #endregion
        #endregion

        #region Eventos Aba Veiculo
        #region [gridViewVeiculo]

        /// <summary>
        /// Adds or updates a vehicle only in Estado 1 or 2, with valid required controls on
        /// tabVeiculo and no repeated plate. AdicionarItensVeiculo must run before the Cancel
        /// handler, because Cancel clears the fields it reads. Focus then returns to the plate
        /// field.
        /// </summary>
        private void btnAdicionarVeiculo_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (RequiredControls.IsValid(tabVeiculo))
                {
                    if (NaoExisteItemDuplicadoVeiculo())
                    {
                        AdicionarItensVeiculo();
                        btnCancelarVeiculo_Click(sender, e);
                        mskPlaca.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same removal pattern as for Ocorrencia, without the municipal-registration recompute.
        /// </summary>
        private void btnRemoverVeiculo_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtVeiculo != null)
                    {
                        // Walks backwards so a deletion never shifts a grid row that is still to
                        // be checked; grid row j must match DefaultView row j.
                        for (int j = DtVeiculo.DefaultView.Count - 1; j >= 0; j--)
                        {
                            bool chkChecked = gridViewVeiculo.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridViewVeiculo.Rows[j].Cells[0].Value.ToString()) : false;

                            if (chkChecked)
                            {
                                DtVeiculo.DefaultView[j].Delete();
                            }
                        }
                        // Makes the deletions final and leaves the rest Unchanged before the grid
                        // is re-bound.
                        DtVeiculo.AcceptChanges();
                        gridViewVeiculo.DataSource = DtVeiculo;
                        btnCancelarVeiculo_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the current cell on any button press; negative indexes are header clicks and are
        /// ignored.
        /// </summary>
        private void gridViewVeiculo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewVeiculo.CurrentCell = gridViewVeiculo.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void gridViewVeiculo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView grid = (DataGridView)sender;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];  //Select the clicked cell, for instance.
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // The cell rectangle plus the cell-relative e.X/e.Y gives the menu position in
                // grid coordinates.
                Rectangle rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        #endregion

        #region [Botões]



        /// <summary>
        /// Gerencia a lista de Veiculo, em um DataTable
        /// </summary>
        private void AdicionarItensVeiculo()
        {
            // Built on first use with 17 string columns. Its column names are what the grid
            // bindings and the Select filters below refer to.
            if (DtVeiculo == null)
            {
                DtVeiculo = new DataTable();
                DtVeiculo.Columns.Add(new DataColumn("nu_placa"));
                DtVeiculo.Columns.Add(new DataColumn("ds_cor"));
                DtVeiculo.Columns.Add(new DataColumn("nu_chassi"));
                DtVeiculo.Columns.Add(new DataColumn("nu_cnpjCooperativa"));
                DtVeiculo.Columns.Add(new DataColumn("tp_transporte"));
                DtVeiculo.Columns.Add(new DataColumn("nu_renavam"));
                DtVeiculo.Columns.Add(new DataColumn("dt_anoFabricacao"));
                DtVeiculo.Columns.Add(new DataColumn("dt_anoModelo"));
                DtVeiculo.Columns.Add(new DataColumn("nm_modelo"));
                DtVeiculo.Columns.Add(new DataColumn("tp_marca"));
                DtVeiculo.Columns.Add(new DataColumn("sq_contribuinteCondutorAux"));
                DtVeiculo.Columns.Add(new DataColumn("nm_contribuinteCondutorAux"));
                DtVeiculo.Columns.Add(new DataColumn("ds_veiculo"));
                DtVeiculo.Columns.Add(new DataColumn("ds_observacao"));
                DtVeiculo.Columns.Add(new DataColumn("fl_combustivel"));
                DtVeiculo.Columns.Add(new DataColumn("nu_autorizacaoMunicipio"));
                DtVeiculo.Columns.Add(new DataColumn("nu_autorizacaoDetran"));
            }

            // Fuel flags become a five-character string, one digit per checkbox in the order
            // Diesel, Eletrico, Etanol, Gasolina, GasNatural. Example: Diesel and Gasolina ticked
            // give "10010".
            string combustivel = chbDiesel.Checked ? "1" : "0";
            combustivel += chbEletrico.Checked ? "1" : "0";
            combustivel += chbEtanol.Checked ? "1" : "0";
            combustivel += chbGasolina.Checked ? "1" : "0";
            combustivel += chbGasNatural.Checked ? "1" : "0";

            //Verifica se exite indice para atualizar
            int IndiceItemEdicao = getIndiceItemEdicao(gridViewVeiculo);
            // A non-negative index overwrites that DefaultView row; otherwise a new row is built
            // below.
            if (IndiceItemEdicao >= 0)
            {
                #region [ Atualizar ]

                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_placa"] = mskPlaca.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["ds_cor"] = mskCor.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_chassi"] = mskChassi.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_cnpjCooperativa"] = mskCnpjCooperativa.Text.Trim();
                // tp_transporte stores the combo's SelectedIndex, while tp_marca stores
                // cbbTipoMarca's SelectedValue.
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["tp_transporte"] = cbbTipoTransporte.SelectedIndex;
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_renavam"] = txtRenavam.Text.Trim();
                // On update a blank year leaves the previous value in place rather than clearing
                // it.
                if (!string.IsNullOrEmpty(txtAnoFabricacao.Text.Trim()))
                {
                    DtVeiculo.DefaultView[IndiceItemEdicao].Row["dt_anoFabricacao"] = txtAnoFabricacao.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtAnoModelo.Text.Trim()))
                {
                    DtVeiculo.DefaultView[IndiceItemEdicao].Row["dt_anoModelo"] = txtAnoModelo.Text.Trim();
                }
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nm_modelo"] = txtModelo.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["tp_marca"] = cbbTipoMarca.SelectedValue;
                // The conductor id and name are written only when dlCondutor has a value, so an
                // edited row with none selected keeps its old conductor.
                if (dlCondutor.SelectedValue.Trim() != "")
                {
                    DtVeiculo.DefaultView[IndiceItemEdicao].Row["sq_contribuinteCondutorAux"] = dlCondutor.SelectedValue;
                    DtVeiculo.DefaultView[IndiceItemEdicao].Row["nm_contribuinteCondutorAux"] = dlCondutor.SelectedText;
                }
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["ds_veiculo"] = txtDescricaoVeiculo.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["ds_observacao"] = txtObservacaoVeiculo.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["fl_combustivel"] = combustivel;
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_autorizacaoMunicipio"] = txtAutMunicipio.Text.Trim();
                DtVeiculo.DefaultView[IndiceItemEdicao].Row["nu_autorizacaoDetran"] = txtAutDetran.Text.Trim();

                // Marks the edited row Unchanged; appended rows are not accepted here.
                DtVeiculo.AcceptChanges();

                #endregion
            }
            else
            {
                #region [ Inserir ]

                // On insert, blank years and an empty conductor leave those columns DBNull.
                DataRow drNova = DtVeiculo.NewRow();

                drNova["nu_placa"] = mskPlaca.Text.Trim();
                drNova["ds_cor"] = mskCor.Text.Trim();
                drNova["nu_chassi"] = mskChassi.Text.Trim();
                drNova["nu_cnpjCooperativa"] = mskCnpjCooperativa.Text.Trim();
                drNova["tp_transporte"] = cbbTipoTransporte.SelectedIndex;
                drNova["nu_renavam"] = txtRenavam.Text.Trim();
                if (!string.IsNullOrEmpty(txtAnoFabricacao.Text.Trim()))
                {
                    drNova["dt_anoFabricacao"] = txtAnoFabricacao.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtAnoModelo.Text.Trim()))
                {
                    drNova["dt_anoModelo"] = txtAnoModelo.Text.Trim();
                }
                drNova["nm_modelo"] = txtModelo.Text.Trim();
                drNova["tp_marca"] = cbbTipoMarca.SelectedValue;
                if (dlCondutor.SelectedValue.Trim() != "")
                {
                    drNova["sq_contribuinteCondutorAux"] = dlCondutor.SelectedValue;
                    drNova["nm_contribuinteCondutorAux"] = dlCondutor.SelectedText;
                }
                drNova["ds_veiculo"] = txtDescricaoVeiculo.Text.Trim();
                drNova["ds_observacao"] = txtObservacaoVeiculo.Text.Trim();
                drNova["fl_combustivel"] = combustivel;
                drNova["nu_autorizacaoMunicipio"] = txtAutMunicipio.Text.Trim();
                drNova["nu_autorizacaoDetran"] = txtAutDetran.Text.Trim();

                DtVeiculo.Rows.Add(drNova);

                #endregion
            }

            //Popular o Grid
            gridViewVeiculo.DataSource = DtVeiculo;
        }

        /// <summary>
        /// Verifica se já existe Veiculo na lista
        /// </summary>
        /// <returns>bool</returns>
        private bool NaoExisteItemDuplicadoVeiculo()
        {
            // A repeat is an existing row with the same trimmed plate, quotes escaped for the
            // filter. The check is skipped while btnCancelarVeiculo is visible.
            if (DtVeiculo != null)
            {
                if (!btnCancelarVeiculo.Visible)
                {
                    DataRow[] myRows = DtVeiculo.Select("nu_placa = '" + mskPlaca.Text.Trim().Replace("'", "''") + "'");
                    if (myRows.Length != 0)  // A Veiculo  e para realizados já existe!
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            // Index 0 counts as no transport type. This check runs even when the plate test was
            // skipped.
            if (cbbTipoTransporte.SelectedIndex == 0)
            {

                MessageBox.Show("Tipo Transporte Não Selecionado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbTipoTransporte.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region [Grid]

        private void gridViewVeiculo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Updated after every re-bind of the vehicle grid.
            lblTotalRegistrosVeiculo.Text = "Registros: " + gridViewVeiculo.Rows.Count.ToString();
        }

        private void chkTodosVeiculo_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after add and remove as well, leaving tabVeiculo empty and the Cancel button
        /// hidden.
        /// </summary>
        private void btnCancelarVeiculo_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabVeiculo);
            btnCancelarVeiculo.Visible = false;

            //Reset BackGroundColor GridViewItem
            ResetarBGGridViewItem(gridViewVeiculo);
        }
        #endregion
        #endregion

        #region Eventos Aba Documento
        #region [gridViewDocumento]

        /// <summary>
        /// Adds or updates a document only in Estado 1 or 2, with valid required controls on
        /// tabDocumento and a new authorization number. The Cancel handler runs after
        /// AdicionarItensDocumento because it clears the fields read there.
        /// </summary>
        private void btnAdicionarDocumento_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (RequiredControls.IsValid(tabDocumento))
                {
                    if (NaoExisteItemDuplicadoDocumento())
                    {
                        AdicionarItensDocumento();
                        btnCancelarDocumento_Click(sender, e);
                        dlGrafica.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same backward removal of ticked rows, then a rebind and a cleared tab.
        /// </summary>
        private void btnRemoverDocumento_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtDocumento != null)
                    {
                        // Grid row j must match DefaultView row j; descending order keeps pending
                        // indexes valid after each Delete.
                        for (int j = DtDocumento.DefaultView.Count - 1; j >= 0; j--)
                        {
                            bool chkChecked = gridViewDocumento.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridViewDocumento.Rows[j].Cells[0].Value.ToString()) : false;

                            if (chkChecked)
                            {
                                DtDocumento.DefaultView[j].Delete();
                            }
                        }
                        DtDocumento.AcceptChanges();
                        gridViewDocumento.DataSource = DtDocumento;
                        btnCancelarDocumento_Click(sender, e);
                    }
                }
            }
        }

        private void gridViewDocumento_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Focuses the pressed cell for any button; header clicks are ignored.
                gridViewDocumento.CurrentCell = gridViewDocumento.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void gridViewDocumento_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView grid = (DataGridView)sender;
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];  //Select the clicked cell, for instance.
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // The cell origin plus the cell-relative click point gives the menu position in
                // grid coordinates.
                Rectangle rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as DataGridView, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        #endregion

        #region [Botões]



        /// <summary>
        /// Gerencia a lista de Documento, em um DataTable
        /// </summary>
        private void AdicionarItensDocumento()
        {

            // Built on first use with 13 string columns, nu_autenticacao last.
            if (DtDocumento == null)
            {
                DtDocumento = new DataTable();
                DtDocumento.Columns.Add(new DataColumn("sq_grafica"));
                DtDocumento.Columns.Add(new DataColumn("nm_grafica"));
                DtDocumento.Columns.Add(new DataColumn("nu_autorizacao"));
                DtDocumento.Columns.Add(new DataColumn("dt_controleDocumento"));
                DtDocumento.Columns.Add(new DataColumn("nu_vias"));
                DtDocumento.Columns.Add(new DataColumn("qt_bloco"));
                DtDocumento.Columns.Add(new DataColumn("nu_serie"));
                DtDocumento.Columns.Add(new DataColumn("nu_inicial"));
                DtDocumento.Columns.Add(new DataColumn("nu_final"));
                DtDocumento.Columns.Add(new DataColumn("tp_documento"));
                DtDocumento.Columns.Add(new DataColumn("qt_folhaBloco"));
                DtDocumento.Columns.Add(new DataColumn("tp_controleDocumento"));
                DtDocumento.Columns.Add(new DataColumn("nu_autenticacao"));
            }

            //Verifica se exite indice para atualizar
            int IndiceItemEdicao = getIndiceItemEdicao(gridViewDocumento);
            if (IndiceItemEdicao >= 0)
            {
                #region [ Atualizar ]

                // The print shop's id and its display text both come from dlGrafica, trimmed.
                DtDocumento.DefaultView[IndiceItemEdicao].Row["sq_grafica"] = dlGrafica.SelectedValue.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["nm_grafica"] = dlGrafica.SelectedText.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_autorizacao"] = txtNumAutorizacao.Text;
                // An empty mask clears the date to DBNull on update; a partly typed date makes
                // DateTime.Parse throw.
                if (!string.IsNullOrEmpty(mskDtDocumento.Text.RemoveMask()))
                {
                    DtDocumento.DefaultView[IndiceItemEdicao].Row["dt_controleDocumento"] = DateTime.Parse(mskDtDocumento.Text);
                }
                else
                {
                    DtDocumento.DefaultView[IndiceItemEdicao].Row["dt_controleDocumento"] = DBNull.Value;
                }

                DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_vias"] = mskNumVias.Text.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["qt_bloco"] = mskNumBloco.Text.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_serie"] = txtSerieDocumento.Text;
                DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_inicial"] = mskInicialDocumento.Text.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_final"] = mskFinalDocumento.Text.Trim();
                // Document type and control type are stored as combo SelectedIndex values, not
                // text.
                DtDocumento.DefaultView[IndiceItemEdicao].Row["tp_documento"] = cbbTipoDocumento.SelectedIndex;
                DtDocumento.DefaultView[IndiceItemEdicao].Row["qt_folhaBloco"] = mskNumFolha.Text.Trim();
                DtDocumento.DefaultView[IndiceItemEdicao].Row["tp_controleDocumento"] = cbbControleDocumento.SelectedIndex;
                // nu_autenticacao is overwritten only on update and only when codAutenticacao
                // holds a value; the insert path never sets it.
                if (codAutenticacao != null)
                {
                    DtDocumento.DefaultView[IndiceItemEdicao].Row["nu_autenticacao"] = codAutenticacao;
                }

                DtDocumento.AcceptChanges();

                #endregion
            }
            else
            {
                #region [ Inserir ]

                DataRow drNova = DtDocumento.NewRow();

                drNova["sq_grafica"] = dlGrafica.SelectedValue.Trim();
                drNova["nm_grafica"] = dlGrafica.SelectedText.Trim();
                drNova["nu_autorizacao"] = txtNumAutorizacao.Text;
                if (!string.IsNullOrEmpty(mskDtDocumento.Text.RemoveMask()))
                {
                    drNova["dt_controleDocumento"] = DateTime.Parse(mskDtDocumento.Text);
                }
                drNova["nu_vias"] = mskNumVias.Text.Trim();
                drNova["qt_bloco"] = mskNumBloco.Text.Trim();
                drNova["nu_serie"] = txtSerieDocumento.Text;
                drNova["nu_inicial"] = mskInicialDocumento.Text.Trim();
                drNova["nu_final"] = mskFinalDocumento.Text.Trim();
                drNova["tp_documento"] = cbbTipoDocumento.SelectedIndex;
                drNova["qt_folhaBloco"] = mskNumFolha.Text.Trim();
                drNova["tp_controleDocumento"] = cbbControleDocumento.SelectedIndex;

                DtDocumento.Rows.Add(drNova);

                #endregion
            }
            // Cleared after every add, whichever path ran, so an authentication code cannot carry
            // over to the next document.
            codAutenticacao = null;
            //Popular o Grid
            gridViewDocumento.DataSource = DtDocumento;
        }

        /// <summary>
        /// Verifica se já existe Documento na lista
        /// </summary>
        /// <returns>bool</returns>
        private bool NaoExisteItemDuplicadoDocumento()
        {
            if (DtDocumento != null)
            {
                if (!btnCancelarDocumento.Visible)
                {
                    // A repeat is an existing row with the same trimmed authorization number,
                    // quotes escaped. There is no type or index check after it.
                    DataRow[] myRows = DtDocumento.Select("nu_autorizacao = '" + txtNumAutorizacao.Text.Trim().Replace("'", "''") + "' ");
                    if (myRows.Length != 0)  // A Documento  e para realizados já existe!
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }


            return true;
        }


        #endregion

        #region [Grid]

        private void gridViewDocumento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Updated after every re-bind of the document grid.
            lblTotalRegistrosDocumento.Text = "Registros: " + gridViewDocumento.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies ckbTodosDocumento into column 0 of every row for the removal handler to read.
        /// </summary>
        private void chkTodosDocumento_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewDocumento.Rows.Count; i++)
            {
                gridViewDocumento.Rows[i].Cells[0].Value = ckbTodosDocumento.Checked;
            }
        }

        /// <summary>
        /// Also runs after add and remove, so tabDocumento is emptied and the Cancel button hidden
        /// after each list change.
        /// </summary>
        private void btnCancelarDocumento_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabDocumento);
            btnCancelarDocumento.Visible = false;

            //Reset BackGroundColor GridViewItem
            ResetarBGGridViewItem(gridViewDocumento);
        }
        #endregion


        #endregion

        #region Eventos Aba Servico
        #region [gridViewServico]

        /// <summary>
        /// Same add flow as the other tabs. AplicarImagemDtServico runs after the table is updated
        /// and before the Cancel handler clears the inputs.
        /// </summary>
        private void btnAdicionarServico_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2) // Novo ou Editar
            {
                if (RequiredControls.IsValid(tabServico))
                {
                    if (NaoExisteItemDuplicadoServico())
                    {
                        AdicionarItensServico();
                        AplicarImagemDtServico();

                        btnCancelarServico_Click(sender, e);
                        dlServico.Focus();
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
