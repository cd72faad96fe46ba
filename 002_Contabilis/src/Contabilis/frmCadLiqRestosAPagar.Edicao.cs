/*
 * Manages the item grids of a form: removing checked rows from the retention and event grids,
 * loading a clicked row back into the input fields for editing, cancelling that edit, filling the
 * header from a picker dialog, and validating and adding document items. The DataTables
 * DtItensRet, DtItensSubEventoLiq and DtItensDoc are shared by the handlers, and the visible
 * cancel buttons act as the "editing a row" flag that other methods read. Most actions first check
 * that Estado is in add or alter mode. Handlers that open picker dialogs call RemoverEvento before
 * changing fields and AdicionarEvento afterwards. Row highlighting uses one light-yellow colour
 * for the edited row and a white/lavender stripe otherwise.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Contabilis.Properties;

using ContabilisBusinessRules;

using DevComponents.DotNetBar;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Acts only in add or alter state and only after the user confirms, then removes the
        /// checked rows from whichever item tab is selected. The checkbox is read from grid row i
        /// while the deletion goes through DefaultView[i], so the grid rows and the table's default
        /// view must have the same count and order.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Tipo_Estado.Adicionar || Estado == (int)Tipo_Estado.Alterar)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?",
                       "CONFIRMAÇÃO",
                          MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (paginasItem.SelectedTab == tabRetencao)
                    {
                        try
                        {
                            // Scans from the last row to the first so that deleting a row does not
                            // shift the indexes of rows not yet visited.
                            for (int i = DtItensRet.Rows.Count - 1; i >= 0; i--)
                            {
                                // A null checkbox cell counts as unchecked; any other value is
                                // converted through its text, so a value that is not
                                // "True"/"False" throws and ends up in the catch below.
                                bool selecionado = gridViewRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                                if (selecionado) DtItensRet.DefaultView[i].Delete();
                            }

                            // AcceptChanges commits the deletions so the deleted rows actually
                            // leave the table before the grid is rebound and the total is
                            // recomputed.
                            DtItensRet.AcceptChanges();
                            gridViewRetencao.DataSource = DtItensRet;

                            // The retained total is recomputed from the remaining rows by
                            // getValorRetencao, formatted with the current culture's currency
                            // pattern and stripped of the "R$ " prefix so only the number lands in
                            // the masked box.
                            mskValorRetido.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                    }
                    else if (paginasItem.SelectedTab == tabEventoLiquidacao)
                    {
                        // Same reverse scan as the retention branch, but with no try/catch, so a
                        // conversion error here propagates to the caller.
                        for (int i = DtItensSubEventoLiq.Rows.Count - 1; i >= 0; i--)
                        {
                            bool selecionado = gridViewEventoLiq.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewEventoLiq.Rows[i].Cells[0].Value.ToString()) : false;
                            if (selecionado) DtItensSubEventoLiq.DefaultView[i].Delete();
                        }

                        DtItensSubEventoLiq.AcceptChanges();
                        gridViewEventoLiq.DataSource = DtItensSubEventoLiq;

                        // Once the last event row is gone this re-enables the subevent selector.
                        bloquearEventoPcasp();
                    }
                }
            }
        }

        /// <summary>
        /// The subevent selector is enabled only when DtItensSubEventoLiq is null or empty, so once
        /// an event item exists the subevent is locked until every event row has been removed or
        /// the table is cleared.
        /// </summary>
        private void bloquearEventoPcasp()
        {
            bool ativo = DtItensSubEventoLiq == null || DtItensSubEventoLiq.Rows.Count <= 0 ? true : false;
            dlSubEvento.Enabled = ativo;
        }

        /// <summary>
        /// Passing White tells MudarBGCell to restore the default stripe, so this removes any
        /// highlight from every row.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                this.MudarBGCell(grd, i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// White is treated as "restore default": odd rows get Lavender and even rows White, e.g.
        /// linha 3 becomes Lavender and linha 4 White. Any other colour is painted on every cell of
        /// the row.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, System.Drawing.Color cor)
        {
            for (int j = 0; j < grd.Columns.Count; j++)
            {
                if (cor != System.Drawing.Color.White)
                {
                    grd.Rows[linha].Cells[j].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[j].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Undoes an edit started from the context menu on the current tab: clears its inputs,
        /// hides its cancel button (ending edit mode) and restores the row stripes. The document
        /// tab is not handled here.
        /// </summary>
        private void CancelarEdicao()
        {
            if (paginasItem.SelectedTab == tabRetencao)
            {
                Funcoes.LimparCampo(tabRetencao);
                btnCancelarRetencao.Visible = false;
                // The account box was disabled when a retention row was loaded for editing; it is
                // re-enabled here.
                mskContaRetencao.Enabled = true;

                this.ResetarBGGridViewItem(gridViewRetencao);
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                Funcoes.LimparCampo(tabEventoLiquidacao);
                lblItemSubEvento.Text = "";
                btnCancelarEventoLiq.Visible = false;

                this.ResetarBGGridViewItem(gridViewEventoLiq);
                // Recomputes whether the subevent selector may be used, since clearing the tab may
                // have touched it.
                bloquearEventoPcasp();
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        /// <summary>
        /// On a right-click over a data cell the cell becomes current and selected, so the context
        /// menu's Editar acts on that row. e.X and e.Y are relative to the cell, so the cell
        /// rectangle's left and top are added to turn them into grid coordinates for the menu.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                System.Drawing.Rectangle r = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as DataGridView, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// Any mouse button on a data cell moves the current cell, so CurrentCell.RowIndex in
        /// toolStripMenuEditar_Click points at the clicked row; header clicks (index -1) are
        /// ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Loads the current row of the selected tab's grid into the input fields, paints that row
        /// light yellow and shows the tab's cancel button, which marks the row as being edited
        /// until CancelarEdicao or an add clears it.
        /// </summary>
        private void toolStripMenuEditar_Click(object sender, EventArgs e)
        {
            int linha;
            // The document branch also requires the context menu to have been opened from
            // gridViewDocumento; SourceControl is cast directly, so the menu is assumed to be
            // shown only over a DataGridView.
            if (paginasItem.SelectedTab == tabDocumento && ((DataGridView)contextMenuStrip.SourceControl).Name == gridViewDocumento.Name)
            {
                if (DtItensDoc != null && DtItensDoc.Rows.Count > 0)
                {
                    linha = gridViewDocumento.CurrentCell.RowIndex;

                    // Maps the stored type code back to a combo index, the inverse of
                    // obterTipoDoc: "99" gives index 6, any other code gives the code minus one,
                    // e.g. "03" gives 2. The branches below pick fields by
                    // paginasTiposDocs.SelectedTab, not by this index.
                    cbbTipoDoc.SelectedIndex = gridViewDocumento.Rows[linha].Cells["tp_documento"].Value.ToString() == "99" ? 6 : Int32.Parse(gridViewDocumento.Rows[linha].Cells["tp_documento"].Value.ToString()) - 1;
                    ResetarBGGridViewItem(gridViewDocumento);

                    #region Folha
                    if (paginasTiposDocs.SelectedTab == tabFolha)
                    {
                        mskDataFolha.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        // Amounts are stored as currency text, so the "R$ " prefix is removed, the
                        // rest parsed as a double with the current culture and re-formatted
                        // without the symbol.
                        mskValorFolha.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    } 
                    #endregion

                    #region Recibo
                    else if (paginasTiposDocs.SelectedTab == tabRecibo)
                    {
                        mskDataDoc.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        mskNuDocumento.Text = gridViewDocumento.Rows[linha].Cells["nu_documento"].Value.ToString();
                        mskValorDocumento.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    } 
                    #endregion

                    #region Diaria
                    else if (paginasTiposDocs.SelectedTab == tabDiaria)
                    {
                        mskDataSaida.Text = gridViewDocumento.Rows[linha].Cells["dt_saida"].Value.ToString();
                        mskDataRetorno.Text = gridViewDocumento.Rows[linha].Cells["dt_chegada"].Value.ToString();
                        txtDestino.Text = gridViewDocumento.Rows[linha].Cells["nm_destinoviagem"].Value.ToString();
                        nudQtd.Text = gridViewDocumento.Rows[linha].Cells["qt_diaria"].Value.ToString();
                        txmValorDiaria.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_diaria"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        mskFuncionario.Text = gridViewDocumento.Rows[linha].Cells["nu_cpffunc"].Value.ToString();
                        // The registration number goes into the form field nuMatriculaFunc instead
                        // of an input control, so it is carried along with the edit.
                        nuMatriculaFunc = gridViewDocumento.Rows[linha].Cells["nu_matricula"].Value.ToString();
                        lblFuncionario.Text = gridViewDocumento.Rows[linha].Cells["nm_funcionario"].Value.ToString();
                    } 
                    #endregion

                    #region Bilhete
                    else if (paginasTiposDocs.SelectedTab == tabBilhete)
                    {
                        mskBilhete.Text = gridViewDocumento.Rows[linha].Cells["nu_documento"].Value.ToString();
                        mskSaidaBilhete.Text = gridViewDocumento.Rows[linha].Cells["dt_saida"].Value.ToString();
                        mskChegadaBilhete.Text = gridViewDocumento.Rows[linha].Cells["dt_chegada"].Value.ToString();
                        mskEmissaoBilhete.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        txtDestinoBilhete.Text = gridViewDocumento.Rows[linha].Cells["nm_destinoviagem"].Value.ToString();
                        mskValorBilhete.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        mskBeneficiario.Text = gridViewDocumento.Rows[linha].Cells["nu_cpfbeneficiario"].Value.ToString();
                        txtNomeBeneficiario.Text = gridViewDocumento.Rows[linha].Cells["nm_beneficiario"].Value.ToString();
                    } 
                    #endregion

                    #region Nota Fiscal
                    else if (paginasTiposDocs.SelectedTab == tabNota)
                    {
                        mskDataNota.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        dlNota.SelectedValue = gridViewDocumento.Rows[linha].Cells["nu_documento"].Value.ToString();
                        mskValorNota.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        mskSerie.Text = gridViewDocumento.Rows[linha].Cells["nu_serie"].Value.ToString();
                        cbbUf.SelectedItem = gridViewDocumento.Rows[linha].Cells["sg_uf"].Value.ToString();
                    } 
                    #endregion

                    #region Repasse
                    else if (paginasTiposDocs.SelectedTab == tabRepasse)
                    {
                        mskBanco.Text = gridViewDocumento.Rows[linha].Cells["cd_banco"].Value.ToString();
                        lblBanco.Text = gridViewDocumento.Rows[linha].Cells["nm_banco"].Value.ToString();
                        mskAgencia.Text = gridViewDocumento.Rows[linha].Cells["cd_agencia"].Value.ToString();
                        mskConta.Text = gridViewDocumento.Rows[linha].Cells["nu_contacorrente"].Value.ToString();
                        txmValorRepasse.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        mskAgencia.Mask = "AAAAAAA";
                    } 
                    #endregion

                    #region Doc
                    else if (paginasTiposDocs.SelectedTab == tabDocDiverso)
                    {
                        mskDataDocDiv.Text = gridViewDocumento.Rows[linha].Cells["dt_documento"].Value.ToString();
                        mskDoc.Text = gridViewDocumento.Rows[linha].Cells["nu_documento"].Value.ToString();
                        txmValorDoc.Text = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        txtNomeDoc.Text = gridViewDocumento.Rows[linha].Cells["nm_documento"].Value.ToString();
                    }
                    #endregion

                    // vlDocAnterior keeps the amount of the row being edited; it is read from
                    // vl_documento for every document type, including the diária tab whose
                    // displayed amount comes from vl_diaria.
                    vlDocAnterior = Convert.ToDouble(gridViewDocumento.Rows[linha].Cells["vl_documento"].Value.ToString().Replace("R$ ", ""));

                    // The edited row is painted light yellow (255, 255, 192) after all other rows
                    // were reset to the stripe.
                    MudarBGCell(gridViewDocumento, linha, System.Drawing.Color.FromArgb(255, 255, 192));
                    btnCancelarDoc.Visible = true;
                }
            }
            else if (paginasItem.SelectedTab == tabRetencao)
            {
                if (DtItensRet != null && DtItensRet.Rows.Count > 0)
                {
                    linha = gridViewRetencao.CurrentCell.RowIndex;

                    mskContaRetencao.Text = gridViewRetencao.Rows[linha].Cells["cd_contaContabil"].Value.ToString();
                    lblContaRetencao.Text = gridViewRetencao.Rows[linha].Cells["nm_contaContabil"].Value.ToString();
                    mskValorRetencao.Text = Convert.ToDouble(gridViewRetencao.Rows[linha].Cells["vl_retencao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                    this.ResetarBGGridViewItem(gridViewRetencao);
                    this.MudarBGCell(gridViewRetencao, linha, System.Drawing.Color.FromArgb(255, 255, 192));

                    btnCancelarRetencao.Visible = true;

                    // The account box is locked while a retention row is being edited, so only the
                    // value can change; CancelarEdicao unlocks it.
                    mskContaRetencao.TextChanged += mskContaRetencao_TextChanged;
                    mskContaRetencao.Enabled = false;
                }
            }
            else if (paginasItem.SelectedTab == tabEventoLiquidacao)
            {
                // This guard checks the grid's row count, not the table's, unlike the two branches
                // above.
                if (gridViewEventoLiq.Rows.Count > 0)
                {
                    linha = gridViewEventoLiq.CurrentCell.RowIndex;

                    // Shows the debit and credit account codes as one text, e.g. "D - 111 | C -
                    // 222", with the matching names in the label below.
                    mskItemSubEventoLiq.Text = "D - " + gridViewEventoLiq.Rows[linha].Cells["cd_contaDebitada"].Value.ToString() +
                        " | C - " + gridViewEventoLiq.Rows[linha].Cells["cd_contaCreditada"].Value.ToString();

                    lblItemSubEvento.Text = "D - " + gridViewEventoLiq.Rows[linha].Cells["nm_contaDebitada"].Value.ToString() +
                      " | C - " + gridViewEventoLiq.Rows[linha].Cells["nm_contaCreditada"].Value.ToString();

                    mskValorEvento.Text = Convert.ToDouble(gridViewEventoLiq.Rows[linha].Cells["vl_evento"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

                    this.ResetarBGGridViewItem(gridViewEventoLiq);
                    this.MudarBGCell(gridViewEventoLiq, linha, System.Drawing.Color.FromArgb(255, 255, 192));

                    btnCancelarEventoLiq.Visible = true;
                }
            }
        }

        /// <summary>
        /// Handling DataError with an empty body keeps the grid from showing its default error
        /// dialog for cell format or parse errors; the error is discarded.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs only while the box is editable. Non-empty text clears the item tabs and both item
        /// tables so items from a previous selection are not kept; empty text clears the creditor
        /// id and the header fields filled by btnRP_Click.
        /// </summary>
        private void mskEmpenho_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(mskEmpenho.Text) && !mskEmpenho.ReadOnly)
                {
                    Funcoes.LimparCampo(paginasItem);

                    if (DtItensRet != null) DtItensRet.Clear();
                    if (DtItensSubEventoLiq != null) DtItensSubEventoLiq.Clear();
                }
                else
                {
                    if (!mskEmpenho.ReadOnly)
                    {
                        cnpjCpfCredor = "";

                        Funcoes.LimparCampo(txtTipoEmp, mskDataEmp, txtDotacao, txtFornecedor);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Available only in add mode. Fills the header fields from the row picked in the list
        /// dialog and resets the item tabs; the finally block calls AdicionarEvento and restores
        /// the cursor even if the dialog or a parse throws.
        /// </summary>
        private void btnRP_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Tipo_Estado.Adicionar)
            {
                try
                {
                    RemoverEvento();

                    Cursor = Cursors.WaitCursor;

                    frmListRestosAPagarGeral frmListRestosAPagar = new frmListRestosAPagarGeral();

                    frmListRestosAPagar.tpRestoApagar = "2";

                    if (frmListRestosAPagar.ShowDialog() == DialogResult.OK)
                    {
                        // Every value is read from the dialog's DefaultView at IndexGrid, so it
                        // follows that view's current sort and filter, not the raw row order.
                        mskEmpenho.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["nu_empenho"].ToString();
                        txtTipoEmp.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["nm_tipoEmpenho"].ToString();
                        mskDataEmp.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["dt_emissao"].ToString();
                        txtAnoEmpenho.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["dt_anoEmpenho"].ToString();
                        txtDotacao.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["dotacao"].ToString();
                        // Amounts are parsed with the current culture and shown as currency
                        // without the "R$ " prefix.
                        mskValorRP.Text = double.Parse(frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["vl_RP"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorLiquidado.Text = double.Parse(frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["vl_liquidado"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorBaixado.Text = double.Parse(frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["vl_Baixado"].ToString()).ToString("C2").Replace("R$ ", "");
                        mskValorALiquidar.Text = double.Parse(frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["vl_aLiquidar"].ToString()).ToString("C2").Replace("R$ ", "");

                        // The creditor's id is kept in a field, not a control;
                        // mskEmpenho_TextChanged resets it when the box is emptied.
                        cnpjCpfCredor = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["nu_cnpjCpfForneCredor"].ToString();

                        txtFornecedor.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["nm_forneCredor"].ToString();
                        txtObservacaoLiq.Text = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["ds_historico"].ToString();

                        codNatureza = frmListRestosAPagar.DtConsulta.DefaultView[frmListRestosAPagar.IndexGrid]["cd_itemdespesa"].ToString();

                        // Clears both the text and the value of the subevent selector so no
                        // subevent from the previous selection remains.
                        dlSubEvento.SelectedText = dlSubEvento.SelectedValue = "";

                        // Chooses the document type from the dotação just written to txtDotacao,
                        // so it must run after that field is filled.
                        SetTipoDocumento();
                        bloquearEventoPcasp();

                        Funcoes.LimparCampo(paginasItem);

                        if (DtItensRet != null) DtItensRet.Clear();
                        if (DtItensSubEventoLiq != null) DtItensSubEventoLiq.Clear();
                    }
                    // The dialog is disposed whether or not the user confirmed.
                    frmListRestosAPagar.Dispose();

                    mskDataLiq.Focus();
                }
                finally
                {
                    AdicionarEvento();

                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Chooses and possibly locks the document type from fixed positions of txtDotacao: the
        /// character at index 6 and the two at index 9–10, so a non-empty text shorter than 11
        /// characters makes Substring throw. With "1" at index 6 and anything other than 14, 04,
        /// 13, 34, 91 or 92 at 9–10, index 0 is forced; with "14", index 6 if codCategoria is "02"
        /// else index 2, both locked; every other case selects index 4 and leaves the combo
        /// editable.
        /// </summary>
        private void SetTipoDocumento()
        {
            if (!string.IsNullOrEmpty(txtDotacao.Text))
            {
                string almoxarifado = txtDotacao.Text.Substring(6, 1);
                string cdItemDespesa = txtDotacao.Text.Substring(9, 2);
                string cdUgGestao = txtDotacao.Text.Substring(5, 6);

                // Both values are reset only when a dotação is present; AplicarIntegracao below
                // runs in either case.
                listSubEventos = "";
                tipoNota = "";

                if (almoxarifado == "1" && (cdItemDespesa != "14" && cdItemDespesa != "04" && cdItemDespesa != "13" && cdItemDespesa != "34" && cdItemDespesa != "91" && cdItemDespesa != "92"))
                {
                    cbbTipoDoc.SelectedIndex = 0;
                    cbbTipoDoc.Enabled = false;
                }
                else if (cdItemDespesa == "14")
                {
                    if (codCategoria == "02")
                    {
                        cbbTipoDoc.SelectedIndex = 6;
                        cbbTipoDoc.Enabled = false;
                    }
                    else
                    {
                        cbbTipoDoc.SelectedIndex = 2;
                        cbbTipoDoc.Enabled = false;
                    }
                }
                else
                {
                    cbbTipoDoc.SelectedIndex = 4;
                    cbbTipoDoc.Enabled = true;
                }

            }

            AplicarIntegracao();
        }

        /// <summary>
        /// Requires a subevent to be selected, then opens the item list filtered by the liquidation
        /// event, the selected subevent and classes "3;2;1", and on OK fills the account codes and
        /// names. AdicionarEvento is called only on the branch where RemoverEvento ran.
        /// </summary>
        private void btnItemSubEventoLiq_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Tipo_Estado.Adicionar || Estado == (int)Tipo_Estado.Alterar)
            {
                try
                {
                    if (!string.IsNullOrEmpty(dlSubEvento.SelectedValue))
                    {
                        Cursor = Cursors.WaitCursor;

                        RemoverEvento();

                        frmListItemSubEventoPcasp frmList = new frmListItemSubEventoPcasp();

                        frmList.cdEvento = (int)EventoContabil.Liquidacao;
                        // Int32.Parse throws if the selected value is not numeric; the finally
                        // block still restores the cursor.
                        frmList.cdSubevento = Int32.Parse(dlSubEvento.SelectedValue);
                        frmList.listclasse = "3;2;1";

                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            mskItemSubEventoLiq.Text = frmList.DtConsulta.DefaultView[frmList.IndexGrid]["cd_contas"].ToString();
                            lblItemSubEvento.Text = frmList.DtConsulta.DefaultView[frmList.IndexGrid]["nm_contas"].ToString();

                            Funcoes.MensagemInexistente(lblItemSubEvento);
                        }

                        frmList.Dispose();
                        mskItemSubEventoLiq.Focus();

                        AdicionarEvento();
                    }
                    else
                    {
                        MessageBox.Show("Selecione o SubEvento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dlSubEvento.Focus();
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Turns the combo index into the two-digit document code: 0 to 5 give "01" to "06", 6
        /// gives "99", and any other index, including -1 when nothing is selected, gives "00".
        /// </summary>
        private string obterTipoDoc()
        {
            string tipoDoc = "00";
            switch (cbbTipoDoc.SelectedIndex)
            {
                case 0:
                    tipoDoc = "01";
                    break;
                case 1:
                    tipoDoc = "02";
                    break;
                case 2:
                    tipoDoc = "03";
                    break;
                case 3:
                    tipoDoc = "04";
                    break;
                case 4:
                    tipoDoc = "05";
                    break;
                case 5:
                    tipoDoc = "06";
                    break;
                case 6:
                    tipoDoc = "99";
                    break;
            }
            return tipoDoc;
        }

        /// <summary>
        /// Returns false and shows the repetition message when DtItensDoc already holds a row with
        /// the same key as the active document tab's inputs. The check is skipped while a row is
        /// being edited (cancel button visible), so the edited row is not counted as its own
        /// duplicate. The bilhete tab has no branch, so tickets always pass.
        /// </summary>
        private bool NaoExisteItemDuplicadoDoc()
        {
            string tipoDoc = obterTipoDoc();
            if (DtItensDoc != null && !btnCancelarDoc.Visible)
            {
                #region Folha
                if (paginasTiposDocs.SelectedTab == tabFolha)
                {
                    // DataView.Find searches by the view's sort columns, so Sort is set to the key
                    // columns first; the sort stays on DtItensDoc.DefaultView after the method
                    // returns. Find returns -1 when no row matches.
                    DtItensDoc.DefaultView.Sort = "dt_documento";

                    // For folha the only key is the date, so two folha items with the same date
                    // count as duplicates.
                    object[] pesq = new object[] { mskDataFolha.Text };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion

                #region Recibo
                else if (paginasTiposDocs.SelectedTab == tabRecibo)
                {
                    DtItensDoc.DefaultView.Sort = "nu_documento";

                    object[] pesq = new object[] { mskNuDocumento.Text.Trim() };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion

                #region Diaria
                else if (paginasTiposDocs.SelectedTab == tabDiaria)
                {
                    DtItensDoc.DefaultView.Sort = "nu_cpfFunc, dt_saida ";

                    // The CPF is compared without its mask; an employee may have several diárias
                    // as long as the departure dates differ.
                    object[] pesq = new object[] { mskFuncionario.Text.RemoveMask().Trim(), mskDataSaida.Text };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion

                #region Nota Fiscal
                else if (paginasTiposDocs.SelectedTab == tabNota)
                {
                    DtItensDoc.DefaultView.Sort = "nu_documento, nu_serie";

                    object[] pesq = new object[] { dlNota.SelectedValue.Trim(), mskSerie.Text.Trim() };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion

                #region Repasse
                else if (paginasTiposDocs.SelectedTab == tabRepasse)
                {
                    // A repasse is a duplicate only when bank, agency and account all match.
                    DtItensDoc.DefaultView.Sort = "cd_banco, cd_agencia, nu_contaCorrente";

                    object[] pesq = new object[] { mskBanco.Text.Trim(), mskAgencia.Text.Trim(), mskConta.Text.Trim() };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion

                #region DocDiverso
                else if (paginasTiposDocs.SelectedTab == tabDocDiverso && !btnCancelarDoc.Visible)
                {
                    DtItensDoc.DefaultView.Sort = "nu_documento, nm_documento";

                    object[] pesq = new object[] { mskDoc.Text.Trim(), txtNomeDoc.Text.Trim() };

                    if (DtItensDoc.DefaultView.Find(pesq) != -1)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                } 
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Adds a document only in add or alter state, after three checks in order: required
        /// controls in pnDocumento, ValidaCampoItem, then the duplicate check. The duplicate check
        /// reads btnCancelarDoc.Visible, so it must run before btnCancelarDoc_Click below leaves
        /// edit mode.
        /// </summary>
        private void btnAddDoc_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Tipo_Estado.Adicionar || Estado == (int)Tipo_Estado.Alterar)
            {
                if (RequiredControls.IsValid(pnDocumento, null))
                {
                    if (ValidaCampoItem())
                    {
                        if (NaoExisteItemDuplicadoDoc())
                        {
                            AdicionarItensDoc();

                            // After adding, the panel is cleared and the cancel handler is invoked
                            // directly so any edit-mode state for the document tab is reset.
                            Funcoes.LimparCampo(pnDocumento);

                            btnCancelarDoc_Click(btnCancelarDoc, e);
                        }
                    }
                }
            }
        }
    }
}
