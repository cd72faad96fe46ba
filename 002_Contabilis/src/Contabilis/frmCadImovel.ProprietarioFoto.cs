/*
 * Handles the property-registration form's editable lists for areas and owners, its photo, the
 * factor tree, the correspondence address and the formula editor. Area and owner rows are kept in
 * DataTables that are created on first add and rebound to their grids after every change. The
 * photo is picked into pbFoto and only sent to the file store when uploadFoto runs. That call
 * relies on attachFile, which frmCadImovel_Shown creates. Background work uses
 * Task.Factory.StartNew, but each body marshals back through Invoke, so the control access happens
 * on the UI thread. Any exception is passed to Funcoes.TratarExcecao in a continuation.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex;
using _ixvivex.Dominus;
using System.Linq;

namespace Contabilis
{
    public partial class frmCadImovel : Office2007Form
    {
        #region Area

        /// <summary>
        /// Adds a new area row or overwrites the row being edited, then rebinds gridViewArea so the
        /// grid and its record count refresh.
        /// </summary>
        void AdicionarItensArea()
        {
            // The table and its schema are created only on the first add, and later calls reuse
            // it. Every column except the name and the irregular flag is typed Double.
            if (DtArea == null)
            {
                DtArea = new DataTable();
                DtArea.Columns.Add(new DataColumn("nm_areaImovel"));
                DtArea.Columns.Add(new DataColumn("vl_frenteTerreno", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_fundoTerreno", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoDireitoTerreno", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoEsquerdoTerreno", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_frenteConstrucao", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_fundoConstrucao", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoDireitoConstrucao", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_ladoEsquerdoConstrucao", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_totalTerreno", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("vl_totalConstruido", Type.GetType("System.Double")));
                DtArea.Columns.Add(new DataColumn("fl_irregular"));
            }

            // A non-negative index selects the row being edited. The index is read through
            // DefaultView, so it follows the grid's displayed order rather than raw row order.
            int linha = getIndiceItemEdicao(gridViewArea);

            if (linha >= 0)
            {
                // The trimmed text goes into Double-typed columns, so it is converted on
                // assignment. For example, "12.5" is stored as 12.5, and text that can't be
                // converted raises an exception from the DataRow.
                DtArea.DefaultView[linha].Row["nm_areaImovel"] = txtDescricaoArea.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_frenteTerreno"] = txtFrenteTerreno.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_fundoTerreno"] = txtFundoTerreno.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_ladoDireitoTerreno"] = txtDireitaTerreno.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_ladoEsquerdoTerreno"] = txtEsquerdaTerreno.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_frenteConstrucao"] = txtFrenteConstruida.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_fundoConstrucao"] = txtFundoConstruida.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_ladoDireitoConstrucao"] = txtDireitaConstruida.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_ladoEsquerdoConstrucao"] = txtEsquerdaConstruida.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_totalTerreno"] = txtTotalTerreno.Text.Trim();
                DtArea.DefaultView[linha].Row["vl_totalConstruido"] = txtTotalConstruida.Text.Trim();
                // The irregular flag is stored as the string "1" or "0", not as a boolean.
                DtArea.DefaultView[linha].Row["fl_irregular"] = ((chbIrregular.Checked) ? "1" : "0");

                // The edited values are committed immediately, so the table never holds a pending
                // row state.
                DtArea.AcceptChanges();
            }
            else
            {
                DataRow drArea = DtArea.NewRow();

                drArea["nm_areaImovel"] = txtDescricaoArea.Text.Trim();
                drArea["vl_frenteTerreno"] = txtFrenteTerreno.Text.Trim();
                drArea["vl_fundoTerreno"] = txtFundoTerreno.Text.Trim();
                drArea["vl_ladoDireitoTerreno"] = txtDireitaTerreno.Text.Trim();
                drArea["vl_ladoEsquerdoTerreno"] = txtEsquerdaTerreno.Text.Trim();
                drArea["vl_frenteConstrucao"] = txtFrenteConstruida.Text.Trim();
                drArea["vl_fundoConstrucao"] = txtFundoConstruida.Text.Trim();
                drArea["vl_ladoDireitoConstrucao"] = txtDireitaConstruida.Text.Trim();
                drArea["vl_ladoEsquerdoConstrucao"] = txtEsquerdaConstruida.Text.Trim();
                drArea["vl_totalTerreno"] = txtTotalTerreno.Text.Trim();
                drArea["vl_totalConstruido"] = txtTotalConstruida.Text.Trim();
                drArea["fl_irregular"] = ((chbIrregular.Checked) ? "1" : "0");

                DtArea.Rows.Add(drArea);
            }

            gridViewArea.DataSource = DtArea;
        }
        /// <summary>
        /// Metodo responsável por validar se existe alguma repetição
        /// dentro do DataGridView
        /// </summary>
        /// <returns></returns>
        bool NaoExisteItemDuplicadoArea()
        {
            // The check runs only while btnCancelarArea is hidden, which means no row is being
            // edited. This keeps an edited row from being flagged as a duplicate of itself.
            if (DtArea != null && !btnCancelarArea.Visible)
            {
                // Single quotes are doubled so the description is a valid filter literal, for
                // example a'b becomes 'a''b'. A match on an existing nm_areaImovel blocks the add.
                if (DtArea.Rows.Count > 0 && DtArea.Select("nm_areaImovel =    '" + txtDescricaoArea.Text.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }
        private void gridViewArea_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each rebind, so the label follows every add, edit and removal.
            lblTotalRegistrosArea.Text = "Registros: " + gridViewArea.Rows.Count.ToString();
        }
        private void chkTodosArea_CheckedChanged(object sender, EventArgs e)
        {
            // Column 0 is the selection checkbox that the removal code reads, and this loop ticks
            // or clears it on every grid row.
            for (int i = 0; i < gridViewArea.Rows.Count; i++)
            {
                gridViewArea.Rows[i].Cells[0].Value = ckbTodosArea.Checked;
            }
        }
        private void btnCancelarArea_Click(object sender, EventArgs e)
        {
            // Clears every area input, hides the cancel button and restores the grid rows'
            // background, which leaves edit mode. After this the duplicate check applies again.
            Funcoes.LimparCampo(txtDescricaoArea, txtFrenteTerreno, txtFundoTerreno,
                txtEsquerdaTerreno, txtDireitaTerreno, txtTotalTerreno, txtFrenteConstruida,
                txtFundoConstruida, txtEsquerdaConstruida, txtDireitaConstruida, txtTotalConstruida,
                chbIrregular);
            btnCancelarArea.Visible = false;
            ResetarBGGridViewItem(gridViewArea);
        }

        #endregion Area

        #region Proprietario

        /// <summary>
        /// Adding is allowed only in include or alter state. The order is: required fields on
        /// tabProprietario are validated, the duplicate check runs, the row is added, the inputs
        /// are cleared, and focus goes back to the owner picker.
        /// </summary>
        private void btnAdicionarProprietario_Click(object sender, EventArgs e)
        {
            if (Estado == eEstado.Inclusao || Estado == eEstado.Alteracao)
            {
                //Validar os controles obrigatorios
                if (RequiredControls.IsValid(tabProprietario))
                {
                    if (NaoExisteItemDuplicadoProprietario())
                    {
                        AdicionarItensProprietario();
                        btnCancelarProprietario_Click(sender, e);
                        dlProprietario.Focus();
                    }
                }
            }
        }
        private void btnRemoverProprietario_Click(object sender, EventArgs e)
        {
            // Removal is allowed only in include or alter state, and only after the user confirms.
            if (Estado == eEstado.Inclusao || Estado == eEstado.Alteracao)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtProprietario != null)
                    {
                        // The loop walks backwards so deleting a row doesn't shift the indices
                        // still to be visited. It expects grid row i and DefaultView row i to be
                        // the same record.
                        for (int i = DtProprietario.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // An unset checkbox cell counts as unchecked.
                            bool isChecked = gridViewProprietario.Rows[i].Cells[0].Value != null ?
                                Convert.ToBoolean(gridViewProprietario.Rows[i].Cells[0].Value.ToString()) : false;

                            if (isChecked)
                                DtProprietario.DefaultView[i].Delete();
                        }

                        // Committing makes the deleted rows leave the table before the grid is
                        // rebound and the inputs are cleared.
                        DtProprietario.AcceptChanges();
                        gridViewProprietario.DataSource = DtProprietario;
                        btnCancelarProprietario_Click(sender, e);
                    }
                }
            }
        }
        private void gridViewProprietario_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices mean a header was pressed, so that case is ignored. Otherwise the
            // pressed cell becomes current before the click event fires.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) //Valida a linha e a coluna clicada.
            {
                gridViewProprietario.CurrentCell = gridViewProprietario.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        private void gridViewProprietario_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                //Selecionar célula
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the cell, so they are added to the cell's rectangle
                // to place the context menu at the pointer in grid coordinates.
                Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as Control, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Works like AdicionarItensArea for owners. It creates the four-column table on first use,
        /// then overwrites the row under edit or appends a new one, and rebinds the grid.
        /// </summary>
        void AdicionarItensProprietario()
        {
            if (DtProprietario == null)
            {
                DtProprietario = new DataTable();
                DtProprietario.Columns.Add(new DataColumn("sq_contribuinte"));
                DtProprietario.Columns.Add(new DataColumn("nm_contribuinte"));
                DtProprietario.Columns.Add(new DataColumn("nu_percentualQuota"));
                DtProprietario.Columns.Add(new DataColumn("nu_cpfCnpjContribuinte"));
            }

            int linha = getIndiceItemEdicao(gridViewProprietario);

            if (linha >= 0)
            {
                // The owner's key and name come from the picker's selected value and text. The
                // CPF/CNPJ comes from the cpfCnpjContribuinte field rather than from an input
                // control.
                DtProprietario.DefaultView[linha].Row["sq_contribuinte"] = dlProprietario.SelectedValue.Trim();
                DtProprietario.DefaultView[linha].Row["nm_contribuinte"] = dlProprietario.SelectedText.Trim();
                DtProprietario.DefaultView[linha].Row["nu_percentualQuota"] = txtQuota.Text.Trim();
                DtProprietario.DefaultView[linha].Row["nu_cpfCnpjContribuinte"] = cpfCnpjContribuinte;

                DtProprietario.AcceptChanges();
            }
            else
            {
                DataRow drProprietario = DtProprietario.NewRow();

                drProprietario["sq_contribuinte"] = dlProprietario.SelectedValue.Trim();
                drProprietario["nm_contribuinte"] = dlProprietario.SelectedText.Trim();
                drProprietario["nu_percentualQuota"] = txtQuota.Text.Trim();
                drProprietario["nu_cpfCnpjContribuinte"] = cpfCnpjContribuinte;

                DtProprietario.Rows.Add(drProprietario);
            }

            gridViewProprietario.DataSource = DtProprietario;
        }
        /// <summary>
        /// Metodo responsável por validar se existe alguma repetição
        /// dentro do DataGridView
        /// </summary>
        /// <returns></returns>
        bool NaoExisteItemDuplicadoProprietario()
        {
            // The duplicate test is skipped while an owner row is being edited, so that row isn't
            // matched against itself.
            if (DtProprietario != null && !btnCancelarProprietario.Visible)
            {
                // The selected key is placed in the filter without quotes, and any existing row
                // with the same sq_contribuinte blocks the add.
                if (DtProprietario.Rows.Count > 0 && DtProprietario.Select("sq_contribuinte = " + dlProprietario.SelectedValue.Trim()).Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }
        private void gridViewProprietario_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosProprietario.Text = "Registros: " + gridViewProprietario.Rows.Count.ToString();
        }
        private void chkTodosProprietario_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewProprietario.Rows.Count; i++)
            {
                gridViewProprietario.Rows[i].Cells[0].Value = chkTodosProprietario.Checked;
            }
        }
        private void btnCancelarProprietario_Click(object sender, EventArgs e)
        {
            // Clears every input on the owner tab, hides the cancel button and resets the grid's
            // row backgrounds, which ends edit mode.
            Funcoes.LimparCampo(tabProprietario);
            btnCancelarProprietario.Visible = false;
            ResetarBGGridViewItem(gridViewProprietario);
        }

        #endregion Proprietario

        #region Foto

        private void frmCadImovel_Shown(object sender, EventArgs e)
        {
            // attachFile is created here, bound to the company's CNPJ, and configured with 800 and
            // 600 through MaxSizeImage. uploadFoto uses it, so it must not run before the form is
            // shown.
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);
        }
        private void btnIncluirFoto_Click(object sender, EventArgs e)
        {
            if (Estado == eEstado.Inclusao || Estado == eEstado.Alteracao)
            {
                // The filter limits the dialog to jpg, gif and bmp files.
                openFileDialogFoto.Filter = "jpg files (*.jpg)|*.jpg|gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp";

                if (openFileDialogFoto.ShowDialog() == DialogResult.OK)
                {
                    if (String.IsNullOrEmpty(openFileDialogFoto.FileName) == false)
                    {
                        if (openFileDialogFoto.CheckFileExists)
                        {
                            // Clearing Tag marks the picture as newly chosen. uploadFoto only
                            // uploads when Tag is null, and double-click only opens a stored file
                            // when Tag is set.
                            pbFoto.Tag = null;
                            pbFoto.ImageLocation = openFileDialogFoto.FileName;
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
        /// <summary>
        /// Recomputes the public registration number into txtNumPublico from the location fields.
        /// This happens only in include or alter state, and only when a property type is selected
        /// whose fl_rural key is empty or "0".
        /// </summary>
        private void getInscricaoImobiliaria()
        {
            if (Estado == eEstado.Inclusao || Estado == eEstado.Alteracao)
                if (!String.IsNullOrEmpty(dlTipoImovel.SelectedValue) && (String.IsNullOrEmpty(dlTipoImovel.DataKeys["fl_rural"].ToString()) || (
                        !String.IsNullOrEmpty(dlTipoImovel.DataKeys["fl_rural"].ToString()) && dlTipoImovel.DataKeys["fl_rural"].ToString() == "0")))
                {
                    void Method()
                    {
                        Invoke(new Action(() =>
                        {
                            // All location selections and the current sqImovel are passed to
                            // Imovel.getInscricaoImobiliaria under the company's CNPJ. Its result
                            // replaces the text box content.
                            txtNumPublico.Text = new Imovel
                            {
                                NuCnpj = frmPrincipal.nu_cnpj
                            }.getInscricaoImobiliaria(dlDistrito.SelectedValue.Trim(), dlSetor.SelectedValue.Trim(), dlQuadra.SelectedValue.Trim(), mskLote.Text.Trim(), mskUnidade.Text.Trim(), dlBairro.SelectedValue.Trim(), dlLogradouro.SelectedValue.Trim(), txtNumero.Text.Trim(), sqImovel.ToString().Trim(), dlSecao.SelectedValue.Trim(), dlFace.SelectedValue.Trim());
                        }));
                    }

                    // The task body just invokes back onto the UI thread, so an exception from the
                    // lookup faults the task. The continuation then reports it.
                    Task.Factory.StartNew(Method).ContinueWith((task) =>
                    {
                        if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                    });
                }
        }
        private void btnExcluirFoto_Click(object sender, EventArgs e)
        {
            // Only the displayed image is cleared here. The stored file is deleted later by
            // uploadFoto, when it sees no image but a gdFoto id.
            pbFoto.Image = null;
        }
        private void pbFoto_DoubleClick(object sender, EventArgs e)
        {
            // Tag holds a stored file reference of the form id.extension. The id part is passed as
            // the path, and the file is opened under the name Imovel.<extension>.
            if (pbFoto.Image != null && pbFoto.Tag != null)
            {
                //ObterGd
                string[] gd = pbFoto.Tag.ToString().Split('.');
                var path = gd[0];
                var extensao = gd[1];

                string file = "Imovel." + extensao;

                docGrid.OpenFile(path, file);
            }
        }
        /// <summary>
        /// Syncs the picture box with the file store through attachFile, and keeps gdFoto as the
        /// id.extension reference.
        /// </summary>
        private void uploadFoto()
        {
            // This branch runs for a picture with a null Tag, meaning it was chosen in this
            // session and not loaded from storage.
            if (pbFoto.Image != null && pbFoto.Tag == null)
            {
                // When there is no stored reference, or when a record is being included, the file
                // is uploaded as new and its FullFileId becomes gdFoto.
                if (String.IsNullOrEmpty(gdFoto) || Estado == eEstado.Inclusao)
                {
                    //Salva no StoreFile
                    gdFoto = attachFile.Upload(pbFoto.ImageLocation).FullFileId;
                }
                else if (!String.IsNullOrEmpty(gdFoto) && Estado == eEstado.Alteracao)
                {
                    //Edita no StoreFile
                    byte[] objFoto = Funcoes.BinaryToByte(pbFoto.ImageLocation);
                    // gdFoto is split on the first dot. For a reference "abc.jpg", the file id
                    // "abc" is overwritten in place with the new bytes, and the extension "jpg" is
                    // kept.
                    string fileId = gdFoto.Split('.')[0];
                    string extensao = gdFoto.Split('.')[1];

                    attachFile.UploadUpdate(objFoto, fileId, extensao);
                }
            }
            else if (pbFoto.Image == null && !String.IsNullOrEmpty(gdFoto))
            {
                //Exclui foto
                string fileId = gdFoto.Split('.')[0];
                // The picture was removed while a reference exists, so the stored file is deleted
                // and gdFoto is cleared. Running again afterwards then does nothing.
                attachFile.Excluir(fileId);

                gdFoto = null;
            }
        }
        #endregion Foto

        #region TipoFator
        /// <summary>
        /// Rebuilds tvFator for the selected property type. Each tipoFator becomes a parent node
        /// holding its factors as radio-style children, and factors already present in DtFator come
        /// up checked.
        /// </summary>
        void getCarregaListaFator()
        {
            void Method()
            {
                Invoke(new Action(() =>
                {
                    // The tree is always cleared first. If no type is selected it stays empty.
                    tvFator.Nodes.Clear();

                    if (dlTipoImovel.SelectedValue != null && !String.IsNullOrEmpty(dlTipoImovel.SelectedValue.ToString().Trim()))
                    {
                        try
                        {
                            Hashtable hs = new Hashtable();
                            hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            // The selected value must parse as an Int32, otherwise Convert throws
                            // and the error reaches the continuation.
                            hs["sq_tipoImovel"] = Convert.ToInt32(dlTipoImovel.SelectedValue.ToString());

                            dtTipoFator = TipoFator.ConsultarTipofatorFator("", hs);

                            for (int i = 0; i < dtTipoFator.Rows.Count; i++)
                            {
                                DevComponents.AdvTree.Node nohTipoFator = new DevComponents.AdvTree.Node(dtTipoFator.Rows[i]["nm_tipoFator"].ToString());
                                nohTipoFator.Name = dtTipoFator.Rows[i]["sq_tipoFator"].ToString();

                                // The query returns one row per factor, so parent nodes are looked
                                // up by name and created only the first time a tipoFator appears.
                                if (tvFator.Nodes.Find(nohTipoFator.Name, false).Length == 0)
                                {
                                    int indice = tvFator.Nodes.Add(nohTipoFator);
                                    tvFator.Nodes[indice].ImageIndex = 0;
                                    tvFator.Nodes[indice].Tag = "TipoFator";

                                    // Collects every factor of this type, ordered by type name,
                                    // from the rows already fetched.
                                    DataRow[] drFatores = dtTipoFator.Select("sq_tipoFator = '" + nohTipoFator.Name + "'", "nm_tipoFator asc");

                                    for (int j = 0; j < drFatores.Length; j++)
                                    {
                                        DevComponents.AdvTree.Node nohFator = new DevComponents.AdvTree.Node();
                                        nohFator.NodeClick += new EventHandler(NohFator_NodeClick);
                                        nohFator.Name = drFatores[j]["sq_fator"].ToString();

                                        tvFator.Nodes[indice].Nodes.Add(nohFator);
                                        // The new child is addressed as Nodes[j]. That holds
                                        // because the parent is created empty and receives exactly
                                        // one child per j in order.
                                        tvFator.Nodes[indice].Nodes[j].ImageIndex = 1;
                                        tvFator.Nodes[indice].Nodes[j].Tag = "Fator";
                                        tvFator.Nodes[indice].Nodes[j].Text = drFatores[j]["nm_fator"].ToString();
                                        tvFator.Nodes[indice].Nodes[j].CheckBoxVisible = true;
                                        // The radio-button style allows one checked factor per
                                        // parent. NohFator_NodeClick checks the node when its text
                                        // is clicked.
                                        tvFator.Nodes[indice].Nodes[j].CheckBoxStyle = eCheckBoxStyle.RadioButton;

                                        //Verificar se existe Fator já cadastrado
                                        if (DtFator != null)
                                        {
                                            // The filter matches the exact type and factor pair.
                                            // It is left applied to DtFator's DefaultView when the
                                            // loop ends.
                                            DtFator.DefaultView.RowFilter = "sq_tipoFator = " + nohTipoFator.Name + " and sq_fator = " + nohFator.Name;

                                            if (DtFator.DefaultView.Count > 0)
                                            {
                                                tvFator.Nodes[indice].Nodes[j].Checked = true;
                                            }
                                        }
                                    }
                                }
                            }

                            tvFator.ExpandAll();
                        }
                        catch (Exception ex)
                        {
                            // Only the message is kept in the new exception. It faults the task
                            // and is reported by the continuation.
                            throw new Exception(ex.Message);
                        }
                    }
                }));
            }

            Task.Factory.StartNew(Method).ContinueWith((task) =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }
        #endregion TipoFator

        //=====================METODO PARA FABRICAR O TREEVIEW DE FATORES =============================
        private void NohFator_NodeClick(Object sender, EventArgs e)
        {
            // Clicking a factor node's text checks it, the same as clicking its radio button.
            DevComponents.AdvTree.Node tvw = sender as DevComponents.AdvTree.Node;
            tvw.Checked = true;
        }
        #region Correspondencia
        /// <summary>
        /// Ticking the box copies the property's address into the correspondence fields. Unticking
        /// it changes nothing.
        /// </summary>
        private void chbCorrespondencia_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCorrespondencia.Checked)
            {
                void Method()
                {
                    Invoke(new Action(() =>
                    {
                        Hashtable hs = new Hashtable();
                        hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        // The municipality code is read from the first row of the company's
                        // management-unit query, so at least one row is expected.
                        var dtUniBase = UnidGestora.Consultar(null, hs);

                        // The field assignments below sit between RemoverEvento and
                        // AdicionarEvento. New programmatic assignments belong inside that span.
                        RemoverEvento();

                        // Country, state and city are set to fixed or company values, not copied
                        // from the property. Street, number, neighbourhood and complement are
                        // copied from it.
                        dlPais.SelectedValue = "76";
                        cbbUf.Text = frmPrincipal.sg_uf;
                        dlMunicipio.SelectedText = frmPrincipal.nm_cidade;
                        dlMunicipio.SelectedValue = dtUniBase.Rows[0]["cd_municipio"].ToString();
                        txtEndereco.Text = dlLogradouro.SelectedText;
                        txtNumeroCorrespondencia.Text = txtNumero.Text;
                        txtBairro.Text = dlBairro.SelectedText;
                        txtComplCorrespondencia.Text = txtComplemento.Text;

                        //Buscando o CEP
                        if (!String.IsNullOrEmpty(dlBairro.SelectedValue.Trim()) && !String.IsNullOrEmpty(dlLogradouro.SelectedValue.Trim()))
                        {
                            Logradouro logradouro = new Logradouro();
                            logradouro.NuCnpj = frmPrincipal.nu_cnpj;
                            logradouro.SqLogradouro = Int32.Parse(dlLogradouro.SelectedValue.Trim());
                            logradouro.SqBairro = Int32.Parse(dlBairro.SelectedValue.Trim());
                            var dtBairroLogradouroCep = logradouro.getBairroLogradouroCompleto();

                            if (dtBairroLogradouroCep.Rows.Count > 0)
                            {
                                mskCep.Text = dtBairroLogradouroCep.Rows[0]["nu_cep"].ToString();
                            }
                        }

                        AdicionarEvento();
                    }));
                }

                Task.Factory.StartNew(Method).ContinueWith((task) =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
        }
        #endregion

        /// <summary>
        /// Leaving the lot, unit or number field recomputes the registration number, so edits to
        /// these parts update it right away.
        /// </summary>
        private void mskLote_Leave(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }
        private void mskUnidade_Leave(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }
        private void txtNumero_Leave(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }

        #region TOOLS_STRUCT_PARAMETROS

        /// <summary>
        /// A formula button's Tag names the RichTextBox it writes into, which is found anywhere on
        /// the form. The button's text is the token inserted, with "Espaço _" turned into "_".
        /// </summary>
        private void btnOperacao(object sender, EventArgs e)
        {
            if (sender is Button)
            {
                string name = ((Button)sender).Name;
                string tagRichtextBox = ((Button)sender).Tag.ToString();

                Control.ControlCollection controls = this.Controls;
                Control[] pesquisa = controls.Find(tagRichtextBox, true);

                if (pesquisa[0] != null)
                {
                    int posicao = ((RichTextBox)(pesquisa[0])).SelectionStart;

                    // At position 0 InserirNaPosicao would insert nothing, so the caret is moved
                    // to the end of the text first.
                    if (posicao == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)(pesquisa[0]));
                    }

                    AnalisarFormula(((Button)sender).Text.Replace("Espaço _", "_"), (RichTextBox)(pesquisa[0]));
                    // The caret is placed one character past where it was before the insert, using
                    // the position read before any move.
                    PosicionarCursorNaPosicao((RichTextBox)(pesquisa[0]), posicao + 1);
                }
            }
        }
        private void PosicionarCursorNoFinal(RichTextBox richTextBox)
        {
            richTextBox.Focus();
            int pos = richTextBox.Text.Length;
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }
        private void PosicionarCursorNaPosicao(RichTextBox richTextBox, int pos)
        {
            richTextBox.Focus();
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }
        /// <summary>
        /// Inserts valor at the caret, then validates the formula. The first offending character is
        /// highlighted with MarcarTexto, and ResetarMarcacao runs when nothing is wrong.
        /// </summary>
        private void AnalisarFormula(string valor, RichTextBox richTextBox)
        {
            int posicaoVerificar = -1;

            // On an empty box, the first token must start with "(", "{" or a digit, otherwise the
            // box is cleared.
            if (richTextBox.Text.Trim().Equals("") && valor != null)
            {
                if (!EncontrouExpressao(valor, @"^[({0-9]"))
                {
                    richTextBox.Text = "";
                }
                else
                {
                    richTextBox.Text = richTextBox.Text + valor;

                    // In txtFormulaTaxaAdicional, a first token opening with "(" or "{" is marked
                    // at position 0. The tokens {V}, {A} and {D} are the exceptions.
                    if (richTextBox.Name.Trim().Equals("txtFormulaTaxaAdicional") && EncontrouExpressao(valor, @"^[({]") && !valor.Equals("{V}") && !valor.Equals("{A}") && !valor.Equals("{D}"))
                    {
                        posicaoVerificar = 0;
                    }
                    if (posicaoVerificar > -1)
                    {
                        MarcarTexto(posicaoVerificar, richTextBox);
                    }
                    else
                    {
                        ResetarMarcacao(richTextBox);
                    }
                }
            }
            else
            {
                if (valor != null)
                {
                    int posicao = richTextBox.SelectionStart;
                    InserirNaPosicao(richTextBox.Text, valor, posicao, richTextBox);
                    PosicionarCursorNaPosicao(richTextBox, posicao + 1);
                }

                // Checks run on the text with all spaces removed, so every marked index refers to
                // that stripped form.
                string texto = richTextBox.Text.Trim().Replace(" ", "");

                if (texto.Length > 1)
                {
                    for (int i = 0; i < texto.Length; i++)
                    {
                        if (i + 1 < texto.Length)
                        {
                            // posicaoCursor follows the pair being checked. VerificarEntradas
                            // judges each adjacent pair, and the first rejected pair marks its
                            // second character.
                            posicaoCursor = i + 1;
                            if (!VerificarEntradas(texto[i].ToString(), texto[i + 1].ToString(), richTextBox))
                            {
                                posicaoVerificar = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            // A formula that ends in "_", ".", an operator, "(" or "{" is marked
                            // at its last character.
                            if (EncontrouExpressao(texto[i].ToString(), @"^[_.+\-*/({]"))
                            {
                                posicaoVerificar = i;
                                break;
                            }
                        }
                    }

                    // More "(" than ")" overrides any mark found by the pair scan. The walk counts
                    // down every "(" and stops at the last one. For example, "(1+(2)" has two
                    // opens and one close, so the mark lands on index 3.
                    int qtdAbreChaves = ObterQtdeCaracter(richTextBox.Text, "(");
                    int qtdFechaChaves = ObterQtdeCaracter(richTextBox.Text, ")");

                    if (qtdFechaChaves < qtdAbreChaves)
                    {
                        for (int i = 0; i < texto.Length; i++)
                        {
                            if (texto[i].ToString().Equals("("))
                            {
                                qtdAbreChaves--;
                            }

                            if (qtdAbreChaves == 0)
                            {
                                posicaoVerificar = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Braces are checked the same way, but only when the parentheses are not
                        // short of closers.
                        qtdAbreChaves = ObterQtdeCaracter(richTextBox.Text, "{");
                        qtdFechaChaves = ObterQtdeCaracter(richTextBox.Text, "}");

                        if (qtdFechaChaves < qtdAbreChaves)
                        {
                            for (int i = 0; i < texto.Length; i++)
                            {
                                if (texto[i].ToString().Equals("{"))
                                {
                                    qtdAbreChaves--;
                                }

                                if (qtdAbreChaves == 0)
                                {
                                    posicaoVerificar = i;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (texto.Length == 1)
                {
                    if (EncontrouExpressao(texto[0].ToString(), @"^[_.+\-*/({]"))
                    {
                        posicaoVerificar = 0;
                    }
                }

                if (posicaoVerificar > -1)
                {
                    // The box is replaced by its stripped text before marking, so the marked index
                    // lines up with the characters shown.
                    richTextBox.Text = texto;
                    MarcarTexto(posicaoVerificar, richTextBox);
                }
                else
                {
                    ResetarMarcacao(richTextBox);
                }
            }
        }
        private bool EncontrouExpressao(string texto, string er)
        {
            var mr = Regex.IsMatch(texto, er);
            return mr;
        }
        /// <summary>
        /// Rebuilds the text with valor placed right after the character at posicao-1. For example,
        /// "ab", "+" and 1 give "a+b", and "ab", "+" and 2 give "ab+". Position 0 matches no index,
        /// so valor is not inserted.
        /// </summary>
        private void InserirNaPosicao(string texto, string valor, int posicao, RichTextBox richTextBox)
        {
            string str = "";
            for (int i = 0; i < texto.Length; i++)
            {
                if (i == posicao - 1)
                {
                    str = str + texto[i] + valor;
                }
                else
                {
                    str = str + texto[i];
                }
            }

            richTextBox.Text = str;
        }
        /// <summary>
        /// Scans from the end and returns the index where the count of non-space characters reaches
        /// qtdCaracters. For example, "a b c" with 2 gives 2. It returns 0 when the count is never
        /// reached, and the text length when qtdCaracters is 0.
        /// </summary>
        private int ObterPosicaoCaracterValido(string texto, int qtdCaracters)
        {
            int pos = 0;
            int qtd = 0;
            if (qtdCaracters != 0)
            {
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (texto[i] != ' ')
                    {
                        qtd++;
                    }
                    if (qtd == qtdCaracters)
                    {
                        pos = i;
                        break;
                    }
                }
            }
            else
            {
                pos = texto.Length;
            }

            return pos;
        }
        /// <summary>
        /// Counts the non-space characters from pos to the end. For example, "a b c" from 1 gives
        /// 2.
        /// </summary>
        private int ObterQtdeCaracteresValidos(string texto, int pos)
        {
            return texto.Substring(pos).Replace(" ", "").Length;
        }

        #endregion
    }
}
