/*
 * Handles the editing grids of the licitação form: duplicate checks before adding, removal of
 * checked rows, and in-cell editors for lot numbers and EPP/ME reserved quotas on the item grid.
 * Most actions branch on TabControlItens.SelectedTab and work on that tab's DataTable, rebinding
 * it to its grid afterwards. The add and remove buttons act only while Estado is inserting or
 * editing. A click on an item cell lays a NumericUpDown or a panel over that cell; key handlers
 * move between rows through ProximaLinha, which hides every editor and replays the cell click for
 * the new cell.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ContabilisComponents;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Xml.Xsl;
using _ixvivex.Report;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using System.Xml.Serialization;
using System.Linq.Expressions;


namespace Contabilis
{
    public partial class frmCadLicitacao : DevComponents.DotNetBar.Office2007Form

    {
        /// <summary>
        /// Valida o usuário caso esteja tentando repetir algum campo.
        /// (Todos os campos da tela já foram repetidos corretamente,
        /// este método serve para ratificar o que já foi executado).
        /// </summary>
        /// <returns></returns>
        private bool NaoExisteDuplicado()
        {
            // The check runs only while the tab's cancel button is hidden; while it is visible, a
            // value already in the table is not flagged as repeated.
            if (TabControlItens.SelectedTab == tabDocumento && !btnCancelarDocumento.Visible)
            {
                if (DtDocumento != null)
                {
                    // The filter compares the trimmed selected value as text with the string
                    // column. One matching row is enough to block the add.
                    if (DtDocumento.Select("sq_documento = '" + dlDocumento.SelectedValue.Trim() + "'").Length > 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
            }
            else if (TabControlItens.SelectedTab == tabConvenio && !btnCancelarConvenio.Visible)
            {
                if (DtConvenio != null)
                {
                    if (DtConvenio.Select("nu_convenio = '" + dlConvenio.SelectedValue.Trim() + "'").Length > 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
            }
            else if (TabControlItens.SelectedTab == tabDotacao && !btnCancelarSD.Visible)
            {
                if (DtSD != null)
                {
                    if (DtSD.Select("cd_solicitacao = '" + mskSD.Text.Trim() + "'").Length > 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
            }
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao && !btnCancelarVeiculoPub.Visible)
            {
                if (DtVeiculoPub != null)
                {
                    if (DtVeiculoPub.Select("tp_publicacao = '" + dlVeiculoPub.SelectedValue.Trim() + "'").Length > 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
            }
            else if (TabControlItens.SelectedTab == tabParticipante && !btnCancelarParticipante.Visible)
            {
                // The CPF is compared with its mask removed. Unlike the other tabs, this branch
                // has no null check on the table.
                if (DtParticipante.Select("nu_cpfResponsavel = '" + mskCPFProcurador.Text.RemoveMask() + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

            }
            // Also reached when no listed tab is selected, so other tabs always pass.
            return true;
        }

        /// <summary>
        /// Método genérico para remover itens.
        /// </summary>
        private void RemoverItem()
        {
            #region Participante
            // Only the selected tab's table is touched; the same method serves every tab's remove
            // button.
            if (TabControlItens.SelectedTab == tabParticipante)
            {

                // Walks from the last index down, so deleting a row never shifts indices still to
                // be visited. It relies on grid row i, DefaultView row i and table row i being the
                // same record.
                for (int i = DtParticipante.Rows.Count - 1; i >= 0; i--)
                {
                    // Column 0 is the selection checkbox; a null cell counts as unchecked.
                    bool selecionado = (gvParticipante.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvParticipante.Rows[i].Cells[0].Value.ToString()) : false);
                    if (selecionado)
                        DtParticipante.DefaultView[i].Delete();
                }

                // AcceptChanges removes the rows marked as deleted; rebinding then refreshes the
                // grid.
                DtParticipante.AcceptChanges();
                gvParticipante.DataSource = DtParticipante;
            }

            #endregion
            #region Documento
            else if (TabControlItens.SelectedTab == tabDocumento)
            {
                for (int i = DtDocumento.Rows.Count - 1; i >= 0; i--)
                {
                    bool selecionado = (gvDocumento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvDocumento.Rows[i].Cells[0].Value.ToString()) : false);
                    if (selecionado)
                        DtDocumento.DefaultView[i].Delete();
                }

                DtDocumento.AcceptChanges();
                gvDocumento.DataSource = DtDocumento;
            }
            #endregion       
            #region Convênio
            else if (TabControlItens.SelectedTab == tabConvenio)
            {

                for (int i = DtConvenio.Rows.Count - 1; i >= 0; i--)
                {
                    bool selecionado = (gvConvenio.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvConvenio.Rows[i].Cells[0].Value.ToString()) : false);
                    if (selecionado)
                        DtConvenio.DefaultView[i].Delete();
                }

                DtConvenio.AcceptChanges();
                gvConvenio.DataSource = DtConvenio;
            }
            #endregion
            #region SD
            else if (TabControlItens.SelectedTab == tabDotacao)
            {
                for (int i = DtSD.Rows.Count - 1; i >= 0; i--)
                {
                    bool selecionado = (gvSD.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvSD.Rows[i].Cells[0].Value.ToString()) : false);

                    // Removing an SD also takes its quantities back out of the item list before
                    // the SD row itself is deleted.
                    if (selecionado)
                    {
                        // I. Validar se a data da SD é maior que a da licitação
                        Hashtable hstParam = new Hashtable();
                        hstParam["nu_cnpj"] = DtSD.Rows[i]["nu_cnpjSd"].ToString();
                        hstParam["dt_ano"] = frmPrincipal.anoReferencia;
                        hstParam["dataBase"] = mskDataAutorizacao.Text;
                        hstParam["cd_solicitacao"] = gvSD.Rows[i].Cells["cd_solicitacao"].Value.ToString();
                        // The SD is looked up again with dataBase set to the authorization date.
                        // An empty result is treated as the SD being dated after the
                        // authorization, which aborts the whole removal.
                        DataTable DtSDDel = SolicitacaoDespesa.ConsultarCompleto(null, hstParam);
                        
                        if (DtSDDel != null && DtSDDel.Rows.Count > 0)
                        {
                            double nuValorTotalItem = 0;
                            DataRow drSD = null;
                            // Uses the first row with the clicked cd_solicitacao; its item list is
                            // stored as XML and turned into a table.
                            drSD = DtSDDel.Select("cd_solicitacao='" + gvSD.Rows[i].Cells["cd_solicitacao"].Value.ToString() + "'")[0];
                            DataTable dtItensSolicitacao = Funcoes.XmlToDataTable(drSD["itemsolicitacaodespesa"].ToString());
                            if (dtItensSolicitacao != null)
                            {
                                foreach (DataRow row in dtItensSolicitacao.Rows)
                                {
                                    // For each SD item, finds the first item row with the same
                                    // sq_produto, scanning from the end, and subtracts the SD
                                    // quantity.
                                    for (int j = DtItens.Rows.Count - 1; j >= 0; j--)
                                    {

                                        if (DtItens.Rows[j]["sq_produto"].ToString() == row["sq_produto"].ToString())
                                        {
                                            // Example: an item with quantity 10 and an SD quantity
                                            // of 4 becomes 6. With vl_estimado 2.5, vl_total
                                            // becomes 15, formatted as currency with the "R$ "
                                            // prefix stripped ("15,00" under a Brazilian culture).
                                            nuValorTotalItem = double.Parse(DtItens.Rows[j]["qt_itemLicitacao"].ToString()) - double.Parse(row["qt_itemSolicitacao"].ToString());
                                            DtItens.Rows[j]["qt_itemLicitacao"] = nuValorTotalItem.ToString();
                                            DtItens.Rows[j]["vl_total"] = (nuValorTotalItem * double.Parse(DtItens.Rows[j]["vl_estimado"].ToString())).ToString("C2").Replace("R$ ", "");
                                            int nuItemReferencia = Int32.Parse(DtItens.Rows[j]["nu_ordem"].ToString());

                                            //verifica qtd de itens, caso seja 0, remove o item.
                                            if (nuValorTotalItem <= 0)
                                            {
                                                DtItens.Rows[j].Delete();
                                                DtItens.AcceptChanges();
                                                for (int x = 0; x < DtItens.Rows.Count; x++)
                                                {
                                                    if (Convert.ToInt32(DtItens.Rows[x]["nu_ordem"].ToString()) > nuItemReferencia)
                                                        DtItens.Rows[x]["nu_ordem"] = (Convert.ToInt32(DtItens.Rows[x]["nu_ordem"].ToString()) - 1);
                                                }
                                            }
                                            DtItens.AcceptChanges();
                                            // Stops after the first matching product, so only one
                                            // item row is adjusted per SD item.
                                            break;
                                        }
                                    }
                                }
                            }
                            DtSD.DefaultView[i].Delete();
                            // The summary is refreshed after each SD removed, while quantities are
                            // still being changed by the loop.
                            setResumo();
                        }
                        else
                        {
                            MessageBox.Show("A data da SD: " + gvSD.Rows[i].Cells["cd_solicitacao"].Value.ToString() + " não pode ser posterior a data de Autorização da Licitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                DtSD.AcceptChanges();
                this.Cursor = Cursors.Default;
                gvItem.DataSource = DtItens;
                gvSD.DataSource = DtSD;
                // Recomputed because the loop may have deleted item rows and renumbered nu_ordem.
                nuUltimoItem = GetUltimoItem();
            }
            #endregion
            #region Veiculo de Publicação
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao)
            {

                for (int i = DtVeiculoPub.Rows.Count - 1; i >= 0; i--)
                {
                    bool selecionado = (gvVeiculoPub.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvVeiculoPub.Rows[i].Cells[0].Value.ToString()) : false);
                    if (selecionado)
                        DtVeiculoPub.DefaultView[i].Delete();
                }

                DtVeiculoPub.AcceptChanges();
                gvVeiculoPub.DataSource = DtVeiculoPub;
            }
            #endregion
        }

        /// <summary>
        /// The checks run in order: duplicate, then the selected tab's required fields, then that
        /// the lookup resolved to a value. Only then is the entry added, the fields cleared and the
        /// cancel handler reused to reset editing.
        /// </summary>
        private void btnAddDocumento_Click(object sender, EventArgs e)
        {
            if (Estado == EstadoTela.Inserindo || Estado == EstadoTela.Editando)
            {
                if (NaoExisteDuplicado())
                {
                    if (RequiredControls.IsValid(TabControlItens.SelectedTab, null))
                    {
                        if (dlDocumento.ValueIsNotNull)
                        {
                            AdicionarItens();
                            Funcoes.LimparCampo(TabControlItens.SelectedTab);
                            btnCancelarDocumento_Click(sender, e);
                        }
                        else
                        {
                            MessageBox.Show("Documento inexistente!", "Documento Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dlDocumento.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// RemoverItem branches on the selected tab, so this removes checked rows from whichever
        /// tab is current. Failures go to TratarExcecao instead of propagating.
        /// </summary>
        private void btnRemDocumento_Click(object sender, EventArgs e)
        {
            if (Estado == EstadoTela.Inserindo || Estado == EstadoTela.Editando)
            {
                if (MessageBox.Show("Deseja realmente remover o Documento?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        RemoverItem();
                        CancelarEdicao();
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                }
            }
        }

        private void btnCancelarDocumento_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        /// <summary>
        /// For classification index 3 (shown as "Item" in the cell-click messages), lots are
        /// numbered by product group. Rows are sorted by group, then product name, and the lot
        /// number goes up each time the group changes: groups A, A, B, C get lots 1, 1, 2, 3.
        /// </summary>
        private void cbbTipoClassificao_Leave(object sender, EventArgs e)
        {
            if (cbbTipoClassificacao.SelectedIndex == 3 && gvItem.Rows.Count > 0)
            {
                // The sort stays on DefaultView after this handler, so later index-based access to
                // DefaultView sees this order.
                DtItens.DefaultView.Sort = "cd_grupo ASC, nm_produto ASC";

                int lote = 1;
                string grupo = DtItens.DefaultView[0].Row["cd_grupo"].ToString();
                // The bound comes from Rows.Count while indexing goes through DefaultView; the two
                // counts match only when no row filter is active.
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    if (!DtItens.DefaultView[i].Row["cd_grupo"].Equals(grupo))
                    {
                        lote++;
                        grupo = DtItens.DefaultView[i].Row["cd_grupo"].ToString();
                    }
                    DtItens.DefaultView[i].Row["nu_lote"] = lote;
                }
                DtItens.AcceptChanges();
                gvItem.DataSource = DtItens;
                nuUltimoItem = GetUltimoItem();
            }
                              
        }

        /// <summary>
        /// Called directly from other handlers as well as on focus loss. It hides the editor and
        /// recomputes the lot count shown in mskNuQtdLotes.
        /// </summary>
        private void nudItemLote_Leave(object sender, EventArgs e)
        {
            nudItemLote.Visible = false;
            nuQtdLotes = GetUltimoLote("N");
            mskNuQtdLotes.Text = nuQtdLotes.ToString();
        }

        private void gvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Maps the classification index to a word used only in the messages below: 2 gives
            // "Lote", 3 gives "Item", any other gives an empty string.
            string tpClassificacao = cbbTipoClassificacao.SelectedIndex == 2 ? "Lote" :
                                          (cbbTipoClassificacao.SelectedIndex == 3 ? "Item" : "");

            if (e.RowIndex >= 0)
            {
                // Paired with AdicionarEvento at the end of this block, which wraps every editor
                // change made here.
                RemoverEvento();
                //************* Lote
                if (this.gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_lote" && gvItem.CurrentCell.RowIndex > -1 && cbbTipoClassificacao.SelectedIndex == 2)
                {
                    if (!flPossuiProposta)
                    {
                        nudItemLote.Visible = true;
                        Rectangle cellRec = gvItem.GetCellDisplayRectangle(gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex, true);

                        nudItemLote.Height = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Height + 3;
                        nudItemLote.Width = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Width;
                        // The editor is placed over the cell, offset by the width of pOrdem and 25
                        // pixels down, to allow for the controls around the grid.
                        nudItemLote.Location = new Point(cellRec.Location.X + pOrdem.Size.Width, cellRec.Location.Y + 25);
                        //Atribuindo o valor à componente
                        nudItemLote.Value = (gvItem.CurrentCell.Value != null && gvItem.CurrentCell.Value.ToString() != "" ? Convert.ToDecimal(gvItem.CurrentCell.Value.ToString()) : 1);
                        nudItemLote.Minimum = 1;
                        // The range runs from 1 up to the value returned by GetProximoLote.
                        nudItemLote.Maximum = GetProximoLote();
                        nudItemLote.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Não é possível alterar o Lote. Já existe proposta para essa licitação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                else
                {
                    // Any other column closes the lot editor and refreshes the lot count.
                    nudItemLote_Leave(this, null);
                }


                flExisteDivisaoEppMe = false;
                if (sqLicitacao > 0)
                {
                    Hashtable htlDivisaoEpp = new Hashtable();
                    htlDivisaoEpp["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htlDivisaoEpp["dt_ano"] = frmPrincipal.anoReferencia;
                    htlDivisaoEpp["sq_licitacao"] = sqLicitacao;
                    htlDivisaoEpp["sq_itemLicitacao"] = gvItem["sq_itemLicitacao", gvItem.CurrentCell.RowIndex].Value.ToString();
                    // Existing quota divisions for this item lock the EPP/ME editors below, just
                    // like an imported proposal does.
                    flExisteDivisaoEppMe = _ixvivex.ContabilisBusinessRules.Licitacao.ExisteDivisaoEppMe(htlDivisaoEpp);
                }

                // ****** Referente ao Lote - QtdReservada
                if (this.gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_referencia" && gvItem.CurrentCell.RowIndex > -1 && cbbTipoClassificacao.SelectedIndex == 2)
                {
                    
                    if (!flPossuiProposta && !flExisteDivisaoEppMe)
                    {

                        decimal vl_total = Decimal.Parse(gvItem.CurrentRow.Cells["vl_total"].Value.ToString());

                        // Reserved quotas apply only when the row total is above 80000; a total of
                        // exactly 80000 opens nothing.
                        if (vl_total > 80000)
                        {
                            nudItemLoteReservado.Visible = true;
                            Rectangle cellRec = gvItem.GetCellDisplayRectangle(gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex, true);

                            nudItemLoteReservado.Height = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Height + 3;
                            nudItemLoteReservado.Width = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Width;
                            nudItemLoteReservado.Location = new Point(cellRec.Location.X + pOrdem.Size.Width, cellRec.Location.Y + 25);

                            int nuUltimoLoteNac = GetUltimoLote("N");
                            int nuUltimoLoteExt = GetUltimoLote("E");

                            // Example: with "N" lots up to 4 and no "E" lots, the range is 5 to 5.
                            // If "E" lots reach 6, the range is 5 to 7.
                            nudItemLoteReservado.Minimum = nuUltimoLoteNac + 1;
                            if (nuUltimoLoteExt == 0)
                            {
                                nudItemLoteReservado.Maximum = nuUltimoLoteNac + 1;
                            }
                            else
                            {
                                nudItemLoteReservado.Maximum = (nuUltimoLoteExt + 1);
                            }

                            // An existing value at or above the minimum is kept; a lower one is
                            // replaced with nuQtdLotes + 1. An empty cell leaves the editor value
                            // unchanged.
                            if (gvItem.CurrentCell.Value != null && gvItem.CurrentCell.Value.ToString() != "")
                            {
                                if (Convert.ToDecimal(gvItem.CurrentCell.Value.ToString()) >= nudItemLoteReservado.Minimum)
                                {
                                    //Atribuindo o valor à componente
                                    nudItemLoteReservado.Value = Convert.ToDecimal(gvItem.CurrentCell.Value.ToString());
                                }
                                else
                                {
                                    nudItemLoteReservado.Value = nuQtdLotes + 1;
                                }
                            }
                            nudItemLoteReservado.Focus();
                        }

                    }
                    else if (flPossuiProposta)
                    {
                        MessageBox.Show("Não é possível alterar o " + tpClassificacao + " EPP/ME. Já existe(m) proposta(s) importada(s) para essa licitação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (flExisteDivisaoEppMe)
                    {
                        MessageBox.Show("Não é possível alterar o " + tpClassificacao + " EPP/ME. Já existem divisões de cotas realizadas. Para prosseguir com a alteração é necessário excluir todas as divisões feitas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    // Any other cell hides the reserved-lot editor.
                    nudItemLoteReservado_Leave(this, null);
                }

                // ******* Referente ao Item - QtdReservada
                if (this.gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "qt_reservada" && gvItem.CurrentCell.RowIndex > -1)
                {
                    // Editing the reserved quantity is not limited to one classification.
                    if (!flPossuiProposta && !flExisteDivisaoEppMe)
                    {
                        decimal vl_total = decimal.Parse(gvItem.CurrentRow.Cells["vl_total"].Value.ToString());

                        if (vl_total > 80000)
                        {
                            pnQtdReservada.Visible = true;
                            Rectangle cellRec = gvItem.GetCellDisplayRectangle(gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex, true);

                            pnQtdReservada.Height = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Height;
                            pnQtdReservada.Width = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Width;
                            pnQtdReservada.Location = new Point(cellRec.Location.X + pOrdem.Size.Width, cellRec.Location.Y + 25);
                            //Atribuindo o valor à componente
                            mskQtdItemReservada.Text = gvItem.CurrentCell.Value.ToString();
                            mskQtdItemReservada.Focus();
                            mskQtdItemReservada.SelectAll();
                        }
                        else
                        {
                            //Valor inferior não permite divisão, portanto resetar os campos
                            pnQtdReservada.Visible = false;
                            gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["qt_reservada"].Value = System.DBNull.Value;
                            gvItem.Rows[gvItem.CurrentCell.RowIndex].Cells["nu_referencia"].Value = System.DBNull.Value;
                            mskQtdItemReservada.Clear();

                            MessageBox.Show("Não é necessário realizar divisão de cotas para este item.", "Divisão de cotas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }


                    }
                    else if (flPossuiProposta)
                    {
                        MessageBox.Show("Não é possível alterar a quantidade do " + tpClassificacao + " EPP/ME. Já existe proposta para essa licitação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (flExisteDivisaoEppMe)
                    {
                        MessageBox.Show("Não é possível alterar a quantidade do " + tpClassificacao + " EPP/ME. Já existem divisões de cotas realizadas. Para prosseguir com a alteração é necessário excluir todas as divisões feitas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    pnQtdReservada_Leave(this, null);
                }


                // ****** Referente ao ITEM   - NudItemReservado
                if (this.gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_referencia" && gvItem.CurrentCell.RowIndex > -1 && cbbTipoClassificacao.SelectedIndex == 3)
                {
                    if (!flPossuiProposta && !flExisteDivisaoEppMe)
                    {
                        decimal vl_total = Decimal.Parse(gvItem.CurrentRow.Cells["vl_total"].Value.ToString());
                        if (vl_total > 80000)
                        {
                            nudItemReservado.Visible = true;
                            Rectangle cellRec = gvItem.GetCellDisplayRectangle(gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex, true);

                            nudItemReservado.Height = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Height + 3;
                            nudItemReservado.Width = gvItem[gvItem.CurrentCell.ColumnIndex, gvItem.CurrentCell.RowIndex].Size.Width;
                            nudItemReservado.Location = new Point(cellRec.Location.X + pOrdem.Size.Width, cellRec.Location.Y + 25);

                            // The reserved item number must lie beyond the existing rows: a grid
                            // with 12 rows gives a minimum of 13.
                            nudItemReservado.Minimum = gvItem.RowCount + 1;

                            if (gvItem.CurrentCell.Value != null && gvItem.CurrentCell.Value.ToString() != "")
                            {
                                if (Convert.ToDecimal(gvItem.CurrentCell.Value.ToString()) >= nudItemReservado.Minimum)
                                {
                                    //Atribuindo o valor à componente
                                    nudItemReservado.Value = Convert.ToDecimal(gvItem.CurrentCell.Value.ToString());
                                }
                                else
                                {
                                    // A value below the minimum, or an empty cell, falls back to
                                    // the last item number plus 1.
                                    nudItemReservado.Value = GetUltimoItem() + 1;
                                }
                            }
                            else
                            {
                                nudItemReservado.Value = GetUltimoItem() + 1;
                            }
                            nudItemReservado.Focus();
                        }
                    }
                    else if (flPossuiProposta)
                    {
                        MessageBox.Show("Não é possível alterar o " + tpClassificacao + " EPP/ME. Já existe proposta para essa licitação!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (flExisteDivisaoEppMe)
                    {
                        MessageBox.Show("Não é possível alterar o " + tpClassificacao + " EPP/ME. Já existem divisões de cotas realizadas. Para prosseguir com a alteração é necessário excluir todas as divisões feitas.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    nudItemReservado_Leave(this, null);
                }
                // Keeps the "go to" control on the clicked row, counted from 1.
                nuIrPara.Value = e.RowIndex + 1;
                AdicionarEvento();
            }

        }

        /// <summary>
        /// Moves the current cell of a grid in the given direction, then reopens the matching item
        /// editor on the new cell.
        /// </summary>
        private void ProximaLinha(Orientacao orientacao, DataGridView grid)
        {
            int linha = (grid.CurrentRow).Index;
            int coluna = grid.CurrentCell.ColumnIndex;
            if (orientacao == Orientacao.BAIXO)
            {
                // Down wraps from the last row to row 0, and up wraps from row 0 to the last row.
                linha = ((grid.CurrentRow).Index + 1) < grid.Rows.Count ? (grid.CurrentRow).Index + 1 : 0;
            }
            else if (orientacao == Orientacao.CIMA)
            {
                linha = ((grid.CurrentRow).Index - 1) < 0 ? grid.Rows.Count - 1 : (grid.CurrentRow).Index - 1;
            }
            else if (orientacao == Orientacao.PROXIMO)
            {
                if (grid.CurrentCell.ColumnIndex != -1)
                {
                    // Next keeps the current row, except on the last row, where it wraps to row 0.
                    linha = ((grid.CurrentRow).Index + 1) < grid.Rows.Count ? (grid.CurrentRow).Index : 0;
                }
            }
            else if (orientacao == Orientacao.ANTERIOR)
            {
                if (grid.CurrentCell.ColumnIndex == grid.ColumnCount)
                {
                    linha = (grid.CurrentRow).Index == 0 ? grid.Rows.Count - 1 : (grid.CurrentRow).Index - 1;
                }
            }
            if (orientacao == Orientacao.PROXIMO)
            {
                // Next moves one column right when the current column is between 1 and the second
                // to last; otherwise it goes to column 1. Column 0, the checkbox, is never
                // reached: with 5 columns, column 4 goes to column 1.
                grid.CurrentCell = grid.CurrentCell.ColumnIndex > 0 && grid.CurrentCell.ColumnIndex < grid.ColumnCount - 1 ?
                                        grid.Rows[linha].Cells[grid.CurrentCell.ColumnIndex + 1] : grid.Rows[linha].Cells[1];
            }
            else if (orientacao == Orientacao.ANTERIOR)
            {
                // Previous moves one column left, wrapping from column 1 to the last column.
                grid.CurrentCell = (grid.CurrentCell.ColumnIndex == 1 ?
                                        grid.Rows[linha].Cells[grid.ColumnCount - 1] :
                                        grid.Rows[linha].Cells[grid.CurrentCell.ColumnIndex - 1]);
            }
            else
            {
                grid.CurrentCell = grid.Rows[linha].Cells[grid.CurrentCell.ColumnIndex];
            }

            // Each editor's leave handler is called directly so no overlay stays on the old cell.
            nudItemLote_Leave(nudItemLote, null);
            nudItemLoteReservado_Leave(nudItemLoteReservado , null);
            pnQtdReservada_Leave(pnQtdReservada, null);
            nudItemReservado_Leave(nudItemReservado, null);

            // Replays the cell click for the new current cell, so the right editor opens there as
            // if the user had clicked it.
            gvItem_CellClick(grid.Rows[linha].Cells[grid.CurrentCell.ColumnIndex], new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Evento que deixa invisível a componente "nudItemReservado".
        /// Este evento é necessário pois há momentos que o foco sai do
        /// "gridItens" e o usuário rola seu scroll, fazendo com que o "nudItemReservado"
        /// seja mostrado na tela de acordo com a posição que está o scroll.
        /// </summary>

        private void gvItem_Scroll(object sender, ScrollEventArgs e)
        {
            nudItemLote.Visible = false;
            nudItemLoteReservado.Visible = false;
            pnQtdReservada.Visible = false;
            nudItemReservado.Visible = false;
        }

        private void nudItemLote_KeyDown(object sender, KeyEventArgs e)
        {
            // Leave is detached during key handling; ProximaLinha calls nudItemLote_Leave itself,
            // and focus changes inside the move should not run it again. It is reattached at the
            // end.
            nudItemLote.Leave -= new System.EventHandler(this.nudItemLote_Leave);
            if (e.KeyCode == Keys.Escape)
            {
                // TextChanged is detached around the reset to 1, so Escape does not write that
                // value into the grid cell.
                nudItemLote.TextChanged -= new System.EventHandler(this.nudItemLote_ValueChanged);
                nudItemLote.Value = 1;
                nudItemLote.TextChanged += new System.EventHandler(this.nudItemLote_ValueChanged);
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Right)
            {
                ProximaLinha(Orientacao.BAIXO, gvItem);
            }
            else if (e.KeyCode == Keys.Left)
            {
                ProximaLinha(Orientacao.CIMA, gvItem);
            }
            else if (e.KeyCode == Keys.Up)
            {
                ProximaLinha(Orientacao.CIMA, gvItem);
            }
            else if (e.KeyCode == Keys.Down)
            {
                ProximaLinha(Orientacao.BAIXO, gvItem);
            }
            nudItemLote.Leave += new System.EventHandler(this.nudItemLote_Leave);
        }


        private void nudItemLote_ValueChanged(object sender, EventArgs e)
        {
            // Values other than 1 are written straight into the current cell. A value of 1 is
            // written only when the current cell exists and its Value is not null.
            if (nudItemLote.Value != 1)
            {
                gvItem.CurrentCell.Value = nudItemLote.Value;
            }
            else
            {
                if (gvItem.CurrentCell != null)
                {
                    if (gvItem.CurrentCell.Value != null)
                    {
                        gvItem.CurrentCell.Value = 1;
                    }
                }
            }
        }

        private void chkRecursoConvenio_CheckedChanged(object sender, EventArgs e)
        {
            // The convenio tab is shown only while the checkbox is checked.
            if (chkRecursoConvenio.Checked)
            {
                Funcoes.AdicionarTab(TabControlItens, tabConvenio);
            }
            else
            {
                Funcoes.RemoverTab(TabControlItens, tabConvenio);
            }
        }

        private void btnCancelarConvenio_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        private void btnAddConvenio_Click(object sender, EventArgs e)
        {
            if (Estado == EstadoTela.Inserindo || Estado == EstadoTela.Editando)
            {
                try
                {
                    // The wait cursor is restored in the finally block, even if an exception
                    // escapes.
                    this.Cursor = Cursors.WaitCursor;
                    this.RemoverEvento();
                    // The required fields are checked first; because of short-circuiting, the
                    // duplicate check and its message run only when those fields are valid.
                    if (RequiredControls.IsValid(tabConvenio, null) && NaoExisteDuplicado())
                    {
                        try
                        {
                            // An unresolved lookup shows an error and returns focus to the field
                            // instead of adding the entry.
                            if (dlConvenio.ValueIsNotNull)
                            {
                                AdicionarItens();
                                btnCancelarConvenio_Click(sender, e);
                            }
                            else
                            {
                                MessageBox.Show("Convênio inexistente!", "Convênio Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                dlConvenio.Focus();
                            }

                        }
                        catch (Exception ex)
                        {
                            ex.TratarExcecao();
                        }
                    }
                    this.AdicionarEvento();
                }

                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

    }
}
