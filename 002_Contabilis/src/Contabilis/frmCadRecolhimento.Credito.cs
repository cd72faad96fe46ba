/*
 * Manages the item grid of a collection entry form and links items to a receivable credit and one
 * of its installments. A credit is chosen through a picker dialog or by typing its number. Its
 * bank, account and contributor then fill the header fields, and the installment fields appear.
 * Choosing an installment fills the revenue item, value and description. Grid rows go back into
 * the edit fields through EditarGridViewItem, or are removed. In change mode a removed row is
 * marked 'E' and hidden by a row filter; otherwise it is deleted. A row with a movement sequence,
 * or with a nonzero tp_arrecadacaoTributo, counts as generated automatically and is protected. The
 * handlers share several state fields: sqCreditoAreceber, sqItemCreditoAreceber,
 * vlCreditoAreceber, sqGuiaRecolhimento, and the mskCredito text in the form "sequence/year". Each
 * programmatic fill runs between RemoverEvento and AdicionarEvento.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Funcoes;
using System.Data;
using System.Drawing;
using System.Collections;
using _ixvivex.Web;
using Ionic.Zip;
using Contabilis.Properties;

namespace Contabilis
{
    #region frmCadRecolhimento

    public partial class frmCadRecolhimento : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Selects the investment-type radio button that matches a stored tp_aplicacao code;
        /// EditarGridViewItem passes a row's value, so 3 checks rbPoupanca and 5 checks rbCdb,
        /// while any code outside 1 to 5 leaves the current selection untouched.
        /// </summary>
        private void SetTpAplicacao(int tipo)
        {
            switch (tipo)
            {
                case 1:
                    rbOutras.Checked = true;
                    break;
                case 2:
                    rbTitulo.Checked = true;
                    break;
                case 3:
                    rbPoupanca.Checked = true;
                    break;
                case 4:
                    rbInvestimento.Checked = true;
                    break;
                case 5:
                    rbCdb.Checked = true;
                    break;
            }
        }

        #endregion

        #region Eventos

        #region Grid

        #region btnRemover_Click

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Removal is only allowed while the form is in insert or change mode; in any other
            // state the click does nothing.
            if (Estado == (int)Funcoes.Modo.Inclusao || Estado == (int)Funcoes.Modo.Alteracao)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The tp_operacao column is created on demand so rows can be flagged for
                    // deletion even when the loaded table did not carry it.
                    if (!DtItens.Columns.Contains("tp_operacao"))
                        DtItens.Columns.Add(new DataColumn("tp_operacao"));
                    // Walks the view backwards because DataRowView.Delete drops the row from the
                    // view and shifts every later index; going forward would skip the row after
                    // each deleted one. Grid row i is read alongside view row i, so the grid must
                    // be bound to this same view.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // Cell 0 holds the selection checkbox; a null value counts as unchecked.
                        bool flChecked = gvItensReceita.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItensReceita.Rows[i].Cells[0].Value.ToString()) : false;
                        if (flChecked)
                        {
                            // A row may be removed only when it has no movement sequence (DBNull,
                            // null, empty or "0") and tp_arrecadacaoTributo is "0". For any other
                            // checked row the whole removal stops here with a message, before the
                            // rows below are processed.
                            if (!((DtItens.DefaultView[i].Row["sq_movimentacao"] == DBNull.Value || DtItens.DefaultView[i].Row["sq_movimentacao"] == null || string.IsNullOrEmpty(DtItens.DefaultView[i].Row["sq_movimentacao"].ToString()) || DtItens.DefaultView[i].Row["sq_movimentacao"].ToString() == "0") && (DtItens.DefaultView[i].Row["tp_arrecadacaoTributo"].ToString() == "0")))
                            {
                                MessageBox.Show("Não é possível excluir item gerado automaticamente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // When editing a saved record, a row not flagged "I" is kept but
                            // marked "E" (a DBNull flag is treated the same way) so the deletion
                            // can be persisted later. Rows added in this session, or any row while
                            // inserting, are deleted outright.
                            if (Estado == (int)Funcoes.Modo.Alteracao && (DtItens.DefaultView[i].Row["tp_operacao"] == DBNull.Value || (string)DtItens.DefaultView[i].Row["tp_operacao"] != "I"))
                                DtItens.DefaultView[i].Row["tp_operacao"] = "E";
                            else
                                DtItens.DefaultView[i].Delete();
                        }
                    }

                    // AcceptChanges commits the Delete calls so those rows leave the table, while
                    // the "E"-marked rows stay and are hidden by the filter below.
                    DtItens.AcceptChanges();
                    DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
                    gvItensReceita.DataSource = DtItens.DefaultView;
                    btnCancelarEdicao_Click(sender, e);
                    // Rows.Count counts every row still in the table, including "E"-marked rows
                    // hidden by the filter, so the credit button stays disabled while any of them
                    // remains.
                    if (DtItens.Rows.Count > 0)
                    {
                        exibirCredito(true);
                    }
                    else
                    {
                        exibirCredito(false);
                    }
                }
            }
        }

        #endregion

        #region btnCancelarEdicao_Click

        /// <summary>
        /// Clears the item edit area and returns it to the "new item" state. It undoes what
        /// EditarGridViewItem set: row highlight, process button, guide sequence and read-only
        /// fields.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // The complement is captured before LimparCampo wipes the tab, so it can be restored
            // when "keep description" is checked.
            string complemento = chkManterDescricao.Checked ? txtComplemento.Text : "";
            Funcoes.LimparCampo(tabItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
            btnAlterarProcesso.Visible = false;
            sqGuiaRecolhimento = 0;
            // The kept complement is written back only when a sender is passed; a call with a null
            // sender leaves the description empty.
            if (sender != null)
                txtComplemento.Text = complemento;

            pnTipoAplicacao.Visible = pnlInformacao.Visible = false;

            // Re-enables the fields that EditarGridViewItem disables for tax-collection rows, so
            // the next item can be typed normally.
            Funcoes.AtivarCampo(new Control[] { mskParcela,btnParcela, dlItemReceita, mskValorReceita, mskValorDeducao, pnTipoAplicacao, txtComplemento, chkManterDescricao }, true);
        }

        #endregion

        #region toolStripMenuItemEditar_Click

        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Guards against an empty grid, where there is no current cell for EditarGridViewItem
            // to read.
            if (gvItensReceita.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        #endregion

        #region ResetarBGGridViewItem

        /// <summary>
        /// Restores the alternating row background on every grid row, which also removes the yellow
        /// edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvItensReceita.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        #endregion

        #region MudarBGCell

        /// <summary>
        /// Passing Color.White means "restore the stripe": odd rows get Lavender and even rows
        /// White, so row 3 turns Lavender and row 4 White. Any other color paints the whole row
        /// with that color.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gvItensReceita.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gvItensReceita.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvItensReceita.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;

                }
            }
        }

        #endregion

        #region EditarGridViewItem

        private void EditarGridViewItem()
        {

            // Relies on CurrentCell, which gvItensReceita_CellMouseDown and CellMouseClick move to
            // the clicked cell before the context menu opens.
            int selectRow = gvItensReceita.CurrentCell.RowIndex;

            // Rows with a nonzero movement sequence cannot be loaded for editing. The check runs
            // before RemoverEvento, so returning here leaves the handler pair balanced.
            if (gvItensReceita.Rows[selectRow].Cells["sq_movimentacao"].Value != null && gvItensReceita.Rows[selectRow].Cells["sq_movimentacao"].Value != DBNull.Value && !string.IsNullOrEmpty(gvItensReceita.Rows[selectRow].Cells["sq_movimentacao"].Value.ToString()) && gvItensReceita.Rows[selectRow].Cells["sq_movimentacao"].Value.ToString() != "0")
            {
                MessageBox.Show("Não é possível editar item gerado automaticamente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            RemoverEvento();

            // A row with a process number belongs to an existing guide, so its guide sequence is
            // kept for later saving; without a process number the sequence resets to 0.
            mskProcesso.Text = gvItensReceita.Rows[selectRow].Cells["nu_processo"].Value.ToString();
            if (!string.IsNullOrEmpty(mskProcesso.Text))
            {
                sqGuiaRecolhimento = int.Parse(gvItensReceita.Rows[selectRow].Cells["sq_guiaRecolhimento"].Value.ToString());
                // This visibility is computed again near the end of the method with the additional
                // change-mode condition, and that later value is the one that remains.
                this.btnAlterarProcesso.Visible = ((frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador"));
            }
            else
            {
                this.sqGuiaRecolhimento = 0;
            }

            // The item value is set first so AtivaDesativaDeducao and AtivarDesativarTipoAplicacao
            // see the row's item. The display text is set afterwards.
            dlItemReceita.SelectedValue = gvItensReceita.Rows[selectRow].Cells["cd_itemreceita"].Value.ToString();
            AtivaDesativaDeducao();

            AtivarDesativarTipoAplicacao();

            dlItemReceita.SelectedText = gvItensReceita.Rows[selectRow].Cells["nm_itemreceita"].Value.ToString();
            txtComplemento.Text = gvItensReceita.Rows[selectRow].Cells["ds_observacao"].Value.ToString();
            // A positive sqcreditoareceber means the row came from a receivable installment. In
            // that case the credit button is disabled and the installment fields are shown and
            // locked. Otherwise the installment state is cleared.
            if (!string.IsNullOrEmpty(gvItensReceita.Rows[selectRow].Cells["sqcreditoareceber"].Value.ToString()) && int.Parse(gvItensReceita.Rows[selectRow].Cells["sqcreditoareceber"].Value.ToString()) > 0)
            {
                exibirCredito(true);
                sqItemCreditoAreceber = int.Parse(gvItensReceita.Rows[selectRow].Cells["sqitemcreditoareceber"].Value.ToString());
                mskParcela.Text = gvItensReceita.Rows[selectRow].Cells["nu_parcela"].Value.ToString();
                exibirParcela(true);
            }
            else
            {
                sqItemCreditoAreceber = 0;
                mskParcela.Text = "";
                exibirCredito(false);
                exibirParcela(false);
            }
            // Formats the stored value as currency with two decimals and strips the "R$ " prefix
            // for the masked box. In a culture whose symbol is "R$", 1234.5 becomes "1.234,50".
            mskValorReceita.Text = double.Parse(gvItensReceita.Rows[selectRow].Cells["vl_guia"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            // An empty deduction cell is treated as zero before the same currency formatting.
            mskValorDeducao.Text = double.Parse(gvItensReceita.Rows[selectRow].Cells["vl_deducao"].Value.ToString() == "" ? "0" : gvItensReceita.Rows[selectRow].Cells["vl_deducao"].Value.ToString()).ToString("C2").Replace("R$ ", "");
            ResetarBGGridViewItem();
            // The stripe is reset before highlighting so that only the row being edited stays
            // light yellow.
            MudarBGCell(selectRow, Color.FromArgb(255, 255, 192));

            btnCancelarEdicao.Visible = true;

            // tp_aplicacao is read only for investment items, because only they show the
            // application-type panel.
            if (EhItemAplicacao(dlItemReceita.SelectedValue))
            {
                SetTpAplicacao(int.Parse(gvItensReceita.Rows[selectRow].Cells["tp_aplicacao"].Value.ToString()) );
            } 
            
            btnAlterarProcesso.Visible = Estado == (int)Funcoes.Modo.Alteracao && (frmPrincipal.nm_Perfil == "Administrador" || frmPrincipal.nm_Perfil == "Root");

            // Rows with a nonzero tp_arrecadacaoTributo are shown for viewing only. The
            // information panel appears and all item fields are disabled until
            // btnCancelarEdicao_Click re-enables them.
            if (gvItensReceita.Rows[selectRow].Cells["tp_arrecadacaoTributo"].Value.ToString() != "0")
            {
                pnlInformacao.Visible = true;
                Funcoes.AtivarCampo(new Control[] { mskParcela,btnParcela, dlItemReceita, mskValorReceita, mskValorDeducao, pnTipoAplicacao, txtComplemento, chkManterDescricao }, false);
            }
            else
            {
                pnlInformacao.Visible = false;
                Funcoes.AtivarCampo(new Control[] { mskParcela,btnParcela, dlItemReceita, mskValorReceita, mskValorDeducao, pnTipoAplicacao, txtComplemento, chkManterDescricao }, true);
            }

            AdicionarEvento();
        }

        #endregion

        #region gvItensReceita_CellMouseDown

        private void gvItensReceita_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks carry -1 indexes and are ignored; for any real cell the mouse-down
            // moves CurrentCell so later actions target the clicked row.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gvItensReceita.CurrentCell = gvItensReceita.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion

        #region gvItensReceita_CellMouseClick

        private void gvItensReceita_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // e.X and e.Y are relative to the cell, so adding the cell rectangle's origin
                // places the context menu at the cursor in grid coordinates.
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show(sender as Control, r.Left + e.X, r.Top + e.Y);
            }
        }

        #endregion

        #region gvItensReceita_DataBindingComplete

        private void gvItensReceita_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The summary is refreshed after every rebind, including those caused by removal and
            // by changing the row filter.
            AtualizaResumo();
            for (int i = 0; i < gvItensReceita.Rows.Count; i++)
            {
                // Applies the same "generated automatically" rule as btnRemover_Click to every
                // bound row.
                if (!((gvItensReceita.Rows[i].Cells["sq_movimentacao"].Value == DBNull.Value || gvItensReceita.Rows[i].Cells["sq_movimentacao"].Value == null || string.IsNullOrEmpty(gvItensReceita.Rows[i].Cells["sq_movimentacao"].Value.ToString()) || gvItensReceita.Rows[i].Cells["sq_movimentacao"].Value.ToString() == "0")
                    && (gvItensReceita.Rows[i].Cells["tp_arrecadacaoTributo"].Value.ToString() == "0")))
                {
                    // The checkbox cell is replaced by a read-only text cell so a generated row
                    // shows no box to tick, and its icon tooltip explains why.
                    gvItensReceita.Rows[i].Cells["chkItem"] = new DataGridViewTextBoxCell();
                    gvItensReceita.Rows[i].Cells["chkItem"].ReadOnly = true;
                    gvItensReceita.Rows[i].Cells["imgItem"].ToolTipText = "Recolhimento gerado automaticamente";
                }
            }
        }

        #endregion

        #region gvItensReceita_DataError

        /// <summary>
        /// When wired to the grid's DataError event, this empty handler keeps the grid from showing
        /// its default error dialog; the conversion error is simply dropped.
        /// </summary>
        private void gvItensReceita_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #endregion

        #endregion

        #region btnListaCredito_Click

        private void btnListaCredito_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.Modo.Inclusao || Estado == (int)Funcoes.Modo.Alteracao)
            {
                try
                {
                    // An installment can only be listed once a credit is set, because its year is
                    // taken from the credit text.
                    if (string.IsNullOrEmpty(mskCredito.Text))
                    {
                        MessageBox.Show("Informe o Crédito a Receber", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskCredito.Focus();
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // The dialog result is copied into fields between RemoverEvento and
                    // AdicionarEvento. The finally block restores the cursor on every path.
                    RemoverEvento();

                    frmListParcelaCreditoAreceber frmParcelaCreditoAreceber = new frmListParcelaCreditoAreceber();
                    frmParcelaCreditoAreceber.flListaParcela = true;
                    frmParcelaCreditoAreceber.flRecolhimento = true;
                    frmParcelaCreditoAreceber.Multiplo = false;
                    frmParcelaCreditoAreceber.sqCreditoAreceber = sqCreditoAreceber;
                    // Expects mskCredito in the "sequence/year" form built by btnCredito_Click;
                    // the part after '/' is passed as the year.
                    frmParcelaCreditoAreceber.ano = mskCredito.Text.Split(new char[] { '/' })[1];
                    if (frmParcelaCreditoAreceber.ShowDialog() == DialogResult.OK)
                    {
                        // The installment box receives the item sequence of the picked row, the
                        // same value stored in sqItemCreditoAreceber below.
                        mskParcela.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["sq_itemcreditoareceber"].ToString();

                        // For management unit type "005" the item is selected by the row's
                        // accounting account code; other units use its revenue item code.
                        if (frmPrincipal.tp_UnidGestora == "005")
                        {
                            dlItemReceita.SelectedValue = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["cd_contacontabil"].ToString();
                        }
                        else
                        {
                            dlItemReceita.SelectedValue = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["cd_itemReceita"].ToString();
                        }

                        dlItemReceita.SelectedText = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nm_itemReceita"].ToString();
                        sqItemCreditoAreceber = int.Parse(frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["sq_itemcreditoareceber"].ToString());
                        // Takes vl_areceber as text, removes "R$", drops the last two characters
                        // of what remains, and parses the rest as a decimal.
                        vlCreditoAreceber = decimal.Parse(string.Format("{0:c}", frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["vl_areceber"].ToString().Replace("R$", "")).Substring(0, string.Format("{0:c}", frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["vl_areceber"].ToString().Replace("R$", "")).Length - 2));
                        mskValorReceita.Text = vlCreditoAreceber.ToString();
                        txtComplemento.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["ds_historico"].ToString();
                        // Once an installment supplies the item, the item lookup is locked so the
                        // item cannot differ from the installment.
                        this.dlItemReceita.ReadOnlyAll = true;
                    }
                    frmParcelaCreditoAreceber.Dispose();

                    dlItemReceita.Focus();

                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        #region exibirParcela

        /// <summary>
        /// Shows or hides the installment widgets. While they are shown, the item, contributor and
        /// account lookups are locked, because a linked credit supplies those values.
        /// </summary>
        void exibirParcela(bool status)
        {
            this.label22.Visible = status;
            this.mskParcela.Visible = status;
            this.btnParcela.Visible = status;
            this.mskParcela.Tag = status ? "Parcela" : "";
            this.label11.Visible = status;
            this.dlItemReceita.ReadOnlyAll = status;
            this.dlContribuinte.ReadOnlyAll = status;
            this.dlContaCorrente.ReadOnlyAll = status;
        }

        #endregion

        #region exibirCredito

        /// <summary>
        /// The credit picker is disabled while status is true, so a credit cannot be swapped once
        /// items depend on it.
        /// </summary>
        void exibirCredito(bool status)
        {
            this.btnCredito.Enabled = !status;
        }

        #endregion

        #region btnCredito_Click

        private void btnCredito_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.Modo.Inclusao || Estado == (int)Funcoes.Modo.Alteracao)
            {
                // A collection date must be filled before a credit can be picked; otherwise the
                // user is sent back to the date field.
                if (!string.IsNullOrEmpty(mskDataRecolhimento.Text.RemoveMask()))
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        RemoverEvento();

                        frmListParcelaCreditoAreceber frmParcelaCreditoAreceber = new frmListParcelaCreditoAreceber();
                        frmParcelaCreditoAreceber.tipo_lista = "CREDITO";
                        frmParcelaCreditoAreceber.Multiplo = false;
                        if (frmParcelaCreditoAreceber.ShowDialog() == DialogResult.OK)
                        {
                            // Clears the dependent fields and unbinds the item grid before the new
                            // credit's data is loaded.
                            CreditoTextChange();
                            sqCreditoAreceber = int.Parse(frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["sq_creditoareceber"].ToString());
                            dtAnoCredito = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["dt_ano"].ToString();
                            // Builds the "sequence/year" text that btnListaCredito_Click and
                            // mskParcela_KeyPress later split on '/'; credit 12 of 2023 becomes
                            // "12/2023".
                            mskCredito.Text = sqCreditoAreceber + "/" + dtAnoCredito;
                            mskAgencia.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["cd_agencia"].ToString();
                            mskBanco.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["cd_banco"].ToString();
                            dlContaCorrente.SelectedValue = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nu_contacorrente"].ToString();
                            lblAgencia.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nm_agencia"].ToString();
                            lblBanco.Text = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nm_banco"].ToString();
                            dlContaCorrente.SelectedText = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nm_conta"].ToString();
                            // The contributor is filled only when the credit carries a CPF/CNPJ;
                            // otherwise it stays as CreditoTextChange cleared it.
                            if (frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nu_cnpjcpffornecredor"].ToString().Length != 0)
                            {
                                dlContribuinte.SelectedValue = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nu_cnpjcpffornecredor"].ToString();
                                dlContribuinte.SelectedText = frmParcelaCreditoAreceber.DtConsulta.DefaultView[frmParcelaCreditoAreceber.IndexGrid]["nm_fornecredor"].ToString();
                            }
                            exibirParcela(true);
                        }

                        frmParcelaCreditoAreceber.Dispose();

                        mskParcela.Focus();
                        AdicionarEvento();
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Preencha a Data.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataRecolhimento.Focus();
                }
            }
        }

        #endregion

        #region mskCredito_TextChanged

        /// <summary>
        /// Runs whenever the credit changes. It empties bank, account, contributor, item,
        /// installment, values and complement, and unbinds the grid. The installment fields are
        /// hidden only when the credit text is now empty.
        /// </summary>
        void CreditoTextChange()
        {
            Funcoes.LimparCampo(new Control[] { mskBanco, mskAgencia, dlContaCorrente, dlContribuinte, dlItemReceita, mskParcela, mskValorDeducao, mskValorReceita, txtComplemento });
            gvItensReceita.DataSource = null;

            if (string.IsNullOrEmpty(mskCredito.Text))
            {
                exibirParcela(false);
            }
        }

        private void mskCredito_TextChanged(object sender, EventArgs e)
        {
            CreditoTextChange();
        }

        #endregion

        #region mskCredito_KeyPress

        private void mskCredito_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the lookup; other keys go to the masked box unchanged.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                if (!string.IsNullOrEmpty(mskCredito.Text))
                {
                    if (string.IsNullOrEmpty(mskDataRecolhimento.Text.RemoveMask()))
                    {
                        MessageBox.Show("Preencha a Data.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskDataRecolhimento.Focus();
                        // Without a date the typed credit is discarded, the same rule
                        // btnCredito_Click applies.
                        mskCredito.Text = "";
                        return;
                    }
                    try
                    {
                        RemoverEvento();

                        // Looks the credit up by the company CNPJ, the main form's reference year
                        // and the typed sequence, then copies the first matching row.
                        Hashtable ht = new Hashtable();
                        ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        ht["dt_ano"] = frmPrincipal.anoReferencia;
                        ht["sq_CreditoAreceber"] = mskCredito.Text;
                        DataTable dataTable = CreditoAreceber.ConsultarCompleto(null, ht);

                        if (dataTable.Rows.Count > 0)
                        {
                            mskCredito.Text = dataTable.DefaultView[0]["sq_creditoareceber"].ToString();
                            sqCreditoAreceber = int.Parse(dataTable.DefaultView[0]["sq_creditoareceber"].ToString());
                            mskAgencia.Text = dataTable.DefaultView[0]["cd_agencia"].ToString();
                            mskBanco.Text = dataTable.DefaultView[0]["cd_banco"].ToString();
                            dlContaCorrente.SelectedValue = dataTable.DefaultView[0]["nu_contacorrente"].ToString();
                            lblAgencia.Text = dataTable.DefaultView[0]["nm_agencia"].ToString();
                            lblBanco.Text = dataTable.DefaultView[0]["nm_banco"].ToString();
                            dlContaCorrente.SelectedText = dataTable.DefaultView[0]["nm_conta"].ToString();
                            if (dataTable.DefaultView[0]["nu_cnpjcpffornecredor"].ToString().Length != 0)
                            {
                                dlContribuinte.SelectedValue = dataTable.DefaultView[0]["nu_cnpjcpffornecredor"].ToString();
                                dlContribuinte.SelectedText = dataTable.DefaultView[0]["nm_fornecredor"].ToString();
                            }
                            exibirParcela(true);
                            lblCredito.Text = "";
                            mskParcela.Focus();
                            AdicionarEvento();
                        }
                        else
                        {
                            // When nothing matches, the credit label shows the "does not exist"
                            // message and the fields stay empty.
                            Funcoes.MensagemInexistente(lblCredito, Funcoes.tipoExistente.Inexistente);
                            lblCredito.Visible = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
                else
                {
                    Funcoes.LimparCampo();
                }
            }
        }

        #endregion

        #region mskParcela_KeyPress

        private void mskParcela_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                if (!string.IsNullOrEmpty(mskParcela.Text))
                {
                    try
                    {
                        Hashtable htParcela = new Hashtable();
                        htParcela["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        // The credit text is split on '/': element 0 is the credit sequence and
                        // element 1 is its year, so "12/2023" yields sequence "12" and year
                        // "2023".
                        htParcela["dt_ano"] = mskCredito.Text.Split(new char[] { '/' })[1];
                        htParcela["sq_CreditoAreceber"] = mskCredito.Text.Split(new char[] { '/' })[0];
                        htParcela["sq_ItemCreditoAreceber"] = mskParcela.Text;
                        // fl_administracaoDireta is 1 for management unit type "005" and 0 for
                        // every other unit type.
                        if (frmPrincipal.tp_UnidGestora == "005")
                        {
                            htParcela["fl_administracaoDireta"] = 1;
                        }
                        else
                        {
                            htParcela["fl_administracaoDireta"] = 0;
                        }
                        DataTable dtCreditoAreceber = CreditoAreceber.ConsultarParcela(null, htParcela);

                        if (dtCreditoAreceber.Rows.Count > 0)
                        {
                            sqCreditoAreceber = int.Parse(dtCreditoAreceber.DefaultView[0]["sq_creditoareceber"].ToString());
                            sqItemCreditoAreceber = int.Parse(dtCreditoAreceber.DefaultView[0]["sq_itemcreditoareceber"].ToString());
                            // Derives the value the same way as btnListaCredito_Click: strip "R$",
                            // drop the last two characters, parse as decimal.
                            vlCreditoAreceber = decimal.Parse(string.Format("{0:c}", dtCreditoAreceber.DefaultView[0]["vl_areceber"].ToString().Replace("R$", "")).Substring(0, string.Format("{0:c}", dtCreditoAreceber.DefaultView[0]["vl_areceber"].ToString().Replace("R$", "")).Length - 2));
                            mskValorReceita.Text = vlCreditoAreceber.ToString();
                            dlItemReceita.SelectedValue = dtCreditoAreceber.DefaultView[0]["cd_itemReceita"].ToString();
                            this.dlItemReceita.ReadOnlyAll = true;
                            dlItemReceita.SelectedText = dtCreditoAreceber.DefaultView[0]["nm_itemReceita"].ToString();
                            txtComplemento.Text = dtCreditoAreceber.DefaultView[0]["ds_historico"].ToString();
                            // The label is first set to the "exists" state and its text then
                            // cleared, so no message remains after a successful lookup.
                            Funcoes.MensagemInexistente(lblParcela, Funcoes.tipoExistente.Existente);
                            lblParcela.Text = "";
                            dlItemReceita.Focus();
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lblParcela, Funcoes.tipoExistente.Inexistente);
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
                else
                {
                    Funcoes.LimparCampo();
                }
            }
        }

        #endregion

        #region mskParcela_TextChanged

        private void mskParcela_TextChanged(object sender, EventArgs e)
        {
            // Any change to the installment number empties the value, complement and item, so data
            // from a previously chosen installment never stays next to a different number.
            Funcoes.LimparCampo(new Control[] { mskValorReceita, txtComplemento, dlItemReceita });
            dlItemReceita.SelectedText = "";
        }

        #endregion

        #region mskCredito_KeyDown

        private void mskCredito_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the key changes the text, so this reacts to the box being empty
            // when the key is pressed, clearing the label and hiding the installment fields.
            if (string.IsNullOrEmpty(mskCredito.Text))
            {
                lblCredito.Text = "";
                exibirParcela(false);
            }
        }

        #endregion

        #region btnUpDown_Click

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the next action: "Expandir" hides the entry panel and grows
            // the item pages upward by the panel's height, and "Retrair" reverses it.
            if (((Button)sender).Tag == "Expandir")
            {
                pnCadastro.Visible = false;
                Size sizeItem = paginasItem.Size;
                sizeItem.Height += pnCadastro.Size.Height;
                paginasItem.Size = sizeItem;
                Point pointItem = new Point();
                pointItem.X = paginasItem.Location.X;
                // When collapsed, the pages take the panel's top position. With the panel at Y 50
                // and 120 high, they move to Y 50 and grow by 120.
                pointItem.Y = pnCadastro.Location.Y;
                paginasItem.Location = pointItem;
                this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                pnCadastro.Visible = true;
                Size sizeItem = paginasItem.Size;
                sizeItem.Height -= pnCadastro.Size.Height;
                paginasItem.Size = sizeItem;
                Point pointItem = new Point();
                pointItem.X = paginasItem.Location.X;
                // When restored, the pages sit 4 pixels below the panel. With the same panel they
                // return to Y 174 and shrink by 120.
                pointItem.Y = pnCadastro.Location.Y + pnCadastro.Size.Height + 4;
                paginasItem.Location = pointItem;
                this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            Point pointItemBtn = new Point();
            pointItemBtn.X = btnUpDown.Location.X;
            // The toggle button always sits 4 pixels above the pages and is brought to front so
            // the pages do not cover it.
            pointItemBtn.Y = paginasItem.Location.Y - 4;
            btnUpDown.Location = pointItemBtn;
            btnUpDown.BringToFront();
        }

        #endregion

        #region chkTodosItens_CheckedChanged

        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header checkbox state into the chkItem cell of every grid row.
            for (int i = 0; i < gvItensReceita.Rows.Count; i++)
            {
                gvItensReceita.Rows[i].Cells["chkItem"].Value = chkTodosItens.Checked;
            }
        }

        #endregion

        #region dlSelect_AfterLoadedValueMember

        private void dlContaCorrente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Stores the selected account's tp_aplicacao in tipoAplicacao each time the account
            // lookup loads its value.
            tipoAplicacao = dlContaCorrente.DataKeys["tp_aplicacao"].ToString();
        }

        #endregion

        #region dlItemReceita_AfterLoadedValueMember

        private void dlItemReceita_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Items whose fl_recebelanc is "N" (after trimming spaces) cannot take entries. They
            // are rejected and cleared. Accepted items refresh the deduction and application-type
            // controls.
            if (dlItemReceita.DataKeys["fl_recebelanc"].ToString().Trim() == "N")
            {
                MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlItemReceita.Clear();
            }
            else
            {
                AtivaDesativaDeducao();
                AtivarDesativarTipoAplicacao();
            }
        }

        #endregion

        #region pnlInformacao_Paint

        private void pnlInformacao_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel dashed red border on all four sides of the paint clip rectangle.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.Red, 1, ButtonBorderStyle.Dashed, Color.Red, 1, ButtonBorderStyle.Dashed, Color.Red, 1, ButtonBorderStyle.Dashed, Color.Red, 1, ButtonBorderStyle.Dashed);
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the designer component container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    #endregion
}
