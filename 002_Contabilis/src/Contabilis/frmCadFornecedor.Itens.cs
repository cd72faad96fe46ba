/*
 * Manages three editable item lists on the supplier form: bank accounts, certificates and CNAE
 * codes, each held in a DataTable bound to a DataGridView. Each Add handler validates its tab's
 * inputs, then an Adicionar* method either rewrites the row marked as being edited or appends a
 * new one, and the inputs are cleared. The context menu Editar puts a row into edit mode: it
 * copies the row into the inputs, paints it light yellow and stores its key values in the *Ant
 * fields. getIndiceItemEdicao later finds that row by its colour, and the duplicate checks use the
 * stored values so an edited row may match itself. Removal deletes ticked rows, and Cancel clears
 * the inputs, the colour and the stored values.
 */
#region Referências

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
#endregion

namespace Contabilis
{
    /// <summary>
    /// Cadastro de Fornecedores
    /// </summary>
    /// <example>
    /// frmCadFornecedor frm = new frmCadFornecedor();
    /// frm.nu_cnpjCpfForneCredor = "111111111";
    /// frm.sq_fornecedorCredor = "010";
    /// frm.sq_credorFornecedor = "0001";
    /// frm.Estado = Constante.CONSULTAR;
    /// frm.PoderEditar = false;
    /// frm.ShowDialog();
    /// </example>
    public partial class frmCadFornecedor : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis de Cnae
        /// <summary>
        /// Loads the CNAE table from Cnae.Consultar(null) into DtTabInternaCNAE. If the query
        /// throws, a message is shown and the field keeps the table it already held. When it was
        /// null, that is the empty three-column table built just below.
        /// </summary>
        private void CarregarCnaeCompleto()
        {
            if (DtTabInternaCNAE == null)
            {
                DtTabInternaCNAE = new DataTable();
                DtTabInternaCNAE.Columns.Add(new DataColumn("cd_cnae"));
                DtTabInternaCNAE.Columns.Add(new DataColumn("nm_cnae"));
                DtTabInternaCNAE.Columns.Add(new DataColumn("dt_desativacao"));
            }

            try
            {
                DtTabInternaCNAE = Cnae.Consultar(null);
            }
            catch (Exception)
            {
                MessageBox.Show("CNAE não pode ser carregado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Funções privadas

        /// <summary>
        /// Commits the account inputs to DtContaCorrente. If getIndiceItemEdicao finds a row in
        /// edit mode, that row is overwritten. Otherwise a new row is appended. The table is
        /// created with its five text columns on first use.
        /// </summary>
        private void AdicionarContaCorrente()
        {
            if (DtContaCorrente == null)
            {
                DtContaCorrente = new DataTable();
                DtContaCorrente.Columns.Add(new DataColumn("cd_banco"));
                DtContaCorrente.Columns.Add(new DataColumn("cd_agencia"));
                DtContaCorrente.Columns.Add(new DataColumn("nu_contacorrente"));
                DtContaCorrente.Columns.Add(new DataColumn("nu_tipooperacao"));
                DtContaCorrente.Columns.Add(new DataColumn("dt_desativacao"));
            }
            // The boolean column is added only if missing, so a table that arrives with its own
            // schema still gets it. DefaultValue false leaves new rows unticked until
            // chkAll_CheckedChanged or the user sets them.
            if (!DtContaCorrente.Columns.Contains("chkContaCorrente"))
            {
                DataColumn DC = new DataColumn("chkContaCorrente", typeof(System.Boolean));
                DC.DefaultValue = false;
                DtContaCorrente.Columns.Add(DC);
            }
            // A value of -1 means no row carries the edit colour, so the inputs become a new row.
            // A value of 0 or more is used as an index into DefaultView, which assumes the grid
            // shows rows in the view's order.
            int indiceAlterado = getIndiceItemEdicao(gridViewContaCorrente);
            if (indiceAlterado >= 0)
            {
                DtContaCorrente.DefaultView[indiceAlterado].Row["cd_banco"] = dlBanco.SelectedValue;
                DtContaCorrente.DefaultView[indiceAlterado].Row["cd_agencia"] = mskAgencia.Text;
                DtContaCorrente.DefaultView[indiceAlterado].Row["nu_contacorrente"] = mskConta.Text;
                DtContaCorrente.DefaultView[indiceAlterado].Row["nu_tipooperacao"] = mskOperacao.Text;
                // The masked date counts as empty when only slashes and blanks remain. For
                // example, "  /  /    " becomes "" after the Replace and Trim, so DBNull is stored
                // instead of the text.
                if (mskDesativacao.Text.Replace("/", "").Trim().Length > 0)
                {
                    DtContaCorrente.DefaultView[indiceAlterado].Row["dt_desativacao"] =
                        mskDesativacao.Text;
                }
                else
                {
                    DtContaCorrente.DefaultView[indiceAlterado].Row["dt_desativacao"] =
                        DBNull.Value;
                }
                // AcceptChanges commits the in-place edit, so the row keeps the Unchanged state
                // used by the other commits in this file.
                DtContaCorrente.AcceptChanges();
            }
            else
            {
                DataRow drow;
                drow = DtContaCorrente.NewRow();
                drow["cd_banco"] = dlBanco.SelectedValue;
                drow["cd_agencia"] = mskAgencia.Text;
                drow["nu_contacorrente"] = mskConta.Text;
                drow["nu_tipooperacao"] = mskOperacao.Text;

                if (mskDesativacao.Text.Replace("/", "").Trim().Length > 0)
                {
                    drow["dt_desativacao"] = mskDesativacao.Text;
                }
                else
                {
                    drow["dt_desativacao"] = DBNull.Value;
                }

                // The new row is added and the grid is bound again to the same table, so it also
                // shows the table the first time it is created here.
                DtContaCorrente.Rows.Add(drow);
                gridViewContaCorrente.DataSource = DtContaCorrente;
            }
        }

        /// <summary>
        /// Commits the certificate inputs to DtItensCert with the same edit-or-append rule as
        /// AdicionarContaCorrente. The table is created on first use with six text columns plus the
        /// checkbox column.
        /// </summary>
        private void AdicionarItensCert()
        {
            if (DtItensCert == null)
            {
                DtItensCert = new DataTable();
                DtItensCert.Columns.Add(new DataColumn("nu_certidao"));
                DtItensCert.Columns.Add(new DataColumn("sg_uf"));
                DtItensCert.Columns.Add(new DataColumn("tp_certidao"));
                DtItensCert.Columns.Add(new DataColumn("nm_tipoCertidao"));
                DtItensCert.Columns.Add(new DataColumn("dt_emissao"));
                DtItensCert.Columns.Add(new DataColumn("dt_validade"));
            }
            if (!DtItensCert.Columns.Contains("chkCertidao"))
            {
                DataColumn DC = new DataColumn("chkCertidao", typeof(System.Boolean));
                DC.DefaultValue = false;
                DtItensCert.Columns.Add(DC);
            }
            int indiceAlterado = getIndiceItemEdicao(gridViewCertidao);
            if (indiceAlterado >= 0)
            {
                DtItensCert.DefaultView[indiceAlterado].Row["nu_certidao"] = txtNumCert.Text;
                // The state code does not come from an input on the tab. It is copied from
                // frmPrincipal.sg_uf, so every certificate added here carries the main form's
                // value.
                DtItensCert.DefaultView[indiceAlterado].Row["sg_uf"] = frmPrincipal.sg_uf;
                DtItensCert.DefaultView[indiceAlterado].Row["tp_certidao"] = cbbTipoCert.SelectedValue;
                // Both the selected key and the displayed text of the type combo are stored, so
                // the grid can show the name without a lookup.
                DtItensCert.DefaultView[indiceAlterado].Row["nm_tipoCertidao"] = cbbTipoCert.Text;
                DtItensCert.DefaultView[indiceAlterado].Row["dt_emissao"] = mskEmissaoCert.Text;
                DtItensCert.DefaultView[indiceAlterado].Row["dt_validade"] = mskValidadeCert.Text;
                DtItensCert.AcceptChanges();


            }
            else
            {
                DataRow drow;
                drow = DtItensCert.NewRow();
                drow["nu_certidao"] = txtNumCert.Text;
                drow["sg_uf"] = frmPrincipal.sg_uf;
                drow["tp_certidao"] = cbbTipoCert.SelectedValue;
                drow["nm_tipoCertidao"] = cbbTipoCert.Text;
                drow["dt_emissao"] = mskEmissaoCert.Text;
                drow["dt_validade"] = mskValidadeCert.Text;

                DtItensCert.Rows.Add(drow);
                gridViewCertidao.DataSource = DtItensCert;
            }
        }

        /// <summary>
        /// Returns the index of the first grid row whose first cell has the edit colour
        /// (255,255,192), or -1 if none does. Only toolStripMenuEditar_Click sets that colour,
        /// through MudarBGCell, and ResetarBGGridViewItem removes it, so at most one row normally
        /// matches.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                // Only cell 0 is tested. MudarBGCell paints every cell of the row, so the first
                // cell is enough to identify it.
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Adds or updates a certificate only when Estado is 1 or 2. The inputs must pass, in
        /// order, the required-field check, the date check and the duplicate check.
        /// </summary>
        private void btnAdicionarCert_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (RequiredControls.IsValid(tabCertidao, null))
                {
                    if (ValidaCamposCert())
                    {
                        if (ExisteItemDuplicadoCert())
                        {
                            // AdicionarItensCert must run before ResetarBGGridViewItem, because it
                            // finds the row being edited by its colour, and the reset erases that
                            // colour.
                            AdicionarItensCert();
                            ResetarBGGridViewItem(gridViewCertidao);
                            btnCancelarCertidao.Visible = false;
                            Funcoes.LimparCampo(txtNumCert, mskEmissaoCert, mskValidadeCert);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes every ticked certificate row. This also applies only
        /// when Estado is 1 or 2.
        /// </summary>
        private void btnRemoverCert_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    RemoverItemCert();
                }
            }
        }

        private void btnCancelarCertidao_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// Both dates must parse with DateTime.TryParse under the current culture, and validity may
        /// not precede emission. Equal dates pass. A validity date one day before the emission date
        /// shows the message and returns false.
        /// </summary>
        private bool ValidaCamposCert()
        {
            DateTime dtValidade, dtEmissao;
            if (!DateTime.TryParse(mskValidadeCert.Text, out dtValidade) || !DateTime.TryParse(mskEmissaoCert.Text, out dtEmissao))
            {
                MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (dtValidade < dtEmissao)
            {
                MessageBox.Show(
                    "A data de validade da certidão não pode ser menor que a data de emissão.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the certificate may be added, and false with a repetition message
        /// otherwise. A row with the same number and type counts as a duplicate unless both values
        /// still equal nr_certidaoAnt and tp_certidaoAnt, the values of the row being edited.
        /// </summary>
        private bool ExisteItemDuplicadoCert()
        {
            if (DtItensCert != null)
            {
                if (DtItensCert.Rows.Count != 0)
                {
                    // Single quotes are doubled to fit DataTable.Select expression syntax. For
                    // example, the number O'1 becomes 'O''1' inside the filter. Editing number 10
                    // of type A without changing either value finds its own row, but the second
                    // clause lets it through.
                    if (DtItensCert.Select("nu_certidao = '" + txtNumCert.Text.Replace("'", "''") + "' and tp_Certidao = '" + Convert.ToString(cbbTipoCert.SelectedValue).Replace("'", "''") + "'").Length != 0
                        && (nr_certidaoAnt != txtNumCert.Text || tp_certidaoAnt != cbbTipoCert.SelectedValue.ToString()))
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            // The snapshot is cleared only on success, so after a rejected attempt the row being
            // edited is still recognised on the next try.
            nr_certidaoAnt = "";
            tp_certidaoAnt = "";
            return true;
        }

        /// <summary>
        /// Works like ExisteItemDuplicadoCert for accounts. The key is bank, agency, account and
        /// operation type, and the edited row is recognised through the four *Ant fields.
        /// </summary>
        private bool ExisteItemDuplicadoContaCorrente()
        {
            if (DtContaCorrente != null)
            {
                if (DtContaCorrente.Rows.Count != 0)
                {
                    // A matching row is a duplicate unless all four inputs still equal the stored
                    // snapshot. Changing only the operation of the edited account to one that
                    // already exists elsewhere is still rejected.
                    if (DtContaCorrente.Select("cd_banco = '" + Convert.ToString(dlBanco.SelectedValue).Replace("'", "''") + "' and cd_agencia = '" + mskAgencia.Text.Replace("'", "''") + "' and nu_contacorrente = '" + mskConta.Text.Replace("'", "''") + "' and nu_tipooperacao = '" + mskOperacao.Text.Replace("'", "''") + "'").Length != 0
                        && (!(cd_bancoAnt == dlBanco.SelectedValue && cd_agenciaAnt == mskAgencia.Text && nu_contaCorrenteAnt == mskConta.Text)
                        || nu_tipoOperacaoAnt != mskOperacao.Text))
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            cd_bancoAnt = "";
            cd_agenciaAnt = "";
            nu_contaCorrenteAnt = "";
            nu_tipoOperacaoAnt = "";
            return true;
        }

        /// <summary>
        /// Cancels edit mode on the tab currently shown. It clears that tab's inputs, hides its
        /// cancel button and restores the striped background, which removes the edit marker. The
        /// account and certificate branches also empty their stored key values so later duplicate
        /// checks treat every row as foreign.
        /// </summary>
        private void CancelarEdicaoItens()
        {
            if (paginasItem.SelectedTab == tabContaCorrente)
            {
                Funcoes.LimparCampo(tabContaCorrente);
                btnCancelarContaCorrente.Visible = false;
                ResetarBGGridViewItem(gridViewContaCorrente);
                cd_bancoAnt = "";
                cd_agenciaAnt = "";
                nu_contaCorrenteAnt = "";
                nu_tipoOperacaoAnt = "";
            }
            else if (paginasItem.SelectedTab == tabCertidao)
            {
                Funcoes.LimparCampo(tabCertidao);
                btnCancelarCertidao.Visible = false;
                ResetarBGGridViewItem(gridViewCertidao);
                nr_certidaoAnt = "";
                tp_certidaoAnt = "";
            }
            else if (paginasItem.SelectedTab == tabCNAE)
            {
                Funcoes.LimparCampo(tabCNAE);
                btnCancelarCNAE.Visible = false;
                ResetarBGGridViewItem(gridCNAE);
            }
        }

        /// <summary>
        /// Deletes each certificate row whose first grid cell holds true. Grid row i is assumed to
        /// be DefaultView row i.
        /// </summary>
        private void RemoverItemCert()
        {
            if (DtItensCert != null)
            {
                // The loop runs from the last row down. Deleting row i then leaves the indices of
                // the rows still to be visited unchanged, because deleted rows drop out of
                // DefaultView.
                for (int i = DtItensCert.Rows.Count - 1; i >= 0; i--)
                {
                    // A null cell counts as unticked. A non-null value goes through its string
                    // form, so only "True" or "False" text is accepted by Convert.ToBoolean.
                    Boolean rowstatus = gridViewCertidao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewCertidao.Rows[i].Cells[0].Value.ToString()) : false;
                    if (rowstatus) DtItensCert.DefaultView[i].Delete();
                }
                // AcceptChanges removes the rows marked Deleted from the table for good.
                DtItensCert.AcceptChanges();
            }
        }
        /// <summary>
        /// Same reverse-order removal as RemoverItemCert, applied to the account grid and
        /// DtContaCorrente.
        /// </summary>
        private void RemoverItemContaCorrente()
        {
            if (DtContaCorrente != null)
            {
                for (int i = DtContaCorrente.Rows.Count - 1; i >= 0; i--)
                {
                    Boolean rowstatus = gridViewContaCorrente.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewContaCorrente.Rows[i].Cells[0].Value.ToString()) : false;
                    if (rowstatus) DtContaCorrente.DefaultView[i].Delete();
                }
                DtContaCorrente.AcceptChanges();
            }
        }

        /// <summary>
        /// Repaints every row with the striped default, which also removes the yellow edit marker
        /// that getIndiceItemEdicao looks for.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }

        /// <summary>
        /// Paints all cells of one row. Any colour other than White is applied as given. White
        /// means restore the stripe: odd rows get Lavender and even rows White, so row 3 becomes
        /// Lavender and row 4 White.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int c = 0; c < grd.Columns.Count; c++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[c].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[c].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Starts editing the current row of the active tab. It copies the row's cells into the
        /// inputs, marks the row yellow and shows the cancel button. For accounts and certificates,
        /// the row's key values are stored in the *Ant fields so the duplicate checks accept the
        /// row matching itself.
        /// </summary>
        private void toolStripMenuEditar_Click(object sender, EventArgs e)
        {
            int i;
            if (paginasItem.SelectedTab == tabContaCorrente)
            {
                if (DtContaCorrente != null && DtContaCorrente.Rows.Count > 0)
                {
                    // CurrentCell is set by the grid mouse handlers below, so a right-click
                    // selects the row before this menu item runs.
                    i = gridViewContaCorrente.CurrentCell.RowIndex;
                    dlBanco.SelectedValue = gridViewContaCorrente.Rows[i].Cells["cd_banco"].Value.ToString();
                    mskAgencia.Text = gridViewContaCorrente.Rows[i].Cells["cd_agencia"].Value.ToString();
                    mskConta.Text = gridViewContaCorrente.Rows[i].Cells["nu_contacorrente"].Value.ToString();
                    mskOperacao.Text = gridViewContaCorrente.Rows[i].Cells["nu_tipoOperacao"].Value.ToString();
                    // The grid column names used here are the grid's own, which can differ from
                    // the table columns, as with dt_desativacaoConta.
                    mskDesativacao.Text = gridViewContaCorrente.Rows[i].Cells["dt_desativacaoConta"].Value.ToString();
                    
                    // Clearing first keeps a single yellow row when the user moves from editing
                    // one row to editing another.
                    ResetarBGGridViewItem(gridViewContaCorrente);
                    MudarBGCell(gridViewContaCorrente, i, Color.FromArgb(255, 255, 192));
                    btnCancelarContaCorrente.Visible = true;
                    // The snapshot is taken after the inputs are filled, so it holds exactly what
                    // the duplicate check will compare against.
                    cd_bancoAnt = dlBanco.SelectedValue;
                    cd_agenciaAnt = mskAgencia.Text;
                    nu_contaCorrenteAnt = mskConta.Text;
                    nu_tipoOperacaoAnt = mskOperacao.Text;
                }
            }
            else if (paginasItem.SelectedTab == tabCertidao)
            {
                if (DtItensCert != null && DtItensCert.Rows.Count > 0)
                {
                    i = gridViewCertidao.CurrentCell.RowIndex;
                    txtNumCert.Text = gridViewCertidao.Rows[i].Cells["nu_certidao"].Value.ToString();
                    cbbTipoCert.SelectedValue = gridViewCertidao.Rows[i].Cells["tp_Certidao"].Value.ToString();
                    mskEmissaoCert.Text = gridViewCertidao.Rows[i].Cells["dt_emissao"].Value.ToString();
                    mskValidadeCert.Text = gridViewCertidao.Rows[i].Cells["dt_validade"].Value.ToString();
                    ResetarBGGridViewItem(gridViewCertidao);
                    MudarBGCell(gridViewCertidao, i, Color.FromArgb(255, 255, 192));
                    btnCancelarCertidao.Visible = true;
                    nr_certidaoAnt = txtNumCert.Text;
                    tp_certidaoAnt = cbbTipoCert.SelectedValue.ToString();
                }
            }
            else if (paginasItem.SelectedTab == tabCNAE)
            {
                // The CNAE code, name and date are assigned between RemoverEvento and
                // AdicionarEvento. No key values are stored here, because btnAdicionar_Click skips
                // the duplicate check while btnCancelarCNAE is visible.
                RemoverEvento();
                i = gridCNAE.CurrentCell.RowIndex;
                dlCodigoCNAE.SelectedValue = gridCNAE.Rows[i].Cells["cd_cnae"].Value.ToString();
                dlCodigoCNAE.SelectedText = gridCNAE.Rows[i].Cells["nm_cnae"].Value.ToString();
                mskDesativacaoCNAE.Text = gridCNAE.Rows[i].Cells["dt_desativacao"].Value.ToString();
                // The picker stays read-only during the edit. btnAdicionar_Click sets ReadOnlyAll
                // back to false after the commit.
                dlCodigoCNAE.ReadOnlyAll = true;
                ResetarBGGridViewItem(gridCNAE);
                MudarBGCell(gridCNAE, i, Color.FromArgb(255, 255, 192));
                btnCancelarCNAE.Visible = true;
                AdicionarEvento();
            }
        }

        /// <summary>
        /// On a right-click over a data cell, the cell becomes current and selected, and the
        /// context menu opens at the pointer. Header cells have index -1 and are ignored.
        /// </summary>
        private void gridViewCertidao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                    // e.X and e.Y are relative to the cell, so adding the cell's display rectangle
                    // origin converts them to grid coordinates for contextMenuStrip.Show.
                    Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                    contextMenuStrip.Show((DataGridView)sender, r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Makes the pressed cell current on any mouse button, so CurrentCell.RowIndex follows the
        /// last click.
        /// </summary>
        private void gridViewCertidao_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion

        /// <summary>
        /// Adds or updates a CNAE entry when Estado is 1 or 2. In edit mode, shown by the visible
        /// cancel button, the duplicate check is skipped. After the commit the edit state is
        /// cleared and the picker is unlocked, emptied and focused.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                // The Tag holds a label only for the RequiredControls.IsValid call and is emptied
                // right after the call succeeds.
                dlCodigoCNAE.Tag = "Código CNAE";
                if (RequiredControls.IsValid(tabCNAE, null))
                {
                    dlCodigoCNAE.Tag = string.Empty;
                    if (btnCancelarCNAE.Visible || NaoExisteItemDuplicado())
                    {
                        AdicionarItens();
                        ResetarBGGridViewItem(gridCNAE);
                        Funcoes.LimparCampo(mskDesativacaoCNAE);

                        btnCancelarCNAE.Visible = false;
                        dlCodigoCNAE.ReadOnlyAll = false;
                        dlCodigoCNAE.Clear();
                        dlCodigoCNAE.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes ticked CNAE rows from the last index down, with the
        /// same null-means-unticked rule as RemoverItemCert.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtCNAE != null)
                    {
                        for (int i = DtCNAE.Rows.Count - 1; i >= 0; i--)
                        {
                            Boolean rowstatus = gridCNAE.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridCNAE.Rows[i].Cells[0].Value.ToString()) : false;
                            if (rowstatus) DtCNAE.DefaultView[i].Delete();
                        }
                        DtCNAE.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Checks silently whether a grid row already has the same cd_cnae as the given row. It is
        /// used for the rows of a multi-row lookup result.
        /// </summary>
        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            int existItem = (from DataGridViewRow row in gridCNAE.Rows
                             where ((string)row.Cells["cd_cnae"].Value == linha["cd_cnae"].ToString())
                             select row).Count();
            if (existItem > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks whether a grid row already has the code selected in dlCodigoCNAE. If one does, it
        /// shows the repetition message and returns false.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            int existItem = (from DataGridViewRow row in gridCNAE.Rows
                             where ((string)row.Cells["cd_cnae"].Value == dlCodigoCNAE.SelectedValue)
                             select row).Count();
            if (existItem > 0)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Commits the CNAE inputs to DtCNAE with the edit-or-append rule used for the other lists.
        /// Both branches end with AcceptChanges.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtCNAE == null)
            {
                DtCNAE = new DataTable();

                DtCNAE.Columns.Add(new DataColumn("cd_cnae"));
                DtCNAE.Columns.Add(new DataColumn("nm_cnae"));
                // dt_desativacao and dt_inclusao are DateTime columns. The masked text assigned to
                // them is converted by the DataTable and must form a valid date.
                DtCNAE.Columns.Add(new DataColumn("dt_desativacao", typeof(DateTime)));

                DtCNAE.Columns.Add(new DataColumn("nu_cnpj"));
                DtCNAE.Columns.Add(new DataColumn("nu_cnpjCpfForneCredor"));
                DtCNAE.Columns.Add(new DataColumn("sq_cnae"));
                DtCNAE.Columns.Add(new DataColumn("dt_inclusao", typeof(DateTime)));
                // The grid is bound only when the table is first created. Later rows reach the
                // grid through the same bound table.
                gridCNAE.DataSource = DtCNAE;
            }

            if (!DtCNAE.Columns.Contains("chk"))
            {
                DataColumn DC = new DataColumn("chk", typeof(System.Boolean));
                DC.DefaultValue = false;
                DtCNAE.Columns.Add(DC);
            }

            int indiceAlterado = getIndiceItemEdicao(gridCNAE);
            if (indiceAlterado >= 0)
            {
                DtCNAE.DefaultView[indiceAlterado].Row["cd_cnae"] = dlCodigoCNAE.SelectedValue;
                DtCNAE.DefaultView[indiceAlterado].Row["nm_cnae"] = dlCodigoCNAE.SelectedText;
                // The date counts as empty when nothing is left after RemoveMask and the removal
                // of spaces. An empty date is stored as DBNull.
                if (mskDesativacaoCNAE.Text.RemoveMask().Replace(" ", "").Length != 0)
                {
                    DtCNAE.DefaultView[indiceAlterado].Row["dt_desativacao"] = mskDesativacaoCNAE.Text;
                }
                else
                {
                    DtCNAE.DefaultView[indiceAlterado].Row["dt_desativacao"] = DBNull.Value;
                }
                DtCNAE.AcceptChanges();

            }
            else
            {
                DataRow drow;
                drow = DtCNAE.NewRow();
                drow["cd_cnae"] = dlCodigoCNAE.SelectedValue;
                drow["nm_cnae"] = dlCodigoCNAE.SelectedText;
                if (mskDesativacaoCNAE.Text.RemoveMask().Replace(" ", "").Length != 0)
                {
                    drow["dt_desativacao"] = mskDesativacaoCNAE.Text;
                }
                else
                {
                    drow["dt_desativacao"] = DBNull.Value;
                }
                DtCNAE.Rows.Add(drow);
                DtCNAE.AcceptChanges();
            }
        }

        /// <summary>
        /// Shared handler for the header checkboxes. It copies the checkbox of the active tab into
        /// the check column of every row of that tab's table, then commits. If the table is null or
        /// has no rows, nothing happens.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox CB = (CheckBox)sender;
            if (paginasItem.SelectedTab == tabCNAE && DtCNAE != null && DtCNAE.Rows.Count > 0)
            {
                for (int i = 0; i < DtCNAE.Rows.Count; i++)
                {
                    DtCNAE.Rows[i]["chk"] = chkTodos.Checked;
                }
                DtCNAE.AcceptChanges();
            }
            else if (paginasItem.SelectedTab == tabCertidao && DtItensCert != null && DtItensCert.Rows.Count > 0)
            {
                for (int i = 0; i < DtItensCert.Rows.Count; i++)
                {
                    DtItensCert.Rows[i]["chkCertidao"] = chkTodosCertidao.Checked;
                }
                DtItensCert.AcceptChanges();
            }
            else if (paginasItem.SelectedTab == tabContaCorrente && DtContaCorrente != null && DtContaCorrente.Rows.Count > 0)
            {
                for (int i = 0; i < DtContaCorrente.Rows.Count; i++)
                {
                    DtContaCorrente.Rows[i]["chkContaCorrente"] = chkContaCorrente.Checked;
                }
                DtContaCorrente.AcceptChanges();
            }
        }

        /// <summary>
        /// Shows the grid's current row count after rows are added. The RowsRemoved handler keeps
        /// the same label up to date.
        /// </summary>
        private void gridCNAE_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistroCNAE.Text = "Registro(s): " + gridCNAE.Rows.Count;
        }

        private void gridCNAE_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistroCNAE.Text = "Registro(s): " + gridCNAE.Rows.Count;
        }


        private void cbbTipoCert_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The certificate and portal-user grids keep their counters with the same pair of handlers
        /// as the CNAE grid.
        /// </summary>
        private void gridViewCertidao_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistrosCertidao.Text = "Registro(s): " + gridViewCertidao.Rows.Count;
        }

        private void gridViewCertidao_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistrosCertidao.Text = "Registro(s): " + gridViewCertidao.Rows.Count;
        }

        private void gridUsuariosPortal_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistrosUsuariosPortal.Text = "Registro(s): " + gridUsuariosPortal.Rows.Count;
        }

        private void gridUsuariosPortal_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistrosUsuariosPortal.Text = "Registro(s): " + gridUsuariosPortal.Rows.Count;
        }

        /// <summary>
        /// Runs after the CNAE picker loads its value, and reads ReturnTable. If it holds more than
        /// one row, every code not yet in the grid is appended with the current deactivation date.
        /// For example, three returned codes with one already listed add two rows. Exactly one row
        /// fills the inputs for the user to confirm with Adicionar. An empty result changes
        /// nothing.
        /// </summary>
        private void dlCodigoCNAE_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The table is created with the same schema and checkbox column as in AdicionarItens,
            // because this handler can run before any manual add.
            if (DtCNAE == null)
            {
                DtCNAE = new DataTable();

                DtCNAE.Columns.Add(new DataColumn("cd_cnae"));
                DtCNAE.Columns.Add(new DataColumn("nm_cnae"));
                DtCNAE.Columns.Add(new DataColumn("dt_desativacao", typeof(DateTime)));

                DtCNAE.Columns.Add(new DataColumn("nu_cnpj"));
                DtCNAE.Columns.Add(new DataColumn("nu_cnpjCpfForneCredor"));
                DtCNAE.Columns.Add(new DataColumn("sq_cnae"));
                DtCNAE.Columns.Add(new DataColumn("dt_inclusao", typeof(DateTime)));
                gridCNAE.DataSource = DtCNAE;
            }

            if (!DtCNAE.Columns.Contains("chk"))
            {
                DataColumn DC = new DataColumn("chk", typeof(System.Boolean));
                DC.DefaultValue = false;
                DtCNAE.Columns.Add(DC);
            }

            DataTable dtRetorno = dlCodigoCNAE.ReturnTable;
            if (dtRetorno.Rows.Count > 1)
            {
                foreach (DataRow dr in dtRetorno.Rows)
                {
                    // The grid, not DtCNAE, is searched for duplicates, so an entry counts as
                    // present only once it shows in the grid.
                    if (NaoExisteItemDuplicado(dr))
                    {
                        DataRow drow = DtCNAE.NewRow();
                        drow["cd_cnae"] = dr["cd_cnae"];
                        drow["nm_cnae"] = dr["nm_cnae"];
                        if (mskDesativacaoCNAE.Text.RemoveMask().Replace(" ", "").Length != 0)
                        {
                            drow["dt_desativacao"] = mskDesativacaoCNAE.Text;
                        }
                        else
                        {
                            drow["dt_desativacao"] = DBNull.Value;
                        }
                        DtCNAE.Rows.Add(drow);
                    }
                }
                // All appended rows are committed together, then the grid is bound again to the
                // table.
                DtCNAE.AcceptChanges();
                gridCNAE.DataSource = DtCNAE;

            }
            else if (dtRetorno.Rows.Count == 1)
            {
                // The single result is copied into the picker and the date input, and nothing is
                // added to the table until btnAdicionar_Click runs.
                dlCodigoCNAE.SelectedValue = dtRetorno.DefaultView[0]["cd_cnae"].ToString();
                dlCodigoCNAE.SelectedText = dtRetorno.DefaultView[0]["nm_cnae"].ToString();
                mskDesativacaoCNAE.Text = dtRetorno.DefaultView[0]["dt_desativacao"].ToString();
            }
        }
    }
}
