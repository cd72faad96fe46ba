/*
 * Part of the contract form that handles certificate items and publication editing, the tab layout
 * and origin fields that follow from the chosen contract type and source, and the lookup of the
 * linked procurement process. Certificates are kept in dtCertidoes, which is bound to
 * gridCertidoes. A row being edited is marked by painting its first cell light yellow.
 * getIndiceItemEdicao finds that row again, so AdicionarCertidao overwrites it instead of adding a
 * new one. A shared context menu sends an edit request to whichever grid opened it. The DataList
 * events (AfterLoadedValueMember and AfterCleanValueMember) rearrange tabs, read-only flags and
 * required flags, and set fields such as tpModalidade, flOutraEntidade and sqLicitacao for the
 * rest of the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;


namespace Contabilis
{
    public partial class frmCadContrato : DevComponents.DotNetBar.Office2007Form
    {
        #region Certidões

        /// <summary>
        /// Rejects changes while wboxContrato is visible, which the messages call a cancelled
        /// contract, and clears the certificate entry. Otherwise it requires a certificate number
        /// and, when dates are present, checks that the expiry date falls inside the term.
        /// </summary>
        private bool ValidarCamposCertidao()
        {
            if (wboxContrato.Visible)
            {
                MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCancelarCertidao_Click(btnCancelarCertidao, null);
                return false;
            }

            // Only an empty number or the exact text "0" fails this check.
            if (string.IsNullOrEmpty(txtNumeroCertidao.Text) || txtNumeroCertidao.Text.Length > 0 && txtNumeroCertidao.Text == "0")
            {
                MessageBox.Show("O número da certidão deve ser maior ou diferente de zero", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                txtNumeroCertidao.Focus();
                return false;
            }
            DateTime dtAux;
            // The range test runs only when start, end and expiry dates are all filled and parse.
            // If any one is missing or invalid, the whole check is skipped and the method returns
            // true.
            if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out dtAux) &&
                   !string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out dtAux) &&
                    !string.IsNullOrEmpty(mskDtValidadeCertidao.Text.RemoveMask()) && DateTime.TryParse(mskDtValidadeCertidao.Text, out dtAux)){
            // The bounds are inclusive. Example: a term from 01/01 to 31/12 with expiry 31/12
            // passes; an expiry of 01/01 of the next year fails.
            if ((DateTime.Parse(mskDataInicio.Text) > DateTime.Parse(mskDtValidadeCertidao.Text) || DateTime.Parse(mskDtValidadeCertidao.Text) > DateTime.Parse(mskDataFim.Text)))
            {
                MessageBox.Show("Data de Validade está fora do período da Vigência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                mskDtValidadeCertidao.Focus();
                return false;
            }}
            return true;
        }

        /// <summary>
        /// Creates the certificate table on first use. It then either updates the row marked for
        /// editing or appends a new row, and rebinds the grid.
        /// </summary>
        private void AdicionarCertidao()
        {
            if (dtCertidoes == null)
            {
                dtCertidoes = new DataTable();
                dtCertidoes.Columns.Add(new DataColumn("nu_certidao"));
                dtCertidoes.Columns.Add(new DataColumn("dt_emissao"));
                dtCertidoes.Columns.Add(new DataColumn("dt_validade"));
                dtCertidoes.Columns.Add(new DataColumn("tp_certidao"));
                dtCertidoes.Columns.Add(new DataColumn("nm_tipoCertidao"));                
            }
            // The grid row index is used directly as the DataTable row index, so grid rows must
            // stay in table order.
            var indice = getIndiceItemEdicao(gridCertidoes);
            if (indice >= 0)
            {                
                dtCertidoes.Rows[indice]["nu_certidao"] = txtNumeroCertidao.Text;
                // An empty masked date (mask removed leaves "") is stored as DBNull rather than as
                // masked blank text.
                dtCertidoes.Rows[indice]["dt_emissao"] = string.IsNullOrEmpty(mskDtEmissaoCertidao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtEmissaoCertidao.Text.Trim();
                dtCertidoes.Rows[indice]["dt_validade"] = string.IsNullOrEmpty(mskDtValidadeCertidao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtValidadeCertidao.Text.Trim();
                dtCertidoes.Rows[indice]["tp_certidao"] = dlTipoCertidao.SelectedValue.Trim();
                dtCertidoes.Rows[indice]["nm_tipoCertidao"] = dlTipoCertidao.SelectedText.Trim();
                // Commits the edit, so the row stays Unchanged.
                dtCertidoes.AcceptChanges();
            }
            else
            {
                DataRow novaLinha = dtCertidoes.NewRow();
                novaLinha["nu_certidao"] = txtNumeroCertidao.Text;
                novaLinha["dt_emissao"] = string.IsNullOrEmpty(mskDtEmissaoCertidao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtEmissaoCertidao.Text;
                novaLinha["dt_validade"] = string.IsNullOrEmpty(mskDtValidadeCertidao.Text.RemoveMask()) ? System.DBNull.Value : (object)mskDtValidadeCertidao.Text;
                novaLinha["tp_certidao"] = dlTipoCertidao.SelectedValue.Trim();
                novaLinha["nm_tipoCertidao"] = dlTipoCertidao.SelectedText.Trim();
                dtCertidoes.Rows.Add(novaLinha);
            }
            gridCertidoes.DataSource = dtCertidoes;
        }

        /// <summary>
        /// Runs only when Estado is 1 or 2 and the contract is not cancelled. After confirmation it
        /// removes every certificate whose first-column checkbox is ticked.
        /// </summary>
        private void btnRemoverCertidao_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {                
                if (!wboxContrato.Visible)
                {
                    if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (dtCertidoes != null)
                        {
                            // Runs from last to first: deleted rows leave the DefaultView, so the
                            // rows below move up. Going backwards means only rows already visited
                            // have moved, and each index still matches its grid row.
                            for (int i = dtCertidoes.DefaultView.Count - 1; i >= 0; i--)
                            {
                                // An unset checkbox cell (null) counts as unticked.
                                var check = gridCertidoes.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridCertidoes.Rows[i].Cells[0].Value.ToString()) : false;
                                if (check)
                                {
                                    dtCertidoes.DefaultView[i].Delete();
                                }
                            }
                            dtCertidoes.AcceptChanges();
                            gridCertidoes.DataSource = dtCertidoes;
                            // Clears the entry fields and the yellow edit mark, because the marked
                            // row may have been deleted.
                            btnCancelarCertidao_Click(sender, e);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.",
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCancelarCertidao_Click(btnCancelarCertidao, null);
                }
            }
        }

        /// <summary>
        /// Leaves edit mode: fields are cleared, the cancel button is hidden and the grid's yellow
        /// mark is reset. getIndiceItemEdicao then returns -1, and the next add appends a row.
        /// </summary>
        private void btnCancelarCertidao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabCertidao);            
            btnCancelarCertidao.Visible = false;
            ResetarBGGridViewItem(gridCertidoes);
        }

        /// <summary>
        /// On right-click, moves the current cell to the clicked cell before showing the menu, so
        /// Editar reads the row under the mouse. e.X and e.Y are relative to the cell, so they are
        /// added to the cell's rectangle.
        /// </summary>
        private void gridPublicacoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                var dataGrid = (DataGridView)sender;
                dataGrid.CurrentCell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = dataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(dataGrid, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridCertidoes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                var dataGrid = (DataGridView)sender;
                dataGrid.CurrentCell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = dataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(dataGrid, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// One context menu serves both grids. SourceControl tells which grid opened it, and the
        /// grid's Name selects the editor.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var menuItem = (ToolStripDropDownItem)sender;
            var contextMenu = (ContextMenuStrip)menuItem.Owner;
            var gridView = (DataGridView)contextMenu.SourceControl;
            if (gridView.Rows.Count > 0)
            {
                switch (gridView.Name)
                {
                    case "gridPublicacoes":
                        EditarGridViewPublicacoes();
                        break;
                    case "gridCertidoes":
                        EditarGridViewCertidoes();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the current certificate row into the entry fields and paints it light yellow.
        /// That color is the marker that getIndiceItemEdicao and NaoExisteItemDuplicado look for.
        /// </summary>
        private void EditarGridViewCertidoes()
        {
            var linha = gridCertidoes.CurrentCell.RowIndex;
            txtNumeroCertidao.Text = gridCertidoes.Rows[linha].Cells["nu_certidao"].Value.ToString();
            mskDtEmissaoCertidao.Text = gridCertidoes.Rows[linha].Cells["dt_emissao"].Value.ToString();
            mskDtValidadeCertidao.Text = gridCertidoes.Rows[linha].Cells["dt_validade"].Value.ToString();
            dlTipoCertidao.SelectedValue = gridCertidoes.Rows[linha].Cells["tp_certidao"].Value.ToString();
            dlTipoCertidao.SelectedText = gridCertidoes.Rows[linha].Cells["nm_tipoCertidao"].Value.ToString();
            ResetarBGGridViewItem(gridCertidoes);
            // Any previous mark is reset before the new one is painted.
            MudarBGCell(linha, Color.FromArgb(255, 255, 192), gridCertidoes);
            btnCancelarCertidao.Visible = true;
        }

        /// <summary>
        /// Same as EditarGridViewCertidoes, but for publications. The visible btnCancelarPub marks
        /// publication edit mode.
        /// </summary>
        private void EditarGridViewPublicacoes()
        {
            var linha = gridPublicacoes.CurrentCell.RowIndex;
            mskPubContrato.Text = gridPublicacoes.Rows[linha].Cells["dt_publicacao"].Value.ToString();
            dlVeiculo.SelectedValue = gridPublicacoes.Rows[linha].Cells["tp_publicacao"].Value.ToString();
            dlVeiculo.SelectedText = gridPublicacoes.Rows[linha].Cells["nm_tipoPublicacao"].Value.ToString();
            txtDsPublicacao.Text = gridPublicacoes.Rows[linha].Cells["ds_publicacao"].Value.ToString();
            ResetarBGGridViewItem(gridPublicacoes);
            MudarBGCell(linha, Color.FromArgb(255, 255, 192), gridPublicacoes);
            btnCancelarPub.Visible = true;
        }
        
        /// <summary>
        /// Any mouse button moves the current cell, so the row that the edit and remove logic reads
        /// follows the last click.
        /// </summary>
        private void gridPublicacoes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridPublicacoes.CurrentCell = gridPublicacoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridCertidoes_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridCertidoes.CurrentCell = gridCertidoes.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridCertidoes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosCertidoes.Text = "Registros: " + gridCertidoes.Rows.Count;
        }

        /// <summary>
        /// Returns the first row whose first cell has the light-yellow edit color, or -1 if no row
        /// has it. The color is the only record of which row is being edited.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void chkTodasPublicacoes_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPublicacoes.Rows.Count; i++)
            {
                gridPublicacoes.Rows[i].Cells[0].Value = chkTodasPublicacoes.Checked;
            }
        }

        /// <summary>
        /// Ticks or clears the first-column checkbox on every certificate row.
        /// btnRemoverCertidao_Click reads those checkboxes.
        /// </summary>
        private void chkTodasCertidoes_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridCertidoes.Rows.Count; i++)
            {
                gridCertidoes.Rows[i].Cells[0].Value = chkTodasCertidoes.Checked;
            }
        }

        /// <summary>
        /// Returns false, after a message, when the filter matches any row other than the one being
        /// edited. A visible cancel button means edit mode, and the button decides which grid is
        /// checked. Example: matches at rows 0 and 2 while row 2 is edited gives false (row 0); a
        /// match only at row 2 gives true. A null table gives true.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataTable dtDados, Button botao, string filtro)
        {
            if (dtDados != null)
            {
                int indice = botao.Visible ? getIndiceItemEdicao(botao == btnCancelarPub ? gridPublicacoes : gridCertidoes) : -1;
                foreach (DataRow linha in dtDados.Select(filtro))
                {
                    if (dtDados.Rows.IndexOf(linha) == indice)
                        continue;
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;

        }

        #endregion
        #region DataList

        #region AfterLoadedValueMember

        /// <summary>
        /// Keeps the selected manager's nu_matricula in a form field.
        /// </summary>
        private void dlGestor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.nuMatriculaResponsavel = dlGestor.DataKeys["nu_matricula"].ToString();
        }

        /// <summary>
        /// The contract type's tp_subtipo decides which extra tab is shown.
        /// </summary>
        private void dlTipoContrato_AfterLoadedValueMember(object sender, EventArgs e)
        {
            string natureza = dlTipoContrato.DataKeys["tp_subtipo"].ToString();
            showTab(natureza);

        }

        /// <summary>
        /// "1" swaps Resumo for Receitas, and "2" to "6" swap Receitas for Resumo. tabAnexos is
        /// removed and re-added with the new tab, passed after it. Any other value leaves the tabs
        /// as they are.
        /// </summary>
        private void showTab(string natureza)
        {
            switch (natureza)
            {
                case "1":
                    if (tabControl.Contains(tabResumo)){
                        Funcoes.RemoverTab(tabControl, tabResumo);
                    }
                    if (!tabControl.Contains(tabReceitas))
                    {
                        Funcoes.RemoverTab(tabControl, tabAnexos);
                        Funcoes.AdicionarTab(tabControl, new [] { tabReceitas, tabAnexos });
                    }
                    break;
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                    if (tabControl.Contains(tabReceitas))
                    {
                        Funcoes.RemoverTab(tabControl, tabReceitas);
                    }
                    if (!tabControl.Contains(tabResumo))
                    {
                        Funcoes.RemoverTab(tabControl, tabAnexos);
                        Funcoes.AdicionarTab(tabControl, new [] { tabResumo, tabAnexos });
                    }
                    break;
                default:
                    break;
            }
        }

        #region Licitacao

        private void dlModalidade_AfterLoadedValueMember(object sender, EventArgs e)
        {
            setTipoModalidade();
        }

        /// <summary>
        /// Modality codes "2" and "3" set tpModalidade to the same code and turn on
        /// flDispensaInexibilidade. Any other code clears both. An empty selection changes neither.
        /// </summary>
        private void setTipoModalidade()
        {
            String before = this.tpModalidade;
            if (!string.IsNullOrEmpty(dlModalidade.SelectedValue))
            {
                switch(dlModalidade.SelectedValue)
                {
                    case "2": 
                        tpModalidade = "2"; 
                        this.flDispensaInexibilidade = true; 
                        break;
                    case "3": 
                        tpModalidade = "3"; 
                        this.flDispensaInexibilidade = true; 
                        break;
                    default: 
                        tpModalidade = string.Empty; 
                        this.flDispensaInexibilidade = false; 
                        break;
                }                
            }

            // The legal basis and process lists are cleared only when tpModalidade actually
            // changes. Example: moving from "2" to "5" sets "" and clears them; picking "2" again
            // keeps them.
            if (before != tpModalidade)
            {
                dlBaseLegal.Clear();
                dlProcesso.Clear();
            }
        }

        #endregion

        #region Origem

        /// <summary>
        /// Applies the origin's field layout, then sets flOutraEntidade only for origin "3".
        /// dlProcesso_AfterLoadedValueMember reads that flag.
        /// </summary>
        private void dlOrigemLicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            ConfigurarOrigem(dlOrigemLicitacao.SelectedValue);
            if (dlOrigemLicitacao.SelectedValue == "3")
            {
                this.flOutraEntidade = true;
            }
            else
            {
                this.flOutraEntidade = false;
            }

        }

        /// <summary>
        /// Every origin change first locks and clears all origin fields. Origins "1" and "2" reopen
        /// only the process list, as required. Origin "3" also opens the date, value and object
        /// fields and the responsible-unit list.
        /// </summary>
        private void ConfigurarOrigem(string tipo)
        {

            desabilitandoCamposTabOrigem();

            Funcoes.LimparCampo(new Control[] { 
                    mskDtAnoOrigem, 
                    mskValorOrigem, 
                    dlUnidadeResponsavel,
                    txtObjetoOrigem
                });

            if (!string.IsNullOrEmpty(tipo))
            {
                switch (tipo)
                {
                    case "1":
                    case "2": 
                        dlProcesso.ReadOnlyAll = false;
                        dlProcesso.Required = true;
                        break;
                    case "3": 
                        habilitandoCamposTabOrigem(tipo);
                        break;
                    default: 
                        break;
                }
            }
            
        }

        /// <summary>
        /// In the shown code, this is called only with "3", so dlUnidTCDispensa is hidden and
        /// optional, and dlUnidadeResponsavel is shown and required.
        /// </summary>
        private void habilitandoCamposTabOrigem(string tipo)
        {            
            dlProcesso.ReadOnlyAll = false;
            dlProcesso.Required = true;            
            mskDtAnoOrigem.ReadOnly = false;
            mskValorOrigem.ReadOnly = false;
            txtObjetoOrigem.ReadOnly = false;
            dlUnidTCDispensa.Visible = tipo.Equals("2");
            dlUnidTCDispensa.ReadOnlyAll = !tipo.Equals("2");
            dlUnidTCDispensa.Required = tipo.Equals("2");
            dlUnidadeResponsavel.Visible = tipo.Equals("3"); ;
            dlUnidadeResponsavel.ReadOnlyAll = !tipo.Equals("3");
            dlUnidadeResponsavel.Required = tipo.Equals("3");
        }

        /// <summary>
        /// Resets the origin tab to a locked state with no selections and nothing required.
        /// </summary>
        private void desabilitandoCamposTabOrigem()
        {          
            dlProcesso.ReadOnlyAll = true;
            dlProcesso.Required = false;
            dlProcesso.ReadOnlyAll = true;
            dlProcesso.Required = false;
            dlProcesso.SelectedValue = string.Empty;
            dlProcesso.SelectedText = string.Empty;
            mskDtAnoOrigem.ReadOnly = true;
            mskValorOrigem.ReadOnly = true;
            dlUnidadeResponsavel.ReadOnlyAll = true;
            dlUnidadeResponsavel.Required = false;
            dlUnidadeResponsavel.SelectedValue = string.Empty;
            dlUnidadeResponsavel.SelectedText = string.Empty;
            dlUnidTCDispensa.ReadOnlyAll = true;
            dlUnidTCDispensa.Required = false;
            dlUnidTCDispensa.SelectedValue = string.Empty;
            dlUnidTCDispensa.SelectedText = string.Empty;

            txtObjetoOrigem.Visible = true;
            txtObjetoOrigem.ReadOnly = true;
        }

        private void dlOrigemLicitacao_AfterCleanValueMember(object sender, EventArgs e)
        {
            ConfigurarOrigem(dlOrigemLicitacao.SelectedValue);
        }

        /// <summary>
        /// Reads only the first returned row. When it carries a sq_licitacao, the process keys are
        /// stored; for an origin from another entity, the responsible unit is also taken from the
        /// row. Year, object and total are filled in every case.
        /// </summary>
        private void dlProcesso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataRow row = dlProcesso.ReturnTable.Rows[0];
            if (!row["sq_licitacao"].ToString().Equals(""))
            {
                this.sqLicitacao = Int32.Parse(row["sq_licitacao"].ToString());
                this.nuCnpjEntidade = row["nu_cnpj"].ToString();
                this.dtAnoEntidade = row["dt_ano"].ToString();
                if (flOutraEntidade)
                {
                    dlUnidadeResponsavel.SelectedValue = this.nuCnpjEntidade;
                    dlUnidadeResponsavel.SelectedText = row["nm_unidGestora"].ToString();
                }
            }
            mskDtAnoOrigem.Text = row["dt_ano"].ToString();
            txtObjetoOrigem.Text = row["ds_objeto"].ToString();
            // C2 formats with two decimals and the culture's currency symbol. The "R$ " prefix is
            // then removed, so the masked field gets only the number.
            mskValorOrigem.Text = Convert.ToDouble(row["vl_total"].ToString()).ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// An empty, unparseable or zero total resets the balance to "0,00". Any other total leaves
        /// the balance as it is.
        /// </summary>
        private void mskValorTotal_Leave(object sender, EventArgs e)
        {
            double valorTotal;
            if (string.IsNullOrEmpty(mskValorTotal.Text) || !double.TryParse(mskValorTotal.Text, out valorTotal) || valorTotal == 0)
            {
                mskSaldo.Text = "0,00";
            }
        }

        #endregion
        #endregion
        #endregion
        #region DataGridView
        private void gridResumo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalGridResumo.Text = "Registros: " + gridResumo.Rows.Count;
        }

        /// <summary>
        /// Toggles the top panel of the split container and swaps the arrow image to show which way
        /// the next click will move it.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (!splitContainer.Panel1Collapsed)
            {
                btnUpDown.Image = Contabilis.Properties.Resources.btnAbaixo;
                splitContainer.Panel1Collapsed = true;
            }
            else
            {
                btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
                splitContainer.Panel1Collapsed = false;
            }
        }
        #endregion

        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlProcesso.Required = processoObrigatorioPorBaseLegal();
        }

        /// <summary>
        /// The process is required only when every loaded legal basis has fl_validarProcesso equal
        /// to "S". A null flag counts as not "S". An empty table also gives true, because no row
        /// breaks the rule.
        /// </summary>
        private Boolean processoObrigatorioPorBaseLegal()
        {
            var qtBaseLegalNaoObrigatoria = dlBaseLegal.ReturnTable.AsEnumerable().Where(row => row.Field<string>("fl_validarProcesso") != "S").ToArray();
            return qtBaseLegalNaoObrigatoria.Length == 0;
        }

        #region Busca Processo X Contrato

        /// <summary>
        /// Hides the icon on every change. When the procurement module is not integrated and a
        /// process is chosen, it looks up sqLicitacao by unit, reference year, modality and process
        /// number, and shows the icon only for a positive result.
        /// </summary>
        private void dlProcesso_ValueChanged(object sender, EventArgs e)
        {
            icoProcessoIdentificado.Visible = false;
            if (!frmPrincipal.fl_licitacaoIntegrado && !string.IsNullOrEmpty(dlProcesso.SelectedValue))
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["tp_modalidade"] = dlModalidade.SelectedValue;
                ht["nu_licitacao"] = dlProcesso.SelectedValue;

                sqLicitacao = Contrato.ObterLicitacao(ht);

                icoProcessoIdentificado.Visible = sqLicitacao > 0;
            }
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
