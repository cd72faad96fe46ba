/*
 * Drives the round, lot and item closing, suspension and navigation actions of the bid entry form,
 * working on the form's shared DtLance and DtItem tables through their DefaultView. Each action
 * follows the same steps: set or restore a RowFilter, write flag columns such as
 * fl_rodadaEncerrada, fl_loteEncerrado or fl_suspenso on every visible row, call AcceptChanges,
 * then call Gravar with a TIPOS value. Afterwards it refreshes the screen by calling
 * mskRodada_TextChanged or mskLote_TextChanged directly. Classificacao picks the branch (GLOBAL,
 * LOTE or ITEM), and the fields nuOrdemItem, sqItemLicitacao and nuRodadas carry the current item
 * and round count between the methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        #region ENCERRAR RODADA

        /// <summary>
        /// Returns false, after telling the user, only when the item has a single round (nuRodadas
        /// == 1), no visible row has a positive vl_unitario, the first row's fl_rodadaEncerrada is
        /// not "True" and lblDataEncerramento is empty. With more than one round it always returns
        /// true.
        /// </summary>
        private bool VerificarEncerramento()
        {
            if (nuRodadas == 1)
            {
                double valor = 0;
                // Keeps the last positive vl_unitario seen. Only whether it stays at 0 matters:
                // for values 0, 12.5 and 0 it ends at 12.5, so the check passes.
                for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    if (double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) > 0)
                        valor = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());

                // The flag is compared as the exact string "True", so the column value must print
                // that way. DefaultView[0] requires at least one visible row.
                if (valor == 0 && !DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True") && lblDataEncerramento.Text == "")
                {
                    MessageBox.Show("É necessário existir pelo menos um lance ou marcar a opção sem lance!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the notification banner for the current classification, then marks the round with
        /// the "2" path of EncerrarReabrirRodada. Only LOTE shows the banner text.
        /// </summary>
        private void EncerrarRodada(bool tentarAbriProximaRodada)
        {
            if (Classificacao == TipoClassificacao.GLOBAL)
            {
                MostrarNotificacao(false);
            }
            else if (Classificacao == TipoClassificacao.LOTE)
            {
                MostrarNotificacao(true);
                lblNotificacao.Text = "Lote Encerrado";
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                MostrarNotificacao(false);
            }

            EncerrarReabrirRodada("2", tentarAbriProximaRodada);
            // The item-without-bid checkbox is hidden after the round is marked.
            chkItemSemLance.Visible = false;
        }

        /// <summary>
        /// With tipo "1", clears the fl_rodadaEncerrada flags. With any other value, sets them and
        /// copies txtObservacao into ds_observacao. Each branch ends with AcceptChanges and then
        /// Gravar. The TIPOS passed to Gravar is SOBREESCREVE_RODADA_LOTE for GLOBAL and LOTE, and
        /// SOBREESCREVE_RODADA_ITEM for ITEM.
        /// </summary>
        private void EncerrarReabrirRodada(string tipo, bool tentarAbriProximaRodada)
        {
            if (Classificacao == TipoClassificacao.GLOBAL)
            {
                if (tipo == "1")
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "false";

                    // AcceptChanges resets every row to Unchanged before Gravar runs. Gravar
                    // therefore cannot find the edits through RowState.
                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
                else
                {
                    // Select searches the whole DtLance table, not the filtered view. It looks for
                    // tp_situacao '3' in the current lot and in the round of the first visible
                    // row. ObterMelhorLance runs only when no such row exists.
                    DataRow[] row = DtLance.Select("tp_situacao = '3' and nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + DtLance.DefaultView[0]["nu_rodada"].ToString() + "'");

                    if (row.Length == 0)
                        ObterMelhorLance();

                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                    }
                

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);

                    // Once a round is marked, its rows can no longer be deleted from this screen.
                    btnExcluirRodada.Enabled = false;
                }
            }
            else if (Classificacao == TipoClassificacao.LOTE)
            {
                if (tipo == "1")
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "false";

                    // The caller's filter is saved because the view is switched to the whole lot.
                    // The switch lets fl_loteEncerrado be cleared in every round of the lot, not
                    // just the visible one. The saved filter is put back before AcceptChanges.
                    string filtro = DtLance.DefaultView.RowFilter;
                    DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "false";
                    DtLance.DefaultView.RowFilter = filtro;

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
                else
                {
                    DataRow[] row = DtLance.Select("tp_situacao = '3' and nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + DtLance.DefaultView[0]["nu_rodada"].ToString() + "'");

                    if (row.Length == 0)
                        ObterMelhorLance();

                    /* precisa fazer isto para marcar como rodada encerrada para o lote todo */
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                    }
                    /* ----------------------------------------------------------------------- */
                    string filtro = DtLance.DefaultView.RowFilter;
                    // mskRodada holds text such as "Rodada 3". Stripping the prefix gives "3" for
                    // the nu_rodada filter.
                    DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'";

                    double valor = 0; //é feito desse jeito pra saber se precisa verificar se a ultima rodada deve ser excluída e fechar o item
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";
                        if (double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) > 0)
                            valor = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                    }
                    DtLance.DefaultView.RowFilter = filtro;

                    // No positive bid was found in the current round of this lot. ExcluirRodada
                    // runs, and then the flags and observation are written again to whatever rows
                    // the view shows afterwards.
                    if (valor == 0)
                    {
                        ExcluirRodada();
                        for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        {
                            DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";
                            DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                            DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                        }
                    }

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);

                    btnExcluirRodada.Enabled = false;
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                if (tipo == "1")
                {
                    // For ITEM, the best bid is recomputed on both the clear and the set path,
                    // with no tp_situacao check.
                    ObterMelhorLance();

                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "false";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_ITEM);
                }
                else
                {
                    ObterMelhorLance();

                    double valor = 0;
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        if (double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) > 0)
                            valor = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                    }

                    // As in the LOTE branch, a round with no positive vl_unitario goes to
                    // ExcluirRodada, and the rows left visible are flagged again.
                    if (valor == 0)
                    {
                        ExcluirRodada();

                        for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        {
                            DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                            DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                        }
                    }

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_ITEM);

                    btnExcluirRodada.Enabled = false;
                }
            }

            // The round handler is called directly with a null EventArgs to reload the screen, and
            // with it the next round.
            if (tentarAbriProximaRodada)
                mskRodada_TextChanged(mskRodada, null);
        }

        /// <summary>
        /// Branches on the first visible row's fl_loteEncerrado. "True" asks to reopen the lot, and
        /// "False" validates and then asks to close it. Any other text does nothing. Both branches
        /// change data only when Classificacao is LOTE; for other classifications the confirmation
        /// still appears but nothing follows.
        /// </summary>
        private void btnEncerrarReabrirLote_Click(object sender, EventArgs e)
        {
            if (DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True"))
            {
                if (MessageBox.Show("Deseja realmente Rabrir o Lote " + mskLote.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (Classificacao == TipoClassificacao.LOTE)
                    {
                        MostrarNotificacao(true);
                        lblNotificacao.Text = "";
                        EncerrarReabrirLote("1");
                    }
                }
            }
            else if (DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("False"))
            {
                if (ValidarLote())
                {
                    if (MessageBox.Show("Deseja realmente Encerrar o Lote " + mskLote.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (Classificacao == TipoClassificacao.LOTE)
                        {
                            MostrarNotificacao(true);
                            lblNotificacao.Text = "Lote Encerrado";
                            EncerrarReabrirLote("2");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks every round of the current lot for at least one positive bid. It stops at the
        /// first round without one and reports that round number. When ExisteLance is false, the
        /// check is skipped and the method returns true.
        /// </summary>
        private bool ValidarLote()
        {
            if (ExisteLance())
            {
                // Works on a copy, so changing the RowFilter here does not disturb the form's
                // DtLance view.
                DataTable dt = DtLance.Copy();
                dt.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";

                DataTable dtRodadas = _ixvivex.Tauro.Funcoes.SelectDistinct(dt.DefaultView.ToTable(),"nu_rodada","nu_rodada");
                dtRodadas.DefaultView.Sort = "nu_rodada";

                // The distinct rounds are used only for their count, and round numbers are taken
                // as 1..count. With rounds 1, 2 and 3, the loop checks nu_rodada = 1, 2 and 3 in
                // turn.
                for (int i = 0; i < dtRodadas.DefaultView.ToTable().Rows.Count; i++)
                {
                    dt.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "' and nu_rodada = " + (i + 1);

                    bool existeLance = true;
                    for (int j = 0; j < dt.DefaultView.ToTable().Rows.Count; j++)
                    {
                        // A blank vl_unitario is skipped before parsing, so empty cells count as
                        // no bid instead of throwing. The first positive value ends the inner
                        // loop.
                        if (!dt.DefaultView[j]["vl_unitario"].ToString().Equals("") && double.Parse(dt.DefaultView[j]["vl_unitario"].ToString()) > 0)
                        {
                            existeLance = false;
                            break;
                        }
                    }

                    // existeLance is still true here only when no row in the round had a positive
                    // value. For example, if every row of round 2 is 0, the message names round 2
                    // and the method returns false.
                    if (existeLance)
                    {
                        MessageBox.Show("A rodada " + (i + 1) + " do lote " + mskLote.Text + ", não possui lances!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Sets ("2") or clears ("1") fl_loteEncerrado on every row the current view shows, then
        /// saves. The screen is reloaded through mskLote_TextChanged whatever the classification
        /// is.
        /// </summary>
        private void EncerrarReabrirLote(string tipo)
        {
            if (Classificacao == TipoClassificacao.LOTE)
            {
                if (tipo == "1")
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "false";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                
                }
                else
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
            }

            mskLote_TextChanged(mskRodada, null);
        }

        #endregion

        #region ENCERRAR ITEM
        
        /// <summary>
        /// Mirrors EncerrarReabrirLote for ITEM classification. It also writes fl_loteEncerrado and
        /// saves with SOBREESCREVE_RODADA_LOTE, then reloads through the lot handler.
        /// </summary>
        private void EncerrarReabrirItem(string tipo)
        {
            if (Classificacao == TipoClassificacao.ITEM)
            {
                if (tipo == "1")
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "false";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
                else
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
            }

            mskLote_TextChanged(mskRodada, null);
        }

        #endregion

        /// <summary>
        /// Shows the text box in red and restores black after duracao milliseconds. Each call
        /// creates its own timer, which stops itself on its first tick. Overlapping calls each turn
        /// the color back when their own timer fires.
        /// </summary>
        public void BlinkText(System.Windows.Forms.TextBox txt, int duracao)
        {
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = duracao;

            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // FontStyle.Regular is zero, so combining it keeps the current style. The visible
                // signal is the color change.
                txt.Font = new Font(txt.Font, txt.Font.Style ^ FontStyle.Regular);
                txt.ForeColor = Color.Black;
            };

            txt.Font = new Font(txt.Font, txt.Font.Style | FontStyle.Regular);
            txt.ForeColor = Color.Red;
            timer.Start();
        }

        #region EVENTS

        /// <summary>
        /// A change of supplier text highlights both the supplier box and mskMelhorLance for two
        /// seconds.
        /// </summary>
        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            BlinkText((TextBox)sender, 2000);
            BlinkText(mskMelhorLance, 2000);
        }

        private void chkOrdemPreferencial_CheckedChanged(object sender, EventArgs e)
        {
            // The preference ordering is offered only when the visible bids mix rows with fl_eppMe
            // 'True' and rows with 'False'. If the view is not mixed, or the user answers No, the
            // box stays checked but the panel, label and ranking are left unchanged.
            if (((CheckBox)sender).Checked)
            {
                if (DtLance.DefaultView.ToTable().Select("fl_eppMe = 'False'").Length > 0 && DtLance.DefaultView.ToTable().Select("fl_eppMe = 'True'").Length > 0)
                {
                    if (MessageBox.Show("Deseja adotar Ordem Preferência (LC 147/2014. Art. 48 $3) para a classificação?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        chkOrdemPreferencial.Visible = true;
                        // Setting Checked to true again raises no further CheckedChanged, because
                        // the value does not change.
                        chkOrdemPreferencial.Checked = true;
                        splitLances.Panel2Collapsed = false;
                        lblAvaliacao.Text = "Avaliação - Melhor colocado (Rodada) - Ordem Preferencial (LC 147/2014. Art. 48 $3)";
                        ObterMelhorLance();
                    }
                }
            }
            else
            {
                // When the box is unchecked, the second panel collapses and the ranking is
                // recomputed without the preference ordering.
                chkOrdemPreferencial.Checked = false;
                splitLances.Panel2Collapsed = true;
                lblAvaliacao.Text = "Avaliação - Melhor colocado (Rodada)";
                ObterMelhorLance();
            }
        }

        private void lblNotificao_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the current lot or item is suspended and lblDataEncerramento is empty, the button
        /// asks to reopen. The method returns whatever the answer is, so the fail prompt below is
        /// never reached in that case.
        /// </summary>
        private void btnSupender_Click(object sender, EventArgs e)
        {
            // Lance rows mark suspension as the string "True", while DtItem rows use "1". Each
            // Count check guards the [0] access.
            if ((((DtLance.DefaultView.Count > 0 && DtLance.DefaultView[0]["fl_suspenso"].ToString().Equals("True")) || (DtItem.DefaultView.Count > 0 && DtItem.DefaultView[0]["fl_suspenso"].ToString().Equals("1"))) && lblDataEncerramento.Text == ""))
            {
                if (MessageBox.Show("Deseja realmente Reabrir o " + (Classificacao == TipoClassificacao.LOTE ? "Lote " + mskLote.Text : "Item") + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SuspenderReabrirItemLote(TIPOS.GLOBAL);
                }
                return;
            }

            if (MessageBox.Show("Deseja realmente Fracassar o " + (Classificacao == TipoClassificacao.LOTE ? "Lote " + mskLote.Text : "Item") + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SuspenderReabrirItemLote(TIPOS.LOTE);
            }
        }

        /// <summary>
        /// TIPOS.LOTE writes fl_suspenso "True" (fail), and TIPOS.GLOBAL writes "False" (reopen).
        /// Each combination saves with its own TIPOS value. For LOTE and GLOBAL classification the
        /// rows are those of the lot in mskLote; for ITEM they are those matching sqItemLicitacao
        /// and nuOrdemItem.
        /// </summary>
        private void SuspenderReabrirItemLote(TIPOS tipo)
        {
            if (Classificacao == TipoClassificacao.LOTE || Classificacao == TipoClassificacao.GLOBAL)
            {
                // This filter is not restored afterwards. The call to mskRodada_TextChanged at the
                // end reloads the screen.
                DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";

                if (tipo == TIPOS.LOTE)
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_suspenso"] = "True";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.FRACASSO_LOTE);
                }
                else if (tipo == TIPOS.GLOBAL)
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_suspenso"] = "False";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.REABERTURA_LOTE);
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = " sq_itemLicitacao = '" + sqItemLicitacao + "' and nu_ordem = '" + nuOrdemItem + "'";

                if (tipo == TIPOS.LOTE)
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_suspenso"] = "True";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.FRACASSO_ITEM);
                }
                else if (tipo == TIPOS.GLOBAL)
                {
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        DtLance.DefaultView[i]["fl_suspenso"] = "False";

                    DtLance.AcceptChanges();

                    Gravar(TIPOS.REABERTURA_ITEM);
                }
            }

            // Mirrors the suspension flag in DtItem as "1" or "0". For ITEM classification only
            // the matching row changes, and the loop breaks. Otherwise every row in the DtItem
            // view is set.
            for (int i = 0; i < DtItem.DefaultView.Count; i++)
            {
                if (Classificacao == TipoClassificacao.ITEM)
                {
                    if (DtItem.DefaultView[i]["sq_itemLicitacao"].ToString().Equals(sqItemLicitacao.ToString()) && DtItem.DefaultView[i]["nu_ordem"].ToString().Equals(nuOrdemItem.ToString()))
                    {
                        DtItem.DefaultView[i]["fl_suspenso"] = tipo == TIPOS.LOTE ? "1" : "0";
                        break;
                    }
                }
                else
                {
                    DtItem.DefaultView[i]["fl_suspenso"] = tipo == TIPOS.LOTE ? "1" : "0";
                }
            }

            lblNotificacao.Text = "";
            MostrarNotificacao(false);
            btnFracassar.Text = "Fracassar";
            mskRodada_TextChanged(mskRodada, null);
        }

        /// <summary>
        /// Any typed value is cleared before the decimal count changes, so no existing text is kept
        /// with the new setting.
        /// </summary>
        private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtValorLance.Text))
                txtValorLance.Clear();

            txtValorLance.CasasDecimais = int.Parse(nudCasasDecimais.Value.ToString());
        }
        
        /// <summary>
        /// The filter is removed and the view sorted by nu_ordem, so the last row holds the highest
        /// order. The search then skips order numbers with no row. With orders 1, 2 and 5 and a
        /// current value of 2, it tries 3 and 4 and stops at 5.
        /// </summary>
        private void btnProximoItem_Click(object sender, EventArgs e)
        {
            string filtro = DtItem.DefaultView.RowFilter;
            DtItem.DefaultView.RowFilter = "";
            DtItem.DefaultView.Sort = "nu_ordem";

            if (nuOrdemItem < int.Parse(DtItem.DefaultView[DtItem.DefaultView.Count - 1]["nu_ordem"].ToString()))
            {
                nuOrdemItem++;

                while (DtItem.Select("nu_ordem = '" + nuOrdemItem + "'").Length == 0)
                    nuOrdemItem++;
            }

            btnProximoItem.Enabled = true;
            btnAnteriorItem.Enabled = true;

            // The Next button is disabled once the highest existing order is reached.
            if (nuOrdemItem == int.Parse(DtItem.DefaultView[DtItem.DefaultView.Count - 1]["nu_ordem"].ToString()))
                btnProximoItem.Enabled = false;

            setItem(); 
            // The caller's filter goes back on after setItem, which clears the DtItem filter
            // itself. The nu_ordem sort stays in place.
            DtItem.DefaultView.RowFilter = filtro;
        }

        private void btnAnteriorItem_Click(object sender, EventArgs e)
        {
            // Steps down past missing orders while staying above 0. If no lower order exists, the
            // previous value is kept. With orders 3 and 4 and a current value of 3, it tries 2, 1
            // and 0, then returns to 3.
            if (nuOrdemItem > 1)
            {
                int nuOrdemAtual = nuOrdemItem;
                nuOrdemItem--;

                while (nuOrdemItem > 0 && DtItem.Select("nu_ordem = '" + nuOrdemItem + "'").Length == 0)
                    nuOrdemItem--;

                if (DtItem.Select("nu_ordem = '" + nuOrdemItem + "'").Length == 0)
                    nuOrdemItem = nuOrdemAtual;
            }

            btnProximoItem.Enabled = true;
            btnAnteriorItem.Enabled = true;

            if (nuOrdemItem == 1)
                btnAnteriorItem.Enabled = false;
            
            setItem();
        }

        /// <summary>
        /// Loads the item whose nu_ordem equals nuOrdemItem into the header controls. It filters
        /// DtLance to that item, counts its distinct rounds into nuRodadas and opens round 1. When
        /// more than one round exists, it then jumps to the last round.
        /// </summary>
        private void setItem()
        {
            // The lance panel's leave handler runs before the item changes. The wait cursor is
            // reset in finally, even if parsing throws.
            pnLance_Leave(this, null);

            try
            {
                this.Cursor = Cursors.WaitCursor;

                DtItem.DefaultView.RowFilter = "nu_ordem = " + nuOrdemItem;

                if (DtItem.DefaultView.Count != 0)
                {
                    RemoverEvento();

                    lblItem.Text = DtItem.DefaultView[0]["nu_ordem"].ToString() + " - " + DtItem.DefaultView[0]["nm_produto"].ToString();
                    mskItem.Text = DtItem.DefaultView[0]["sq_produto"].ToString();
                    // The stored quantity is parsed and printed again through decimal, using the
                    // current culture.
                    mskQtd.Text = decimal.Parse(DtItem.DefaultView[0]["qt_itemLicitacao"].ToString()).ToString();
                    // The "C2" text depends on the current culture, and only a literal "R$ "
                    // prefix is removed. For example, 1234.5 under a culture with that symbol
                    // gives "1.234,50".
                    txtValorEstimado.Text = decimal.Parse(DtItem.DefaultView[0]["vl_estimado"].ToString()).ToString("C2").Replace("R$ ", "");
                    sqItemLicitacao = int.Parse(DtItem.DefaultView[0]["sq_itemLicitacao"].ToString());  //variavel que vai avançar os item de licitação
                    nuOrdemItem = int.Parse(DtItem.DefaultView[0]["nu_ordem"].ToString());
                    pnItem.Refresh();

                    DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + sqItemLicitacao + "' and nu_ordem = '" + nuOrdemItem.ToString() + "'";

                    nuOrdemItem = int.Parse(DtItem.DefaultView[0]["nu_ordem"].ToString());

                    // The item fields above are set between RemoverEvento and AdicionarEvento. The
                    // round selection below runs after AdicionarEvento.
                    AdicionarEvento();

                    DataTable dt2 = _ixvivex.Tauro.Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                    nuRodadas = dt2.Rows.Count;
                    
                    // Assigning a text equal to the current one raises no TextChanged. When the
                    // box already reads "Rodada 1", the handler is therefore called directly.
                    if (mskRodada.Text == "Rodada 1")
                        mskRodada_TextChanged(mskRodada, null);
                    else
                        mskRodada.Text = "Rodada 1";
                    if (nuRodadas > 1) btnLastRodada_Click(this,null);
                    // The DtItem filter is cleared only when the item exists. Otherwise it stays
                    // on the missing nu_ordem.
                    DtItem.DefaultView.RowFilter = "";
                    _ixvivex.Tauro.Funcoes.MensagemInexistente(lblItem, _ixvivex.Tauro.Funcoes.tipoExistente.Existente);
                }
                else
                {
                    _ixvivex.Tauro.Funcoes.MensagemInexistente(lblItem, _ixvivex.Tauro.Funcoes.tipoExistente.Inexistente);
                    DtLance.DefaultView.RowFilter = "nu_lote = 10000";
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void frmCadLance_Activated(object sender, EventArgs e)
        {
            if (tsAcoes.Bounds.Contains(this.PointToClient(Cursor.Position)))
            {
                tsAcoes.Focus();   //fix para foco ficar parecrido com botões da toolstrip
            }
        }

        /// <summary>
        /// Opens the disqualification dialog for the supplier on the grid's current row. If that
        /// row already has a ds_motivo, the dialog is read-only and its OK button disabled.
        /// </summary>
        void btnInabilitarItemLote_Click(object sender, EventArgs e)
        {
            frmDesclassificacao frm = new frmDesclassificacao();
            frm.Text = frm.lblTitulo.Text = "Inabilitação";
            frm.lblFornecedorDesc.Text = gvLances.Rows[gvLances.CurrentRow.Index].Cells["nm_forneCredor"].Value.ToString();
            frm.txtMotivo.Text = gvLances.Rows[gvLances.CurrentRow.Index].Cells["ds_motivo"].Value.ToString();

            if(frm.txtMotivo.Text != "")
            {
                frm.txtMotivo.ReadOnly = true;
                frm.btnOK.Enabled = false;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                string filtro = DtLance.DefaultView.RowFilter;
                string ident = "";
                // The target is the lot number for GLOBAL and LOTE, or sqItemLicitacao for ITEM.
                if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
                {
                    ident = mskLote.Text;
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    ident = sqItemLicitacao.ToString();
                }

                if (((ToolStripMenuItem)sender).Tag.ToString() == "Inabilitar")
                    Inabilitar(frm.lblFornecedorDesc.Text, frm.txtMotivo.Text, ident);
                else if (((ToolStripMenuItem)sender).Tag.ToString() == "Inabilitar Todos")
                    Inabilitar(frm.lblFornecedorDesc.Text, frm.txtMotivo.Text);

                // Inabilitar changes DtLance's RowFilter, so the filter saved before the call is
                // put back before the ranking is recomputed and the bids re-sorted by descending
                // value.
                DtLance.DefaultView.RowFilter = filtro;

                ObterMelhorLance();
                DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
            }
        }

        /// <summary>
        /// Filters DtLance to the supplier and calls the three-argument overload for each row that
        /// has no ds_motivo yet. The filter is left on the supplier; the caller restores it.
        /// </summary>
        private void Inabilitar(string fornecedor, string motivo)
        {
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                // Single quotes are doubled for the filter expression, so a name like O'Neil
                // becomes 'O''Neil'. A null name becomes an empty match.
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + (fornecedor ?? "").Replace("'", "''") + "'";
                // The loop runs over a detached table, so changes the overload makes to the view's
                // filter or rows do not shift the indexes. The call is made once per row, so a lot
                // with several rows for this supplier is passed several times.
                DataTable dt = DtLance.DefaultView.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ds_motivo"].ToString() == "")
                        Inabilitar(fornecedor, motivo, dt.Rows[i]["nu_lote"].ToString());
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                DtLance.DefaultView.RowFilter = "nm_forneCredor = '" + (fornecedor ?? "").Replace("'", "''") + "'";
                DataTable dt = DtLance.DefaultView.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["ds_motivo"].ToString() == "")
                        Inabilitar(fornecedor, motivo, dt.Rows[i]["sq_itemLicitacao"].ToString());
                }
            }

            DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
        }

        #endregion
    }
}
