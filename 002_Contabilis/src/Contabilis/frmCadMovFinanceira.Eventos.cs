/*
 * Handles the item-editing and lookup events of the financial movement form. Editing a grid row
 * copies its values into the bank, revenue, expense or transfer tab, chosen by the operation combo
 * and the row's nature, then paints that row light yellow. That colour is also how the code finds
 * the row being edited: getIndiceItemEdicao scans for it, and ResetarBGGridViewItem removes it by
 * restoring the alternating colours. The field tabEdicao holds the tab under edit and links the
 * edit handler, CancelarEdicaoItens, paginasDoc_Selected and getIndiceItemEdicao. The remaining
 * handlers check chosen accounts, copy bank keys from the lists into form fields, refresh the
 * expense limit balance, rename the process number and look up cost centre names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using DataTable = System.Data.DataTable;

namespace Contabilis
{
    public partial class frmCadMovFinanceira : DevComponents.DotNetBar.Office2007Form
    {
        #region Códigos Padrões

        /// <summary>
        /// Esta função é responsável por atualizar a cor de segundo plano 
        /// de todos as linhas do Grid View para branco
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            // Passes White for every row, so MudarBGCell restores each row's zebra colour instead
            // of painting it plain white.
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Esta função é responsável por atualizar a cor de segundo plano 
        /// de todas as células passadas individualmente
        /// </summary>
        /// <param name="cor">A cor com a qual se deseja pintar o segundo plano da célula.</param>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridViewItem.Columns.Count; i++)
            {
                // White is used as a reset value: any other colour paints every cell of the row
                // the same, while White gives odd rows Lavender and even rows White; for example
                // row 3 becomes Lavender and row 2 becomes White.
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Abre a interface gráfica para alterar o item selecionado
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // The guards are checked in order and the first one that matches only shows its
            // message, so no fields are loaded and no row is highlighted.
            if (operacaoGeradaOutraUG)
            {
                MessageBox.Show("Operação gerada na UG.: " + this.setCampoByGrid("nm_unidGestoraGerador") + ". Não é possível editar.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbbOperacao.SelectedIndex == 1 && !String.IsNullOrEmpty(this.setCampoByGrid("nu_processoNotaPagamento")))
            {
                // In operation index 1, a row that carries a payment note process number was
                // created from that note, so editing it here is blocked.
                MessageBox.Show("Movimentação Financeira gerada automaticamente pela Nota de Pagamento: " +
                                this.setCampoByGrid("nu_processoNotaPagamento") + ".\nNão é possível alterar.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (btnCancelarEdicao.Visible && !btnCancelarEdicao.Enabled)
            {
                // A cancel button that is visible but disabled is the state in which the user is
                // asked to finish the current edit before starting another.
                MessageBox.Show("É necessário finalizar a edição.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (gridViewItem.Rows.Count > 0)
            {
                // The current cell is the clicked row, because the right-click handler sets
                // CurrentCell before it opens the context menu.
                int indice = gridViewItem.CurrentCell.RowIndex;
                // The nature must be "C" or "D" to load a tab. With any other value no fields are
                // filled, but the row is still highlighted and the currently selected tab is
                // recorded as tabEdicao.
                string natureza = gridViewItem.Rows[indice].Cells["fl_natureza"].Value.ToString();

                // Operation index 0: a credit row goes to the bank tab and a debit row to the
                // revenue tab, and the other tab is cleared first so it keeps no stale values.
                if (cbbOperacao.SelectedIndex == 0)
                {
                    if (natureza == "C")
                    {
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabReceita);
                        paginasDoc.SelectedTab = tabBanco;

                        dlContaBanco.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        dlContaBanco.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        mskDocBanco.Text = gridViewItem.Rows[indice].Cells["nu_documento"].Value.ToString();
                        // The grid value is a currency string. The "R$ " prefix is removed, the
                        // number is parsed, formatted again as currency and stripped again, so
                        // under a culture whose symbol is "R$" the text "R$ 1.234,50" becomes
                        // "1.234,50" for the mask. Parsing follows the current culture.
                        mskValorBanco.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        cbbTipoDocBanco.SelectedValue = gridViewItem.Rows[indice].Cells["tp_docPagamento"].Value.ToString();
                    }
                    else if (natureza == "D")
                    {
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabBanco);
                        paginasDoc.SelectedTab = tabReceita;

                        dlFonteReceita.SelectedValue = gridViewItem.Rows[indice].Cells["cd_fonteRecurso"].Value.ToString();
                        dlFonteReceita.SelectedText = gridViewItem.Rows[indice].Cells["nm_fonteRecurso"].Value.ToString();
                        dlContaReceita.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        dlContaReceita.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        mskValorReceita.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    }
                }
                else if (cbbOperacao.SelectedIndex == 1)
                {
                    // Operation index 1 reverses the mapping of index 0: a debit row fills the
                    // bank tab and a credit row fills the expense tab.
                    if (natureza == "D")
                    {
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabDespesa);
                        paginasDoc.SelectedTab = tabBanco;

                        dlContaBanco.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        dlContaBanco.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        // Each chained assignment writes the bank key into the list's DataKeys and
                        // into the form field, so both hold the same values they would have after
                        // picking the account by hand.
                        dlContaBanco.DataKeys["cd_banco"] = cdBancoBancario = gridViewItem.Rows[indice].Cells["cd_bancoBancario"].Value.ToString();
                        dlContaBanco.DataKeys["cd_agencia"] = cdAgenciaBancario = gridViewItem.Rows[indice].Cells["cd_agenciaBancario"].Value.ToString();
                        dlContaBanco.DataKeys["nu_contacorrente"] = nuContaCorrenteBancario = gridViewItem.Rows[indice].Cells["nu_contaCorrenteBancario"].Value.ToString();
                        mskDocBanco.Text = gridViewItem.Rows[indice].Cells["nu_documento"].Value.ToString();
                        mskValorBanco.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        cbbTipoDocBanco.SelectedValue = gridViewItem.Rows[indice].Cells["tp_docPagamento"].Value.ToString();
                    }
                    else if (natureza == "C")
                    {
                        _ixvivex.Tauro.Funcoes.LimparCampo(tabBanco);
                        paginasDoc.SelectedTab = tabDespesa;

                        dlFonteDespesa.SelectedValue = gridViewItem.Rows[indice].Cells["cd_fonteRecurso"].Value.ToString();
                        dlFonteDespesa.SelectedText = gridViewItem.Rows[indice].Cells["nm_fonteRecurso"].Value.ToString();
                        dlContaDespesa.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        dlContaDespesa.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        mskValorDespesa.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                        // These keys would otherwise be set by
                        // dlContaDespesa_AfterLoadedValueMember; here they come straight from the
                        // edited row.
                        cdItemReceita = gridViewItem.Rows[indice].Cells["cd_itemReceita"].Value.ToString();
                        cdBanco = gridViewItem.Rows[indice].Cells["cd_banco"].Value.ToString();
                        cdAgencia = gridViewItem.Rows[indice].Cells["cd_agencia"].Value.ToString();
                        nuContaCorrente = gridViewItem.Rows[indice].Cells["nu_contaCorrente"].Value.ToString();
                        // The original amount and account are kept so that
                        // dlContaDespesa_AfterLoadedValueMember can zero the amount only when a
                        // different account is chosen.
                        vlDespesaAnterior = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", ""));
                        cdContaContabilAnterior = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                    }
                }
                else if (cbbOperacao.SelectedIndex == 2)
                {
                    // Operation index 2 treats a transfer as two adjacent rows: a debit row is the
                    // origin and the next row the destination, and a credit row is the destination
                    // and the previous row the origin. The code depends on each debit row being
                    // directly followed by its credit row.
                    mskDocTranf.Text = gridViewItem.Rows[indice].Cells["nu_documento"].Value.ToString();
                    mskValorTransf.Text = Convert.ToDouble(gridViewItem.Rows[indice].Cells["vl_Movimentacao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                    cbbTipoDocTransf.SelectedValue = gridViewItem.Rows[indice].Cells["tp_docPagamento"].Value.ToString();

                    if (natureza == "D")
                    {
                        dlContaOrigem.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();
                        dlContaDestino.SelectedValue = gridViewItem.Rows[indice + 1].Cells["cd_contaContabil"].Value.ToString();

                        dlContaOrigem.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();
                        dlContaDestino.SelectedText = gridViewItem.Rows[indice + 1].Cells["nm_contaContabil"].Value.ToString();

                        dlContaOrigem.DataKeys["cd_fonteRecurso"] = gridViewItem.Rows[indice].Cells["cd_fonteRecurso"].Value.ToString();
                        dlContaDestino.DataKeys["cd_fonteRecurso"] = gridViewItem.Rows[indice + 1].Cells["cd_fonteRecurso"].Value.ToString();
                    }
                    else
                    {
                        dlContaOrigem.SelectedValue = gridViewItem.Rows[indice - 1].Cells["cd_contaContabil"].Value.ToString();
                        dlContaDestino.SelectedValue = gridViewItem.Rows[indice].Cells["cd_contaContabil"].Value.ToString();

                        dlContaOrigem.SelectedText = gridViewItem.Rows[indice - 1].Cells["nm_contaContabil"].Value.ToString();
                        dlContaDestino.SelectedText = gridViewItem.Rows[indice].Cells["nm_contaContabil"].Value.ToString();

                        dlContaOrigem.DataKeys["cd_fonteRecurso"] = gridViewItem.Rows[indice - 1].Cells["cd_fonteRecurso"].Value.ToString();
                        dlContaDestino.DataKeys["cd_fonteRecurso"] = gridViewItem.Rows[indice].Cells["cd_fonteRecurso"].Value.ToString();
                    }
                }

                // Records the tab that now shows the row's values; this marks an edit as active
                // for the cancel button, tab switching and the edit-index lookup.
                tabEdicao = paginasDoc.SelectedTab;
                btnCancelarEdicao.Visible = true;

                // Clears any earlier highlight first, so only one row is ever light yellow;
                // getIndiceItemEdicao looks for this exact colour.
                ResetarBGGridViewItem();
                MudarBGCell(indice, Color.FromArgb(255, 255, 192));
            }
        }

        /// <summary>
        /// Cancela a edição do item do formulário
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            CancelarEdicaoItens();
        }

        /// <summary>
        /// Cancela a edição do item do formulário
        /// </summary>
        private void CancelarEdicaoItens()
        {
            // The edit state is cleared only while an edit is active, but the balance group is
            // cleared every time.
            if (tabEdicao != null)
            {
                _ixvivex.Tauro.Funcoes.LimparCampo(tabEdicao);
                tabEdicao = null;
                btnCancelarEdicao.Visible = false;
                ResetarBGGridViewItem();
            }

            _ixvivex.Tauro.Funcoes.LimparCampo(grupoSaldo);
        }

        /// <summary>
        /// Evento disparado ao alterar a página selecionada
        /// </summary>
        private void paginasDoc_Selected(object sender, TabControlEventArgs e)
        {
            if (tabEdicao != null)
            {
                // The cancel button appears only while the edited tab is shown, and appears again
                // when the user returns to that tab.
                btnCancelarEdicao.Visible = (e.TabPage == tabEdicao);
            }
        }

        /// <summary>
        /// Retorna o índice da linha do Grid Número os Itens da Movimentação Financeira que está em edição
        /// </summary>
        /// <returns>Índice da linha que está em edição. Retorna -1 caso nenhuma linha esteja em edição.</returns>
        private int getIndiceItemEdicao()
        {
            // Returns -1 when the edited tab is not shown. Only column 0's colour is checked, and
            // the first matching row is returned.
            if (paginasDoc.SelectedTab == tabEdicao)
            {
                for (int i = 0; i < gridViewItem.Rows.Count; i++)
                {
                    if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Muda a cor da linha para destacar o item em operação com o botão direito do mouse.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1, so only a right-click on a real cell opens the menu.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && e.Button == MouseButtons.Right)
            {
                DataGridView grid = ((DataGridView)sender);
                // Making the clicked cell current is what lets the Edit menu item act on this row.
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                System.Drawing.Rectangle rectangle = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the cell, so they are added to the cell's rectangle
                // to place the menu in grid coordinates.
                contextMenuStrip.Show(grid, (rectangle.Left + e.X), (rectangle.Top + e.Y));
            }
        }

        /// <summary>
        /// Abre a interface gráfica para alterar o processo da Movimentação Financeira com uma mensagem
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                // The date must parse first, because with daily numbering the new number's prefix
                // is taken from it.
                if (DateTime.TryParse(mskData.Text, out data))
                {
                    this.Cursor = Cursors.WaitCursor;

                    frmMsgAlterarNuProcesso objMensagem = new frmMsgAlterarNuProcesso();
                    objMensagem.mensagem = "Deseja alterar o Número do Processo " + cbbOperacao.Text + " nº " + mskProcesso.Text + "?";

                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        // With daily numbering the number must be exactly 7 digits and is
                        // prefilled with month and day; for example, 5 March gives "0305".
                        objMensagem.TamanhoMaximo = objMensagem.TamanhoMinimo = 7;
                        objMensagem.NovoNumero = data.ToString("MMdd");
                    }

                    objMensagem.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;

                    // Only Yes goes on. The movement is identified by CNPJ, reference year,
                    // sequence and its current process number.
                    if (objMensagem.ShowDialog() == DialogResult.Yes)
                    {
                        MovimentacaoBancaria objMovimentacao = new MovimentacaoBancaria();
                        objMovimentacao.NuCnpj = frmPrincipal.nu_cnpj;
                        objMovimentacao.DtAno = frmPrincipal.anoReferencia;
                        objMovimentacao.SqMovimentacao = sqMovimentacao;
                        objMovimentacao.NuProcesso = mskProcesso.Text;

                        // A false result is reported as the number being used already. Only on
                        // success does the field show the new number.
                        if (!objMovimentacao.AlterarProcesso(objMensagem.NovoNumero))
                        {
                            MessageBox.Show("O Número de Processo já está sendo usado por outro processo de " + cbbOperacao.Text + ".\nO Número de Processo não foi alterado.",
                                            Constante.TITULO_ERRO,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número de Processo alterado com sucesso.",
                                            Constante.TITULO_INFORMACAO,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            mskProcesso.Text = objMensagem.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.",
                                    Constante.TITULO_ERRO,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    mskData.Focus();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Runs even when the dialog is declined or an exception has been handled, so the
                // wait cursor never remains.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Abre interface gráfica de busca do Centro de Custo
        /// </summary>
        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The search opens only in include or alter mode and only while the code field is
            // enabled.
            if ((Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR) && (mskCentroCusto.Enabled))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListCentroCusto tela = new frmListCentroCusto();
                    tela.Multiplo = false;

                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        // The code and the name both come from the dialog, and the label is marked
                        // as existing without querying the database.
                        mskCentroCusto.Text = tela.SqItem.ToString();
                        lblCentroCusto.Text = tela.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    tela.Dispose();
                    dlCredor.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Verifica se o Centro de Custo digitado existe, caso exista preenche o label com o nome.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            // An empty code only clears the label. Otherwise the name of the first matching row is
            // shown, and with no match the label is marked as nonexistent but its text is left as
            // it was.
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    System.Collections.Hashtable filtros = new System.Collections.Hashtable();
                    filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtros["cd_centroCusto"] = mskCentroCusto.Text.Trim();
                    // The query runs on every text change, so typing a code runs one query for
                    // each keystroke.
                    DataTable dt = CentroCusto.Consultar(null, filtros);

                    if (dt.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Passa os controles requeridos para o evento BeforeLoadedValueMember 
        /// de acordo com a página do Documento que está ativa.
        /// </summary>
        private void VerificarControlesRequeridosDlContaBanco()
        {
            // The rule applies only with the STN plan option and only when a revenue or expense
            // tab is present. The required list is reset on each call, so requirements from the
            // previous tab do not remain.
            if (frmPrincipal.fl_planoSTN && (paginasDoc.TabPages.Contains(tabReceita) || paginasDoc.TabPages.Contains(tabDespesa)))
            {
                dlContaBanco.RequiredControlsOnBeforeShow = null;
                // While there are no items yet, the bank list requires the revenue account to be
                // chosen first. The revenue tab is checked before the expense tab, so when both
                // are present only the revenue account is required.
                if (paginasDoc.TabPages.Contains(tabReceita) && (DtItens == null || DtItens.Rows.Count == 0))
                {
                    RequiredControl reqContaReceita = new RequiredControl();
                    reqContaReceita.ControlName = "dlContaReceita";
                    reqContaReceita.Text = "Conta Receita";
                    dlContaBanco.RequiredControlsOnBeforeShow.AddRange(new RequiredControl[]{reqContaReceita});
                }
                else if (paginasDoc.TabPages.Contains(tabDespesa) && (DtItens == null || DtItens.Rows.Count == 0))
                {
                    RequiredControl reqContaDespesa = new RequiredControl();
                    reqContaDespesa.ControlName = "dlContaDespesa";
                    reqContaDespesa.Text = "Conta Despesa";
                    dlContaBanco.RequiredControlsOnBeforeShow.AddRange(new RequiredControl[]{reqContaDespesa});
                }
            }
        }

        /// <summary>
        /// Evento disparado ao acessar a página receita ou despesa.
        /// Passa os controles de data list da conta banco como requerido,
        /// caso a opção 'Apresentar interface com Plano STN' esteja selecionada.
        /// </summary>
        private void paginasDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The required controls are recomputed on every page change, because they depend on
            // which tabs exist and on the item count.
            VerificarControlesRequeridosDlContaBanco();
        }

        /// <summary>
        /// Evento responsável por desenhar uma borda vermelha tracejada no painel.
        /// </summary>
        private void pnProcessado_Paint(object sender, PaintEventArgs e)
        {
            // All four sides use the same red, one pixel wide and dashed, and the border is drawn
            // around the rectangle being repainted.
            ControlPaint.DrawBorder(e.Graphics,
                                    e.ClipRectangle,
                                    Color.FromArgb(255, 0, 0),
                                    1,
                                    ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0),
                                    1,
                                    ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0),
                                    1,
                                    ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0),
                                    1,
                                    ButtonBorderStyle.Dashed);
        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The count shown comes from DtItens rows, not from the grid's own rows.
            lblTotais.Text = "Registros: " + DtItens.Rows.Count;
        }

        /// <summary>
        /// Evento realizado após a seleção da Conta de Despesa.
        /// Consulta o Saldo do Limite da Despesa extraorçamentária.
        /// </summary>
        private void dlContaDespesa_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Only for managing unit type "001" are the revenue item and bank keys taken from the
            // chosen account. For any other type they are emptied.
            if (frmPrincipal.tp_UnidGestora == "001")
            {
                cdItemReceita = dlContaDespesa.DataKeys["cd_itemReceita"].ToString();
                cdBanco = dlContaDespesa.DataKeys["cd_banco"].ToString();
                cdAgencia = dlContaDespesa.DataKeys["cd_agencia"].ToString();
                nuContaCorrente = dlContaDespesa.DataKeys["nu_contaCorrente"].ToString();
            }
            else
            {
                cdItemReceita = String.Empty;
                cdBanco = String.Empty;
                cdAgencia = String.Empty;
                nuContaCorrente = String.Empty;
            }
            // Refreshes the expense limit balance for the account just chosen.
            this.getSaldoDespesaExtra();
            // Choosing an account other than the one loaded for editing drops the previous amount
            // to 0; choosing the same account keeps it.
            if (dlContaDespesa.SelectedValue != cdContaContabilAnterior)
            {
                cdContaContabilAnterior = dlContaDespesa.SelectedValue;
                vlDespesaAnterior = 0;
            }
        }

        /// <summary>
        /// Evento realizado após a seleção da Fonte da Despesa.
        /// Consulta o Saldo do Limite da Despesa extraorçamentária.
        /// </summary>
        private void dlFonteDespesa_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.getSaldoDespesaExtra();
        }

        /// <summary>
        /// Evento responsável por limpar o controle Saldo do Limite da Despesa (despesa extraorçamentária) 
        /// caso o controle Fonte seja limpado.
        /// </summary>
        private void dlFonteDespesa_AfterCleanValueMember(object sender, EventArgs e)
        {
            mskSaldoDespesa.Text = "";
        }

        /// <summary>
        /// Evento para verificar conta de origem
        /// </summary>
        private void dlContaOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The trimmed origin account must start with "111". The length check comes first so
            // Substring never runs on codes shorter than 3 characters, and a rejected account is
            // cleared.
            if (dlContaOrigem.SelectedValue.Trim().Length < 3 || dlContaOrigem.SelectedValue.Trim().Substring(0, 3) != "111") 
            {
                MessageBox.Show("Conta inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlContaOrigem.Clear();
            }
            else
                fonteRecurso = dlContaOrigem.DataKeys["cd_fonteRecurso"].ToString();
        }

        /// <summary>
        /// Evento para verfica conta de destino
        /// </summary>
        private void dlContaDestino_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Same check as the origin. Both handlers write fonteRecurso, so the last valid
            // account loaded sets its value.
            if (dlContaDestino.SelectedValue.Trim().Length < 3 || dlContaDestino.SelectedValue.Trim().Substring(0, 3) != "111") 
            {
                MessageBox.Show("Conta inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlContaDestino.Clear();
            }
            else
            fonteRecurso = dlContaDestino.DataKeys["cd_fonteRecurso"].ToString();
        }

        /// <summary>
        /// Evento disparado quando a ConstaBanco é alterada.
        /// Responsável por atribuir a Agência, Código de Banco e a Conta Corrente. 
        /// </summary>
        private void dlContaBanco_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The bank keys are copied only when the list has data keys; otherwise the previous
            // values stay.
            if (dlContaBanco.DataKeys.Count > 0)
            {
                cdBancoBancario = dlContaBanco.DataKeys["cd_banco"].ToString();
                cdAgenciaBancario = dlContaBanco.DataKeys["cd_agencia"].ToString();
                nuContaCorrenteBancario = dlContaBanco.DataKeys["nu_contacorrente"].ToString();
            }
        }
        #endregion

        /// <summary>
        /// Libera os recursos utilizados pelo formulário.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose, and the base form
            // always runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
