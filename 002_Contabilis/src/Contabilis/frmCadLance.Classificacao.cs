/*
 * Handles bid entry and ranking on the auction form. ProximaLinha checks the value typed in
 * txtValorLance against the best bid and the preference rules, writes an accepted value into
 * DtLance, and moves the gvLances cursor. When the cursor passes the last row, it offers to close
 * the round and move on. ObterClassificacao ranks the rows of DtLance's default view, marks the
 * first as winner and fills mskMelhorLance and txtFornecedor; AplicarImagemClassificacao then sets
 * each row's images from those ranks. ObterEstatisticas recomputes the percentage columns from
 * vl_unitario, so it must run after a value is stored. Most methods skip rows whose tp_situacao is
 * "4".
 */
using System;
using System.Data;
using System.Windows.Forms;
using ContabilisComponents;
using ContabilisBusinessRules;
using System.Drawing;


namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Moves the cursor in the given direction, wrapping at either end. For example, with 5
        /// rows, BAIXO from index 4 gives 0 and CIMA from 0 gives 4. For PROXIMO on the vl_unitario
        /// column it first validates and stores the typed bid. A rejected bid shows a message and
        /// returns before the cursor moves or the panel is hidden.
        /// </summary>
        private void ProximaLinha(Orientacao orientacao)
        {
            int linha = -1;
            if (orientacao == Orientacao.BAIXO)
            {
                linha = gvLances.CurrentRow.Index + 1 < gvLances.Rows.Count ? gvLances.CurrentRow.Index + 1 : 0;
            }
            else if (orientacao == Orientacao.CIMA)
            {
                linha = gvLances.CurrentRow.Index - 1 < 0 ? gvLances.Rows.Count - 1 : gvLances.CurrentRow.Index - 1;
            }
            else if (orientacao == Orientacao.PROXIMO)
            {
                // PROXIMO prefers the first row from current+1 onward that is not tp_situacao 4
                // and still has vl_unitario 0. From the last row it yields 0, which below means
                // "no move, end of round".
                linha = gvLances.CurrentRow.Index + 1 < gvLances.Rows.Count ? SetProximoLicitanteValido(gvLances.CurrentRow.Index + 1) : 0;
                
                // -1 means no such row remains below, so the plain next row is used. Inside this
                // branch current+1 is always below Rows.Count, so this fallback never gives 0.
                if(linha==-1)
                {
                   linha = gvLances.CurrentRow.Index + 1 < gvLances.Rows.Count ? gvLances.CurrentRow.Index + 1 : 0;
                }
                
                
            }
            else if (orientacao == Orientacao.ANTERIOR)
            {
                // ANTERIOR computes the wrapped previous row, but the cell is not moved for it
                // further down.
                linha = gvLances.CurrentRow.Index == 0 ? gvLances.Rows.Count - 1 : gvLances.CurrentRow.Index - 1;
            }

            // Read before the bid is stored, so it is the best bid shown when the user typed the
            // value; empty text counts as 0.
            double melhorLance = double.Parse(!mskMelhorLance.Text.Equals("") ? mskMelhorLance.Text : "0");
            
            // Validation and storing happen only when advancing with PROXIMO from the vl_unitario
            // column with a non-empty value; otherwise the method just moves.
            if (gvLances.CurrentCell.ColumnIndex == gvLances.Columns["vl_unitario"].Index && orientacao == Orientacao.PROXIMO)
            {
                if (!string.IsNullOrEmpty(txtValorLance.Text))
                {

                    // The last bid falls back to 0 when its column is empty; the proposal is
                    // parsed with no such fallback.
                    double preco_ultimoLance = !DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["vl_unitarioUltimoLance"].ToString().Equals("") ? double.Parse(DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["vl_unitarioUltimoLance"].ToString()) : 0;
                    double preco_proposta = double.Parse(DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["vl_unitarioProposta"].ToString());
                    // Lowest effective price over the rows not tp_situacao 4, or 999999999 when no
                    // row has a price.
                    double preco_ModificadoMelhorOfertaGeral = ObterMelhorValor();
                    // True when the current winner row does not have fl_eppMe "True".
                    // ObterFornecedorVencedor returns null when no row has tp_situacao 3, so this
                    // line needs a winner already set by ObterClassificacao.
                    bool fl_melhorOfertaGeralEppMe = ObterFornecedorVencedor()["fl_eppMe"].ToString().Equals("True") ? false : true;
                    string vl_preferencia = DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["vl_preferencia"].ToString();

                    //Preço ModificadoMelhorOfertaGeral vezes a margem de 5%
                    double vl_melhorOfertaGeral = preco_ModificadoMelhorOfertaGeral + (preco_ModificadoMelhorOfertaGeral * 0.05);
                    // Built in the same "cnpj - name" form that ObterClassificacao writes to
                    // txtFornecedor, so equality means this row is the current leader.
                    string fornecedor = DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["nu_cnpjcpffornecredor"].ToString() + " - " + DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["nm_forneCredor"].ToString();
                    bool isEppMe = DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["fl_eppMe"].ToString().Equals("True") ? true : false;

                    // The checks below run in order, and the first that matches rejects the bid;
                    // chkPermitirLance bypasses every one. The first applies only in round 1, when
                    // the winner is fl_eppMe and this row is not the leader, and rejects a bid
                    // that is not below both its own proposal and the best price. Its message
                    // quotes the proposal.
                    int qt_casasDecimais = 2;
                    string cValor;

                    //Regra Lei Complementar 123/2006
                    if (DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["nu_rodada"].ToString().Equals("1") && preco_proposta <= double.Parse(txtValorLance.Text) && !fl_melhorOfertaGeralEppMe && 
                        !txtFornecedor.Text.Equals(fornecedor) &&            
                        preco_ModificadoMelhorOfertaGeral < double.Parse(txtValorLance.Text) && !chkPermitirLance.Checked)
                    {
                        qt_casasDecimais = 2;
                        cValor = preco_proposta.ToString();

                        // Counts digits after the comma to keep the proposal's precision: "12,345"
                        // gives 3 and format C3, while "12,5" keeps 2. This relies on the culture
                        // writing a comma as decimal separator.
                        if (cValor.Split(',').Length > 1) { if (cValor.Split(',')[1].Length > 1) qt_casasDecimais = cValor.Split(',')[1].Length; }

                        MessageBox.Show("O valor informado deve ser menor que R$ " + Convert.ToDouble(cValor).ToString("C" + qt_casasDecimais).Replace("R$ ", "") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    //Regra Normal
                    if (((!txtFornecedor.Text.Equals(fornecedor) && melhorLance <= double.Parse(txtValorLance.Text) && vl_preferencia.Equals("999999999")) || (txtFornecedor.Text.Equals(fornecedor) && melhorLance < double.Parse(txtValorLance.Text))) && !chkPermitirLance.Checked)
                    {
                        // Rejects a bid from another supplier without preference (vl_preferencia
                        // 999999999) that is not below the best bid, or a leader's bid above it.
                        // The leader may repeat the best bid exactly.
                        MessageBox.Show("O valor informado deve ser menor que R$ " + melhorLance.ToString("C2").Replace("R$ ", "") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //Regra quando Lance for igual e do mesmo fornecedor
                    if (txtFornecedor.Text.Equals(fornecedor) && preco_ModificadoMelhorOfertaGeral <= double.Parse(txtValorLance.Text) && melhorLance!=double.Parse(txtValorLance.Text)
                        && !chkPermitirLance.Checked)
                    {
                        // Rejects a leader's bid at or above the overall best price unless it
                        // equals melhorLance exactly.
                        MessageBox.Show("O valor informado deve ser menor que R$ " + preco_ModificadoMelhorOfertaGeral.ToString("C2").Replace("R$ ", "") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (!txtFornecedor.Text.Equals(fornecedor) && preco_ModificadoMelhorOfertaGeral <= double.Parse(txtValorLance.Text) && vl_preferencia.Equals("999999999") && !chkPermitirLance.Checked)
                    {
                        // Another supplier without preference must go strictly below the overall
                        // best price.
                        MessageBox.Show("O valor informado deve ser menor que R$ " + preco_ModificadoMelhorOfertaGeral.ToString("C2").Replace("R$ ", "") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if ((!txtFornecedor.Text.Equals(fornecedor) && preco_ModificadoMelhorOfertaGeral < double.Parse(txtValorLance.Text)) && !vl_preferencia.Equals("999999999") && preco_ultimoLance != double.Parse(txtValorLance.Text) && !chkPermitirLance.Checked)
                    {
                        // A supplier with a preference value may bid up to the overall best price
                        // inclusive, or resubmit its own previous bid unchanged; anything higher
                        // is rejected.
                        MessageBox.Show("O valor informado deve ser menor que R$ " + preco_ModificadoMelhorOfertaGeral.ToString("C2").Replace("R$ ", "") + "!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    qt_casasDecimais = 2;
                    cValor = txtValorLance.Text;

                    // Same digit count, now on the typed text, so "8,125" is stored with three
                    // decimals rather than rounded to two.
                    if (cValor.Split(',').Length > 1) { if (cValor.Split(',')[1].Length > 1) qt_casasDecimais = cValor.Split(',')[1].Length; }

                    // The view row gets the formatted text without "R$ ", and the grid cell gets
                    // the plain number. vl_unitario must be written before ObterEstatisticas,
                    // which reads it.
                    DtLance.DefaultView[gvLances.CurrentCell.RowIndex]["vl_unitario"] = double.Parse(txtValorLance.Text).ToString("C" + qt_casasDecimais).Replace("R$ ", "");
                    gvLances.CurrentCell.Value = !txtValorLance.Text.Equals("") ? double.Parse(txtValorLance.Text).ToString() : 0.ToString();

                    ObterEstatisticas();
                    ObterMelhorLance();
                }
            }

            // PROXIMO moves only when linha is not 0, and always to the vl_unitario column. BAIXO
            // and CIMA keep the current column, and ANTERIOR leaves the cell where it is.
            if (orientacao == Orientacao.PROXIMO)
            {
                if (linha != 0)
                {
                    gvLances.CurrentCell = gvLances.CurrentCell.ColumnIndex == gvLances.Columns["vl_unitario"].Index ? gvLances.Rows[linha].Cells[gvLances.Columns["vl_unitario"].Index] : gvLances.Rows[linha].Cells[gvLances.Columns["vl_unitario"].Index];
                }
            }
            else if (orientacao != Orientacao.ANTERIOR) gvLances.CurrentCell = gvLances.Rows[linha].Cells[gvLances.CurrentCell.ColumnIndex];

            // Hides the entry panel and clears chkSemLance before the next cell is activated.
            pnLance_Leave(this, null);

            // For a nonzero target row, the grid's click handler is invoked directly with the
            // vl_unitario cell, as if the user had clicked it.
            if (linha != 0) gvLances_CellClick(gvLances.Rows[linha].Cells[gvLances.Columns["vl_unitario"].Index], new DataGridViewCellEventArgs(gvLances.Columns["vl_unitario"].Index, gvLances.CurrentCell.RowIndex));
            else if (linha == 0 && !(gvLances.CurrentRow.Index == linha))  //se a linha atual mudar vai encerrar a rodada e chamar o proximo lote se for necessário
            {
                // Reached when linha is 0 but the cursor is not on row 0, as with PROXIMO from the
                // last row. If the typed bid equals the best bid shown, the user is asked to close
                // the round. Otherwise, with more than one bidder left the next round may open
                // automatically, and with one left but a winner the round is closed.
                if (melhorLance == double.Parse(txtValorLance.Text))
                {
                    // Offered only while the first view row shows the round not ended ("False" or
                    // empty) and lblDataEncerramento is empty.
                    if (DtLance.DefaultView.Count > 0 && (DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("False") || DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("")) && lblDataEncerramento.Text == "")
                    {
                        if (MessageBox.Show("Deseja realmente Encerrar a " + mskRodada.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The round navigation buttons are disabled before EncerrarRodada
                            // runs.
                            btnNextRodada.Enabled = false;
                            btnLastRodada.Enabled = false;
                            EncerrarRodada(true);

                            // With chkAbrirItemAuto, advances to the next lote or item according
                            // to Classificacao, but only when the matching button is enabled, the
                            // same way a user click would.
                            if (chkAbrirItemAuto.Checked)
                            {
                                if (Classificacao == TipoClassificacao.LOTE)
                                {
                                    if (btnNextLote.Enabled)
                                    {
                                        btnProximoLote_Click(this, null);
                                    }

                                }
                                else if (Classificacao == TipoClassificacao.ITEM)
                                {
                                    if (btnProximoItem.Enabled)
                                    {
                                        btnProximoItem_Click(this, null);
                                    }
                                }
                            }

                        }
                    }
                }
                else if (GetLicitantesRestantes() > 1)
                {
                    if (chkAbrirRodadaAuto.Checked) btnNextRodada_Click(btnNextRodada, null);
                }
                else if (PossuiVencedor())
                {
                    btnEncerrarReabriRodada_Click(btnEncerrarReabrirRodada, null); //se possuir vencedor na etapa de lances, deve encerrar rodada automaticamente
                }
            }
        }

        /// <summary>
        /// Counts rows not tp_situacao 4 whose vl_unitario text is not exactly "0". The test is on
        /// the text, so only the string "0" counts as stopped.
        /// </summary>
        private int GetLicitantesRestantes()
        {
            int licitantesRestantes = 0;
            for (int i = 0; i < DtLance.DefaultView.Count; i++)
            {
                if (!DtLance.DefaultView[i]["vl_unitario"].ToString().Equals("0") && !DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                {
                    licitantesRestantes++;
                }
            }

            return licitantesRestantes;
        }

        /// <summary>
        /// True as soon as one row has tp_situacao "3" and a positive vl_unitario. vl_unitario must
        /// parse as a number on every row checked up to that point.
        /// </summary>
        private bool PossuiVencedor()
        {
            bool possuiVencedor = false;
            for (int i = 0; i < DtLance.DefaultView.Count; i++)
            {
                if (DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("3") && double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) > 0)
                {
                    possuiVencedor = true;
                    break;
                }
            }
            return possuiVencedor;
        }

        /// <summary>
        /// Returns the first tp_situacao 3 row of a copy made with ToTable, following the view's
        /// order and filter. The row belongs to that copy, so writing to it does not change
        /// DtLance. Returns null when DtLance is null or empty or no row matches.
        /// </summary>
        private DataRow ObterFornecedorVencedor()
        {
            if (DtLance != null && DtLance.Rows.Count > 0)
            {
                DataRow[] rows = ((DataTable)DtLance.DefaultView.ToTable()).Select("tp_situacao = 3");
                if (rows.Length>0)
                {
                    return rows[0];
                }
            }
            return null;
        }

        /// <summary>
        /// The effective price per row is vl_unitario, or, when that is 0, the last bid if present
        /// and nonzero, else the proposal. Zero prices are skipped and the minimum is returned.
        /// Example: rows (0, last 10, proposal 12) and (9,5) give 9,5. If no row yields a nonzero
        /// price, the start value 999999999 comes back.
        /// </summary>
        private double ObterMelhorValor()
        {
            double melhorPreco = 999999999;

            for (int i = 0; i < DtLance.DefaultView.Count; i++)
            {
                if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                {
                    double preco = 0;

                    preco = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                    preco = preco == 0 ? (!(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString().Equals("") || double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) == 0) ? double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) : double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString())) : preco;

                    if (preco != 0)
                    {
                        if (melhorPreco > preco)
                        {
                            melhorPreco = preco;
                        }
                    }
                }

            }

            return melhorPreco;
        }

        /// <summary>
        /// Returns the first index from rowIndex onward with tp_situacao not 4 and vl_unitario 0,
        /// or -1. The single &amp; evaluates both sides, so vl_unitario is parsed even on
        /// tp_situacao 4 rows and must be numeric there too.
        /// </summary>
        private int SetProximoLicitanteValido(int rowIndex)
        {
            for (int i = rowIndex; i < DtLance.DefaultView.Count; i++)
            {
                if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4") &
                    double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) == 0)
                {
                    return i;                  
                }
            }

            return -1;

        }

        /// <summary>
        /// Recomputes all ranks from scratch and does nothing when the view is empty.
        /// </summary>
        private void ObterClassificacao()
        {
            if (DtLance.DefaultView.Count > 0)
            {
                // The sorted copy fixes the ranking order while the DtLance view rows are edited
                // in place below.
                DataTable dtLicitanteOrdenado = DtLance.DefaultView.ToTable();

                //Ordena por Preferência, para para as microempresas estarem null e por Preço Proposta
                dtLicitanteOrdenado.DefaultView.Sort = "[vl_preferencia] asc, [vl_classificacao] asc";

                // Clears rank and situation on every row except tp_situacao 4, which keep theirs.
                // txtFornecedor is cleared too, so it stays empty if no row gets rank 1.
                for (int i = 0; i < DtLance.DefaultView.Count; i++)
                {
                    if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                    {
                        DtLance.DefaultView[i]["tp_situacao"] = "";
                        DtLance.DefaultView[i]["nu_classificacao"] = 0;
                    }
                }

                txtFornecedor.Text = "";

                // For each entry of the sorted copy, the next rank goes to the first non-excluded
                // DtLance row with the same nu_cnpjCpfFornecredor. A tp_situacao 4 entry finds no
                // match and uses no number, so ranks stay consecutive.
                int seqClassificacao = 1;
                for (int i = 0; i < dtLicitanteOrdenado.DefaultView.Count; i++)
                {
                    string cnpj_cpfFornecedor = dtLicitanteOrdenado.DefaultView[i]["nu_cnpjCpfFornecredor"].ToString();

                    for (int j = 0; j < DtLance.DefaultView.Count; j++)
                    {
                        if (DtLance.DefaultView[j]["nu_cnpjCpfFornecredor"].ToString().Equals(cnpj_cpfFornecedor) && !DtLance.DefaultView[j]["tp_situacao"].ToString().Equals("4"))
                        {
                            DtLance.DefaultView[j]["nu_classificacao"] = seqClassificacao.ToString();
                            // Rank 1 becomes winner "3" and fills mskMelhorLance and
                            // txtFornecedor. Other ranks become "1", or "2" when vl_unitario is 0.
                            if (seqClassificacao == 1)
                            {
                                DtLance.DefaultView[j]["tp_situacao"] = "3";
                                DtLance.DefaultView[j]["ds_situacao"] = "Vencedor";

                                // The winner's price takes the first of vl_unitario, last bid and
                                // proposal that is present and above 0, else 0.
                                double vl_melhorPreco = !(DtLance.DefaultView[j]["vl_unitario"].ToString().Equals("") || double.Parse(DtLance.DefaultView[j]["vl_unitario"].ToString()) <= 0) ? double.Parse(DtLance.DefaultView[j]["vl_unitario"].ToString()) : !(DtLance.DefaultView[j]["vl_unitarioUltimoLance"].ToString().Equals("") || double.Parse(DtLance.DefaultView[j]["vl_unitarioUltimoLance"].ToString()) <= 0) ? 
                                    double.Parse(DtLance.DefaultView[j]["vl_unitarioUltimoLance"].ToString()) : !(DtLance.DefaultView[j]["vl_unitarioProposta"].ToString().Equals("") || double.Parse(DtLance.DefaultView[j]["vl_unitarioProposta"].ToString()) <= 0) ? double.Parse(DtLance.DefaultView[j]["vl_unitarioProposta"].ToString()) : 0;

                                int qt_casasDecimais = 2;
                                // Same comma digit count as in ProximaLinha: 10,125 is shown with
                                // format C3.
                                if (vl_melhorPreco.ToString().Split(',').Length > 1) { if (vl_melhorPreco.ToString().Split(',')[1].Length > 1) qt_casasDecimais = vl_melhorPreco.ToString().Split(',')[1].Length; }

                                mskMelhorLance.Text = double.Parse(vl_melhorPreco.ToString()).ToString("C" + qt_casasDecimais).Replace("R$ ", "");

                                txtFornecedor.Text = DtLance.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() + " - " + DtLance.DefaultView[j]["nm_forneCredor"].ToString();


                                // A vl_preferencia other than 999999999 marks the winner as ranked
                                // through preference, which the label reflects.
                                if (!DtLance.DefaultView[j]["vl_preferencia"].ToString().Equals("999999999"))
                                {
                                    lblAvaliacao.Text = "Avaliação - Melhor colocado (Rodada) - Empate ficto.  Art. 44 e 45 da LC 123/2006.";
                                }
                                else
                                {
                                    lblAvaliacao.Text = "Avaliação - Melhor colocado (Rodada)";
                                }

                            }
                            else
                            {
                                DtLance.DefaultView[j]["tp_situacao"] = "1";
                                DtLance.DefaultView[j]["ds_situacao"] = "Perdedor";

                                if (double.Parse(DtLance.DefaultView[j]["vl_unitario"].ToString()) == 0)
                                {
                                    DtLance.DefaultView[j]["tp_situacao"] = "2";
                                    DtLance.DefaultView[j]["ds_situacao"] = "Parou";

                                }

                            }

                            seqClassificacao++;
                            break;
                        }
                    }
                }

                // The images depend on the nu_classificacao and tp_situacao just written, so this
                // must follow the ranking.
                AplicarImagemClassificacao();
            }

        }

        /// <summary>
        /// Ranks 1 to 3 get trophy images and higher ranks a rendered number. Rows ranked 0 or
        /// blank, and tp_situacao 4 rows, keep whatever rank image they had. The second pass
        /// rebuilds both status images for every row.
        /// </summary>
        private void AplicarImagemClassificacao()
        {
            for (int i = 0; i < DtLance.DefaultView.Count; i++)
            {
                if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                {
                    if (DtLance.DefaultView[i]["nu_classificacao"].ToString().Equals("1"))
                    {
                        DtLance.DefaultView[i]["imgClassificacao"] = Properties.Resources.btnTrofeuOuro;
                    }
                    else if (DtLance.DefaultView[i]["nu_classificacao"].ToString().Equals("2"))
                    {
                        DtLance.DefaultView[i]["imgClassificacao"] = Properties.Resources.btnTrofeuPrata;
                    }
                    else if (DtLance.DefaultView[i]["nu_classificacao"].ToString().Equals("3"))
                    {
                        DtLance.DefaultView[i]["imgClassificacao"] = Properties.Resources.btnTrofeuBronze;
                    }
                    else if (!DtLance.DefaultView[i]["nu_classificacao"].ToString().Equals("") && !DtLance.DefaultView[i]["nu_classificacao"].ToString().Equals("0"))
                    {
                        // The background alternates Lavender on odd view indices and White on even
                        // ones. A leading space is added, so rank 4 draws " 4º".
                        DtLance.DefaultView[i]["imgClassificacao"] = NumToBitmap(" " + DtLance.DefaultView[i]["nu_classificacao"].ToString(), new Font(lblItem.Font, FontStyle.Regular), Color.Black, i % 2 == 1 ? Color.Lavender : Color.White);
 
                    }
                }
            }

            for (int i = 0; i < DtLance.DefaultView.Count; i++)
            {
                // Each row starts from blank 16x16 images. imgDesclassificado stays blank for rows
                // that are neither tp_situacao 4 nor preference rows.
                DtLance.DefaultView[i]["imgEppMe"] = new Bitmap(16, 16);
                DtLance.DefaultView[i]["imgDesclassificado"] = new Bitmap(16, 16);

                if (DtLance.DefaultView[i]["fl_eppMe"].ToString().Equals("True"))
                {
                    // Uses imageList index 1 for fl_eppMe "True" and index 2 otherwise, copied
                    // into a new Bitmap for the row.
                    DtLance.DefaultView[i]["imgEppMe"] = new Bitmap(imageList.Images[1]);
                }
                else
                {
                    DtLance.DefaultView[i]["imgEppMe"] = new Bitmap(imageList.Images[2]);
                }

                if (DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                {
                    DtLance.DefaultView[i]["imgDesclassificado"] = Properties.Resources.icoCircleRed;
                }

                // Yellow marks non-excluded rows with a vl_preferencia other than 999999999; red,
                // set above, marks tp_situacao 4.
                if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4") && (!DtLance.DefaultView[i]["vl_preferencia"].ToString().Equals("999999999")))
                {
                    DtLance.DefaultView[i]["imgDesclassificado"] = Properties.Resources.icoCircleYellow;
                }

            }
        }

        /// <summary>
        /// Draws the text plus "º" at the top-left of a new 16x16 bitmap filled with backColor;
        /// text larger than 16 pixels is clipped. The returned bitmap belongs to the caller.
        /// </summary>
        private Image NumToBitmap(string textNum, Font font, Color textColor, Color backColor)
        {
            Image img = new Bitmap(1, 1);
            Graphics drawing = Graphics.FromImage(img);

            SizeF textSize = drawing.MeasureString(textNum, font);

            img.Dispose();
            drawing.Dispose();

            img = new Bitmap(16,16);

            drawing = Graphics.FromImage(img);
            drawing.Clear(backColor);

            Brush textBrush = new SolidBrush(textColor);
            drawing.DrawString(textNum + "º", font, textBrush, 0, 0);

            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;

        }

        /// <summary>
        /// Fills a silver rectangle from one pixel above and left of pos, one pixel larger than
        /// bmp, then draws bmp over it. This leaves a one-pixel silver edge along the top and left.
        /// </summary>
        private void InserirBorderBitmap(Bitmap bmp, Point pos, Graphics g)
        {
            using (Brush br = new SolidBrush(Color.Silver)) 
            {
                g.FillRectangle(br, pos.X - 1, pos.Y - 1, bmp.Width + 1, bmp.Height + 1);
            }

            g.DrawImage(bmp, pos);
        }

        /// <summary>
        /// Computes the estimate total for the current Classificacao, then, for each lance row, how
        /// far its bid sits below its proposal and below that total, in percent.
        /// </summary>
        private void ObterEstatisticas()
        {
            double VlTotalEstimado = 0;

            // GLOBAL and LOTE both sum vl_estimado times qt_itemLicitacao over DtItem's current
            // view; ITEM sums vl_estimado alone for the rows whose sq_produto equals mskItem.
            if (Classificacao == TipoClassificacao.GLOBAL)
            {
                for (int i = 0; i < DtItem.DefaultView.Count; i++)
                {
                    VlTotalEstimado = VlTotalEstimado + (double.Parse(DtItem.DefaultView[i]["vl_estimado"].ToString()) * double.Parse(DtItem.DefaultView[i]["qt_itemLicitacao"].ToString()));
                }
            }
            else if (Classificacao == TipoClassificacao.LOTE)
            {
                for (int i = 0; i < DtItem.DefaultView.Count; i++)
                {
                    VlTotalEstimado = VlTotalEstimado + (double.Parse(DtItem.DefaultView[i]["vl_estimado"].ToString()) * double.Parse(DtItem.DefaultView[i]["qt_itemLicitacao"].ToString()));
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                if (DtItem != null && DtItem.DefaultView.Count > 0)
                {
                    // mskItem.Text is placed straight into the filter expression, so it must hold
                    // a number. The filter is reset to "" afterwards, which also drops any filter
                    // set earlier.
                    DtItem.DefaultView.RowFilter = "sq_produto = " + mskItem.Text;
                    for (int i = 0; i < DtItem.DefaultView.Count; i++) VlTotalEstimado = VlTotalEstimado + double.Parse(DtItem.DefaultView[i]["vl_estimado"].ToString());
                    DtItem.DefaultView.RowFilter = "";
                }
            }

            for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
            {
                double vl_Proposta = double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString());
                double vl_UnitarioMelhorOfertaFornecedor = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());

                // Example: proposal 200 and bid 150 give nu_percentProposta 25, and with an
                // estimate of 300, nu_percentEstimado 50. A zero bid sets both to 0; a zero
                // estimate sets only nu_percentEstimado to 0.
                if (vl_UnitarioMelhorOfertaFornecedor != 0)
                {
                    DtLance.DefaultView[i]["nu_percentProposta"] = 100 - ((vl_UnitarioMelhorOfertaFornecedor * 100) / vl_Proposta);
                    DtLance.DefaultView[i]["nu_percentEstimado"] = VlTotalEstimado != 0? 100 - ((vl_UnitarioMelhorOfertaFornecedor) / VlTotalEstimado * 100) : 0;
                }
                else
                {
                    DtLance.DefaultView[i]["nu_percentProposta"] = 0;
                    DtLance.DefaultView[i]["nu_percentEstimado"] = 0;
                }

            }


        }

        #endregion

        #region Eventos

        /// <summary>
        /// Also called directly with null arguments by ProximaLinha and btnProximoLote_Click.
        /// Unchecking chkSemLance raises its CheckedChanged handler, which does nothing when
        /// unchecked.
        /// </summary>
        private void pnLance_Leave(object sender, EventArgs e)
        {
            this.pnLance.Visible = false;
            chkSemLance.Checked = false;
        }

        private void gvLances_Resize(object sender, EventArgs e)
        {
            pnLance.Visible = false;
        }

        private void pnLance_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border in RGB 171,173,179 on all four sides of the clip
            // rectangle.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void chkSemLance_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box submits a zero bid: the value becomes "0.00" and
            // ProximaLinha(PROXIMO) runs the usual validation and storing. Its call to
            // pnLance_Leave unchecks the box once the move completes.
            if (((CheckBox)sender).Checked)
            {
                txtValorLance.Text = "0.00";
                ProximaLinha(Orientacao.PROXIMO);
            }
        }

        private void chkItemSemLance_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                // Acts only when the text reads "Rodada 1" and nuRodadas is 1, that is, the single
                // and last round.
                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == nuRodadas && nuRodadas == 1)
                {
                    if (MessageBox.Show("Deseja marcar o " + chkItemSemLance.Text + " e encerrar a rodada?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnNextRodada.Enabled = false;
                        btnLastRodada.Enabled = false;
                        MarcarRodadaSenLance(true);
                        EncerrarRodada(true);
                    }
                    else
                    {
                        // Declining reverts the check between RemoverEvento and AdicionarEvento,
                        // the same pair placed around other programmatic edits in this file.
                        RemoverEvento();
                        ((CheckBox)sender).Checked = false;
                        AdicionarEvento();
                    }
                }
            }
            else
            {
                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == nuRodadas && nuRodadas == 1)
                {
                    btnNextRodada.Enabled = true;
                    MarcarRodadaSenLance(false);
                }
            }


            // Runs on every change of the box, even when the round condition above is false.
            ObterMelhorLance();
            ObterEstatisticas();


        }

        private void frmCadLance_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void paintWhite_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid);
        }

        private void paintCheck_Paint(object sender, PaintEventArgs e)
        {
            // The left border width is 0, so only the top, right and bottom are drawn in white.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 255, 255), 0, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid, Color.FromArgb(255, 255, 255), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Resets the round to 1 and then advances mskLote by one, first closing the current lote
        /// when it is open and has bids.
        /// </summary>
        private void btnProximoLote_Click(object sender, EventArgs e)
        {
            pnLance_Leave(this, null);
            RemoverEvento();
            mskRodada.Text = "Rodada 1";
            AdicionarEvento();
            if (DtLance.DefaultView.Count > 0)
            {
                // The lote-closed flag is read from the last row of the view; empty counts as not
                // closed.
                bool fl_loteEncerrado = !DtLance.DefaultView[DtLance.DefaultView.ToTable().Rows.Count - 1]["fl_loteEncerrado"].ToString().Equals("") ? bool.Parse(DtLance.DefaultView[DtLance.DefaultView.ToTable().Rows.Count - 1]["fl_loteEncerrado"].ToString()) : false;
                double melhorLance = 0;

                // Keeps the vl_unitario of the last nonzero row in view order; below, only whether
                // it is zero or positive matters.
                for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                {
                    melhorLance = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) != 0 ? double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) : melhorLance;
                }


                // The round text was just set to "Rodada 1", so the round is 1 here. With
                // nuRodadas 1 and an open lote with bids, the user must confirm; with nuRodadas
                // above 1, the round test passes without asking. ValidarRodada must pass in every
                // case.
                if (ValidarRodada() && (fl_loteEncerrado || melhorLance == 0 || (melhorLance > 0 && nuRodadas == int.Parse(mskRodada.Text.Replace("Rodada ", "")) && MessageBox.Show("Deseja encerrar o Lote " + mskLote.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) || int.Parse(mskRodada.Text.Replace("Rodada ", "")) < nuRodadas))
                {
                    btnExcluirRodada.Enabled = false;

                    RemoverEvento();

                    // Only an open lote with bids is closed. efetuarGravacao is set before
                    // EncerrarRodadaLote, and both run between RemoverEvento and AdicionarEvento
                    // together with unchecking chkItemSemLance.
                    if (!fl_loteEncerrado && melhorLance > 0)
                    {
                        efetuarGravacao = true;
                        EncerrarRodadaLote();
                        chkItemSemLance.Checked = false;
                    }

                    AdicionarEvento();
                    mskLote.Text = (int.Parse(mskLote.Text) + 1).ToString();
                    pnLance.Visible = false;


                    // Next is disabled on reaching nuLote, and Prior always becomes available.
                    if (int.Parse(mskLote.Text) == nuLote)
                    {
                        btnNextLote.Enabled = false;
                    }

                    btnPriorLote.Enabled = true;

                }
            }
            else
            {
                // With no lance rows, the lote advances without any check or confirmation.
                mskLote.Text = (int.Parse(mskLote.Text) + 1).ToString();
                pnLance.Visible = false;

                if (int.Parse(mskLote.Text) == nuLote)
                {
                    btnNextLote.Enabled = false;
                }

                btnPriorLote.Enabled = true;

            }

        }

        #endregion
    }
}
