/*
 * Drives the bid form's navigation between lotes and bidding rounds, using DtLance (bids) and
 * DtItem (items) as shared tables whose DefaultView filters select the current lote, round and, in
 * item mode, item order. Changing the lote reloads that lote's bids, derives nuRodadas from the
 * highest round number and sets the navigation buttons. Moving to the next round validates the
 * current one and can call CriarNovaRodada, which closes the current round's rows and copies every
 * bidder with a nonzero bid into rows for the new round. The efetuarGravacao flag is set before a
 * round or lote is closed or opened so that the load or close step also calls Gravar, and
 * Classificacao chooses both the filters and the Gravar mode. Round numbers live only in
 * mskRodada's text as "Rodada N" and are parsed back wherever they are needed.
 */
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Funcoes = _ixvivex.Tauro.Funcoes;

namespace Contabilis
{
    public partial class frmCadLance : Office2007Form
    {
        private void btnAnteriorLote_Click(object sender, EventArgs e)
        {
            // Runs pnLance_Leave before any reads of DtLance; resetting mskRodada happens between
            // RemoverEvento and AdicionarEvento, so the reset to round 1 is done before the lote
            // changes.
            pnLance_Leave(this, null);
            RemoverEvento();
            mskRodada.Text = "Rodada 1";
            AdicionarEvento();
            if (DtLance.DefaultView.Count > 0)
            {

                // Reads the last row of the current view; an empty fl_loteEncerrado value counts
                // as not closed instead of being passed to Convert.ToBoolean.
                bool flLoteEncerrado = !DtLance.DefaultView[(DtLance.DefaultView.ToTable().Rows.Count - 1)]["fl_loteEncerrado"].ToString().Equals("") ? Convert.ToBoolean(DtLance.DefaultView[(DtLance.DefaultView.ToTable().Rows.Count - 1)]["fl_loteEncerrado"].ToString()) : false;

                // Despite its name, soma ends up holding the last nonzero vl_unitario in view
                // order, not a total; e.g. values 0, 12.5, 0, 8 give 8, and all zeros give 0,
                // meaning nobody bid.
                double soma = 0;
                for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                {
                    soma = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) != 0 ? double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) : soma;
                }

                // Because mskRodada was just reset to "Rodada 1", the parsed round is 1 here, so
                // with nuRodadas == 1 and bids present the user must confirm closing the lote,
                // while with nuRodadas > 1 the last clause lets the move through without a prompt.
                if (ValidarRodada() && (flLoteEncerrado || (!flLoteEncerrado && nuRodadas == int.Parse(mskRodada.Text.Replace("Rodada ", "")) && soma > 0 && MessageBox.Show("Foi realizado lance para o Lote " + mskLote.Text + ", antes de prosseguir é necessário encerrar o lote! Deseja encerrar o Lote?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) || (!flLoteEncerrado && soma == 0) || (!flLoteEncerrado && int.Parse(mskRodada.Text.Replace("Rodada ", "")) < nuRodadas)))
                {
                    // An open lote with bids is closed and saved before leaving it;
                    // efetuarGravacao must be set first because EncerrarRodadaLote only calls
                    // Gravar when it is true.
                    if (!flLoteEncerrado && soma > 0)
                    {
                        efetuarGravacao = true;
                        EncerrarRodadaLote();
                        chkItemSemLance.Checked = false;
                    }

                    // Moving to lote 1 disables the previous button, and any lote below nuLote
                    // re-enables the next button.
                    mskLote.Text = (int.Parse(mskLote.Text) - 1).ToString();
                    if (int.Parse(mskLote.Text) == 1) { btnPriorLote.Enabled = false; }
                    if (int.Parse(mskLote.Text) < nuLote) { btnNextLote.Enabled = true; }
                }
            }
            else
            {
                // With no bids in the view there is nothing to close, so the lote is stepped back
                // directly.
                mskLote.Text = (int.Parse(mskLote.Text) - 1).ToString();
                if (int.Parse(mskLote.Text) == 1) { btnPriorLote.Enabled = false; }
                if (int.Parse(mskLote.Text) < nuLote) { btnNextLote.Enabled = true; }
            }
        }

        private void mskLote_TextChanged(object sender, EventArgs e)
        {
            // Reloads everything for the lote now in mskLote: filters, round count, best bid,
            // statistics and a hidden notification, before deciding which round to show.
            VerificarClassificacaoPreferencial();
            pnLance_Leave(this, null);

            CarregarLancesRodadaLote(mskLote.Text);
            ObterMelhorLance();
            ObterEstatisticas();
            MostrarNotificacao(false);

            if (DtItem != null && DtItem.Rows.Count > 0)
            {
                if (DtLance.DefaultView.Count > 0)
                {
                    // Only the first row of the filtered view is checked for the closed flags.
                    if (DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True") && Classificacao == TipoClassificacao.LOTE)
                    {
                        MostrarNotificacao(true);
                        lblNotificacao.Text = "Lote Encerrado";

                        // The lote's round count is recomputed as the number of distinct nu_rodada
                        // values among the lote's rows, on a copy so DtLance's own view filter is
                        // left alone; e.g. rows in rounds 1, 2, 2, 3 give 3.
                        DataTable dtRodadas = DtLance.Copy();
                        dtRodadas.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";
                        DataTable dtRodadasDistinct = Funcoes.SelectDistinct(dtRodadas.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                        nuRodadas = dtRodadasDistinct.Rows.Count;
                    }
                    else if (DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True"))
                    {
                        MostrarNotificacao(true);
                        lblNotificacao.Text = "Rodada Encerrada";
                    }
                    // With several rounds the form jumps to the last one; otherwise round 1 is
                    // loaded through the round text handler.
                    if (nuRodadas > 1)
                        btnLastRodada_Click(this, null);
                    else mskRodada_TextChanged(mskRodada, null);
                }
                else
                {
                    // Without bids, the item view is filtered by lote (here compared without
                    // quotes) so the first item row reflects the selected lote.
                    if (Classificacao == TipoClassificacao.LOTE)
                    {
                        DtItem.DefaultView.RowFilter = "nu_lote = " + mskLote.Text;
                    }

                    //se o item estiver fracassado
                    if (DtItem.DefaultView[0]["fl_suspenso"].ToString().Equals("1"))
                    {
                        btnFracassar.Text = "Reabrir";
                        lblNotificacao.Text = Classificacao == TipoClassificacao.ITEM ? "Item Fracassado" : "Lote Fracassado";
                        MostrarNotificacao(true);
                    }
                    // With no bids only failing the item or lote is offered; closing, reopening or
                    // deleting rounds and moving to the next item are turned off.
                    chkItemSemLance.Visible = false;

                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFracassar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                    btnExcluirRodada.Enabled = false;
                    btnProximoItem.Enabled = false;
                }
            }
        }

        private void CarregarLancesRodadaLote(string lote)
        {
            // Both tables are filtered to the lote, compared as a quoted string.
            DtLance.DefaultView.RowFilter = "nu_lote = '" + lote + "'";
            DtItem.DefaultView.RowFilter = "nu_lote = '" + lote + "'";

            // The closed test runs on the whole table, not the view, so any row of the lote marked
            // closed makes itemLoteFinalizado true.
            this.itemLoteFinalizado = (DtLance.Select("nu_lote = '" + lote + "' and fl_loteEncerrado = 'true'").Length == 0 ? 0 : 1).Equals(1);

            ObterObservacaoRodada();

            // nuRodadas becomes the highest round number in the lote's view; e.g. rows in rounds
            // 1, 3, 2 give 3, and an empty view gives 0.
            int qt_rodada = 0;
            for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
            {
                qt_rodada = int.Parse(DtLance.DefaultView.ToTable().Rows[i]["nu_rodada"].ToString()) > qt_rodada ? int.Parse(DtLance.DefaultView.ToTable().Rows[i]["nu_rodada"].ToString()) : qt_rodada;
            }

            this.nuRodadas = qt_rodada;

            // Loading a lote starts at its beginning, so first and prior stay off; last is offered
            // only with more than one round, and a finished single-round lote also blocks next and
            // delete.
            btnFirstRodada.Enabled = false;
            btnPriorRodada.Enabled = false;

            if (nuRodadas > 1)
            {
                btnLastRodada.Enabled = true;
                btnNextRodada.Enabled = true;
                btnExcluirRodada.Enabled = false;
            }
            else
            {
                btnLastRodada.Enabled = false;
                btnNextRodada.Enabled = true;

                if (this.itemLoteFinalizado)
                {
                    btnExcluirRodada.Enabled = false;
                    btnNextRodada.Enabled = false;
                }
            }

        }

        private void CarregarLancesRodadaLote(string lote, string rodada)
        {
            // Looks up rows for the lote and round; in item mode with a positive nuOrdemItem the
            // item order is added, e.g. lote "2", round "3", order 5 gives "nu_lote = '2' and
            // nu_rodada = 3 and nu_ordem = '5'".
            if (DtLance.Select("nu_lote = '" + lote + "' and nu_rodada = " + rodada + (Classificacao != TipoClassificacao.ITEM || this.nuOrdemItem <= 0 ? "" : " and nu_ordem = '" + this.nuOrdemItem + "'") + "").Length == 0)
            {
                // CriarNovaRodada can lower rodada through the ref parameter when no round is
                // opened, so the filter below then selects the previous round.
                CriarNovaRodada(lote, ref rodada);
                if (efetuarGravacao)
                {
                    if (Classificacao == TipoClassificacao.ITEM)
                    {
                        Gravar(TIPOS.SOBREESCREVE_RODADA_ITEM);
                    }
                    else {
                        // Outside item mode the save mode depends on the notification label: a
                        // shown "Rodada Encerrada" overwrites the lote round, anything else saves
                        // the lote.
                        if (lblNotificacao.Text.Equals("Rodada Encerrada"))
                        {
                            Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                        }
                        else {
                            Gravar(TIPOS.LOTE);
                        }
                    }
                }
                // Here the item clause is added only when sqItemLicitacao is positive, while the
                // match still uses nuOrdemItem.
                DtLance.DefaultView.RowFilter = "nu_lote = '" + lote + "' and nu_rodada = " + rodada + (Classificacao != TipoClassificacao.ITEM || this.sqItemLicitacao <= 0 ? "" : " and nu_ordem = '" + this.nuOrdemItem + "'");
            }
            else
                DtLance.DefaultView.RowFilter = "nu_lote = '" + lote + "' and nu_rodada = " + rodada + (Classificacao != TipoClassificacao.ITEM || this.sqItemLicitacao <= 0 ? "" : " and nu_ordem = '" + this.nuOrdemItem + "'");

            // Sorting by last bid, then proposal, then current bid, all descending, fixes which
            // row is DefaultView[0] for the checks that read the first row.
            DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
            // AcceptChanges commits the edits and added rows so they are no longer pending in the
            // table.
            DtLance.AcceptChanges();
            ObterMelhorLance();
            ObterEstatisticas();
            ObterObservacaoRodada();
            VerificarItemLoteSemLance();
        }

        private void VerificarItemLoteSemLance()
        {
            // The checkbox state is set between RemoverEvento and AdicionarEvento, so setting
            // Checked here is only a display update.
            RemoverEvento();

            if (DtLance.DefaultView.ToTable().Rows.Count > 0)
            {
                bool flLoteEncerrado = DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True") ? Convert.ToBoolean(DtLance.DefaultView[0]["fl_loteEncerrado"].ToString()) : false;

                //pega o valor da última rodada para verificar se está zerado e mostra o chk caso esteja zero
                bool flRodadaEncerrada = DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True") ? Convert.ToBoolean(DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString()) : false;
                // A bid equal to the proposal is how MarcarRodadaSenLance(true) marks "no bid", so
                // equality here means the first row carries that mark; e.g. proposal 10 and unit
                // 10 give true.
                bool flSemValor = double.Parse(DtLance.DefaultView[0]["vl_unitario"].ToString()).Equals(double.Parse(DtLance.DefaultView[0]["vl_unitarioProposta"].ToString()));

                chkItemSemLance.Checked = flSemValor;

                // The no-bid checkbox is offered only while the single first round is still open;
                // when it is marked, moving on to later rounds is blocked.
                if (!flRodadaEncerrada && nuRodadas == 1)
                {
                    chkItemSemLance.Visible = true;
                    if (flSemValor)
                    {
                        btnNextRodada.Enabled = false;
                        btnLastRodada.Enabled = false;
                    }
                }
                else
                    chkItemSemLance.Visible = false;
            }

            AdicionarEvento();
        }

        private void ObterObservacaoRodada()
        {
            // Takes the note from the last row of the current view; an empty view leaves the text
            // box unchanged.
            if (DtLance.DefaultView.ToTable().Rows.Count > 0)
            {
                txtObservacao.Text = DtLance.DefaultView[DtLance.DefaultView.ToTable().Rows.Count - 1]["ds_observacao"].ToString();
            }
        }

        private void EncerrarRodadaLote()
        {
            // A winner is re-derived first if the round has none, so the closing flags below are
            // written after the best bid is set.
            ChecarVencedorRodada();
            // Every row in the current view is marked with the round and lote closed and gets the
            // typed note.
            for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
            {
                DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";
                DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
            }

            // The view is then widened to the whole lote so the rows of earlier rounds are marked
            // closed too; the view stays filtered by lote only afterwards.
            DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";
            for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
            {
                DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";
            }

            if (efetuarGravacao)
            {
                // Item mode overwrites all items; LOTE and GLOBAL modes both save with
                // TIPOS.GLOBAL.
                if (Classificacao == TipoClassificacao.ITEM)
                {
                    Gravar(TIPOS.SOBREESCREVE_TODOS_ITENS);
                }
                else
                {
                    Gravar(TIPOS.GLOBAL);
                }
            }
        }

        private void MarcarRodadaSenLance(bool opcao)
        {
            // Only the first round can be marked as without bids; in any other round nothing
            // changes.
            if (mskRodada.Text == "Rodada 1")
            {
                for (int i = 0; i < DtLance.DefaultView.Count; i++)
                {
                    if (opcao)
                    {
                        // true copies each proposal into the bid, which VerificarItemLoteSemLance
                        // reads as "no bid"; false clears the bids to zero.
                        DtLance.DefaultView[i]["vl_unitario"] = Double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString());
                    }
                    else if (!opcao)
                    {
                        DtLance.DefaultView[i]["vl_unitario"] = 0;
                    }
                }
                DtLance.AcceptChanges();
            }
        }

        private void CriarNovaRodada(string lote, ref string rodada)
        {
            // A round is opened only if the current item order (item mode) or the lote (other
            // modes) already has rows.
            if (ExisteLance())
            {
                if ((Classificacao == TipoClassificacao.ITEM && this.DtLance.Select("nu_ordem = '" + this.nuOrdemItem + "'").Length > 0) || (Classificacao != TipoClassificacao.ITEM && this.DtLance.Select("nu_lote = '" + lote + "'").Length > 0))
                {
                    // Finds bidders in the current item order whose current bid equals their last
                    // bid and is positive; any such row stops a new round from being opened.
                    DataRow[] rows = DtLance.DefaultView.ToTable().Select("nu_ordem = '" + this.nuOrdemItem + "' and vl_unitarioUltimoLance = vl_unitario and vl_unitario > 0");
                    if (rows.Length == 0)
                    {
                        // New rows are collected first and added after the loop, so the rows
                        // indexed by i stay the ones that existed before the round was opened;
                        // ar_row is sized to the view and cont_row counts the slots used.
                        DataRow[] ar_row = new DataRow[DtLance.DefaultView.ToTable().Rows.Count];
                        int cont_row = 0;

                        nuRodadas++;
                        // Each loop reads the copy from ToTable() and writes through
                        // DefaultView[i]; both follow the same view order, and the sort columns
                        // are not written here, so the indexes stay aligned.
                        for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                        {
                            // Only bidders with a nonzero bid and tp_situacao other than "4" move
                            // on; e.g. bids A 10, B 0, C 9 create rows for A and C only, while B's
                            // row is still marked closed below.
                            if (double.Parse(DtLance.DefaultView.ToTable().Rows[i]["vl_unitario"].ToString()) != 0 && !DtLance.DefaultView.ToTable().Rows[i]["tp_situacao"].ToString().Equals("4"))
                            {
                                DataRow row = DtLance.NewRow();
                                row["tp_situacao"] = "1";
                                row["ds_situacao"] = "Perdedor";
                                row["ds_observacao"] = "";
                                row["nu_cnpjCpfForneCredor"] = DtLance.DefaultView.ToTable().Rows[i]["nu_cnpjCpfForneCredor"].ToString();
                                row["nm_forneCredor"] = DtLance.DefaultView.ToTable().Rows[i]["nm_forneCredor"].ToString();
                                row["vl_unitarioProposta"] = DtLance.DefaultView.ToTable().Rows[i]["vl_unitarioProposta"].ToString();
                                // The new row's last bid is this round's bid and its own bid
                                // starts at zero, so it must be entered in the new round.
                                row["vl_unitarioUltimoLance"] = DtLance.DefaultView.ToTable().Rows[i]["vl_unitario"].ToString();
                                row["vl_unitario"] = 0;
                                row["vl_total"] = 0;
                                row["dt_lance"] = DBNull.Value;
                                row["qt_lance"] = DBNull.Value;
                                row["nu_lote"] = DtLance.DefaultView.ToTable().Rows[i]["nu_lote"].ToString();
                                row["nu_rodada"] = rodada;
                                row["fl_eppMe"] = DtLance.DefaultView.ToTable().Rows[i]["fl_eppMe"].ToString().Equals("True");
                                row["imgEppMe"] = DtLance.DefaultView.ToTable().Rows[i]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                                if (DtLance.DefaultView.ToTable().Rows[i]["sq_itemlicitacao"].ToString().Equals(""))
                                {
                                    row["sq_itemlicitacao"] = DBNull.Value;
                                }
                                else
                                {
                                    row["sq_itemlicitacao"] = DtLance.DefaultView.ToTable().Rows[i]["sq_itemlicitacao"].ToString();
                                    row["nu_ordem"] = DtLance.DefaultView.ToTable().Rows[i]["nu_ordem"].ToString();
                                }
                                row["sq_licitacao"] = sqLicitacao;
                                row["fl_rodadaEncerrada"] = false;
                                // The bidder whose "cnpj - name" matches txtFornecedor becomes the
                                // winner (3) of the closing round; the others become losers (1).
                                if (txtFornecedor.Text == DtLance.DefaultView.ToTable().Rows[i]["nu_cnpjcpffornecredor"].ToString() + " - " + DtLance.DefaultView.ToTable().Rows[i]["nm_forneCredor"].ToString())
                                {
                                    DtLance.DefaultView[i]["tp_situacao"] = "3";
                                    DtLance.DefaultView[i]["ds_situacao"] = "Vencedor";
                                }
                                else
                                {
                                    DtLance.DefaultView[i]["tp_situacao"] = "1";
                                    DtLance.DefaultView[i]["ds_situacao"] = "Perdedor";
                                    if (double.Parse(DtLance.DefaultView.ToTable().Rows[i]["vl_unitario"].ToString()) == 0)
                                    {
                                        DtLance.DefaultView[i]["tp_situacao"] = "2";
                                        DtLance.DefaultView[i]["ds_situacao"] = "Parou";
                                    }
                                }
                                DtLance.DefaultView[i]["ds_observacao"] = txtObservacao.Text;
                                ar_row[cont_row] = row;
                                cont_row++;
                            }

                            // Every row in the view is marked closed, including zero-bid rows and
                            // rows with tp_situacao "4" that get no new row.
                            DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        }

                        // Edits to the closing round are committed before the new rows are added.
                        DtLance.AcceptChanges();

                        for (int i = 0; i < cont_row; i++)
                        {
                            DtLance.Rows.Add(ar_row[i]);
                        }

                        txtObservacao.Text = "";
                    }
                    else
                    {
                        // When a repeated bid blocks the new round, the shown round and the
                        // caller's rodada both step back by one, e.g. "4" becomes "3", with
                        // RemoverEvento and AdicionarEvento around the text change.
                        RemoverEvento();
                        mskRodada.Text = "Rodada " + (int.Parse(rodada) - 1).ToString();
                        rodada = (int.Parse(rodada) - 1).ToString();
                        AdicionarEvento();
                    }
                }
            }
        }

        public bool ExisteLance()
        {
            // Checks the whole table, not the current view.
            return (DtLance != null && DtLance.Rows.Count > 0);
        }

        private void ChecarVencedorRodada()
        {
            //verifica se o melhor lance da rodada foi acidentalmente cancelada sem estar fechando o lote/item
            if (ExisteLance())
            {
                // GLOBAL and LOTE look for a winner (tp_situacao 3) in the lote; ITEM looks in the
                // item order. The round comes from the first row of the current view, and with no
                // winner ObterMelhorLance is called.
                if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    DataRow[] result = DtLance.Select("tp_situacao = '3' and nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + DtLance.DefaultView[0]["nu_rodada"].ToString() + "'");
                    if (result.Length == 0)
                    {
                        ObterMelhorLance();
                    }
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    DataRow[] result = DtLance.Select("tp_situacao = '3' and nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + DtLance.DefaultView[0]["nu_rodada"].ToString() + "'");
                    if (result.Length == 0)
                    {
                        ObterMelhorLance();
                    }
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    DataRow[] result = DtLance.Select("tp_situacao = '3' and nu_ordem = '" + this.nuOrdemItem + "' and nu_rodada = '" + DtLance.DefaultView[0]["nu_rodada"].ToString() + "'");
                    if (result.Length == 0)
                    {
                        ObterMelhorLance();
                    }
                }
            }
        }

        private void btnNextRodada_Click(object sender, EventArgs e)
        {
            selecionarNovaRodada(true, e);
        }

        private void selecionarNovaRodada(bool validarLicitantes, EventArgs e)
        {
            pnLance_Leave(this, null);

            // Short-circuit order matters: if the next round already exists, validarNovaRodada is
            // not called and no prompt appears; otherwise the automatic-open checkbox decides
            // whether the user must confirm.
            if (ValidarRodada() && (int.Parse(mskRodada.Text.Replace("Rodada ", "")) + 1 <= nuRodadas || (chkAbrirRodadaAuto.Checked && validarNovaRodada(validarLicitantes, e)) || (!chkAbrirRodadaAuto.Checked && (validarNovaRodada(validarLicitantes, e)) && MessageBox.Show("Deseja abrir a próxima Rodada?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)))
            {
                // Going past nuRodadas means a new round will be opened, so efetuarGravacao is set
                // for the save step.
                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) + 1 > nuRodadas)
                {
                    efetuarGravacao = true;
                }

                mskRodada.Text = "Rodada " + (int.Parse(mskRodada.Text.Replace("Rodada ", "")) + 1).ToString();

                pnLance_Leave(this, null);
                btnExcluirRodada.Enabled = false;

                // Reads the last row of the current view; an empty fl_loteEncerrado counts as not
                // closed.
                bool flLoteEncerrado = !DtLance.DefaultView[(DtLance.DefaultView.ToTable().Rows.Count - 1)]["fl_loteEncerrado"].ToString().Equals("") ? Convert.ToBoolean(DtLance.DefaultView[(DtLance.DefaultView.ToTable().Rows.Count - 1)]["fl_loteEncerrado"].ToString()) : false;

                // At the last round of a closed auction or closed lote (LOTE mode), next is
                // disabled.
                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == nuRodadas && (lblDataEncerramento.Text != "" || (Classificacao == TipoClassificacao.LOTE & flLoteEncerrado)))
                {
                    btnLastRodada.Enabled = false;
                    if (lblDataEncerramento.Text != "" || (Classificacao == TipoClassificacao.LOTE & flLoteEncerrado))
                    {
                        if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == nuRodadas)
                        {
                            btnNextRodada.Enabled = false;
                        }
                    }
                }

                // These three are re-enabled after the block above; at the last round the check
                // below turns last off again.
                btnPriorRodada.Enabled = true;
                btnLastRodada.Enabled = true;
                btnFirstRodada.Enabled = true;

                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == nuRodadas)
                {
                    btnExcluirRodada.Enabled = true;
                    btnLastRodada.Enabled = false;
                }

                // A closed lote or a closed first row keeps the round from being deleted.
                if ((Classificacao == TipoClassificacao.LOTE & flLoteEncerrado) || (DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True")))
                {
                    btnExcluirRodada.Enabled = false;
                }
            }

            // This runs whether or not the move happened, so being one round before the last also
            // enables delete.
            if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) + 1 == nuRodadas)
            {
                btnExcluirRodada.Enabled = true;
            }

            // Simulates a click on the bid column of the first row so the grid's click logic runs
            // for the shown round.
            gvLances_CellClick(gvLances, new DataGridViewCellEventArgs(gvLances.Columns["vl_unitario"].Index, 0));
        }

        private bool validarNovaRodada(bool validarLicitantes, EventArgs e)
        {

            // With a single bidder in the view the round is saved in overwrite mode and refused;
            // the message appears only when validarLicitantes is set and the call came with event
            // arguments.
            if (DtLance.DefaultView.Count == 1)
            {
                if (validarLicitantes && e != null)
                {
                    MessageBox.Show("É necessário existir mais de um Licitante para abrir uma nova rodada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    Gravar(TIPOS.SOBREESCREVE_RODADA_ITEM);
                }

                return false;
            }
            else if (DtLance.DefaultView.ToTable().Select("vl_unitario > 0").GetLength(0) < 2 & validarLicitantes)
            {
                if (e != null)
                {
                    MessageBox.Show("É necessário existir mais de um Licitante apto para abrir uma nova rodada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return false;
            }

            return true;
        }

        private bool ValidarRodada()
        {
            // Checks are skipped while flAbertura is true.
            if (!flAbertura)
            {
                double soma = 0;
                bool flLoteEncerrado = false;
                bool flRodadaEncerrada = false;
                // soma keeps the last nonzero bid, and each flag becomes true if any row in the
                // view has it set.
                for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                {
                    soma = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) != 0 ? double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) : soma;
                    flLoteEncerrado = DtLance.DefaultView[i]["fl_loteEncerrado"].ToString().Equals("True") ? true : flLoteEncerrado;
                    flRodadaEncerrada = DtLance.DefaultView[i]["fl_rodadaEncerrada"].ToString().Equals("True") ? true : flRodadaEncerrada;
                }

                // The LOTE branch and the ITEM branch both end in true; only GLOBAL can refuse,
                // when the last round is open, has no bid and is not marked as without bids.
                if (Classificacao == TipoClassificacao.LOTE)
                {
                    if (soma == 0 && !chkItemSemLance.Checked && !(flLoteEncerrado) && nuRodadas == int.Parse(mskRodada.Text.Replace("Rodada ", "")))
                    {
                        return true;
                    }
                }
                else if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    if (soma == 0 && !chkItemSemLance.Checked && !(flRodadaEncerrada) && nuRodadas == int.Parse(mskRodada.Text.Replace("Rodada ", "")))
                    {
                        MessageBox.Show("Pelo menos um lance deve ser fornecido!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                }
            }
            return true;
        }

        private bool ValidarTrocaItem()
        {
            // Every path returns true; the loop and conditions only decide which return statement
            // is reached.
            if (!flAbertura)
            {
                double soma = 0;
                bool flLoteEncerrado = false;
                bool flRodadaEncerrada = false;
                for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                {
                    soma = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) != 0 ? double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) : soma;
                    flLoteEncerrado = DtLance.DefaultView[i]["fl_loteEncerrado"].ToString().Equals("True") ? true : flLoteEncerrado;
                    flRodadaEncerrada = DtLance.DefaultView[i]["fl_rodadaEncerrada"].ToString().Equals("True") ? true : flRodadaEncerrada;
                }

                if (Classificacao == TipoClassificacao.ITEM)
                {
                    if (soma == 0 && !chkItemSemLance.Checked && !flRodadaEncerrada && nuRodadas == int.Parse(mskRodada.Text.Replace("Rodada ", "")))
                    {
                        return true;
                    }
                }

            }

            return true;
        }

        private void btnPriorRodada_Click(object sender, EventArgs e)
        {
            // Nothing happens at round 1; moving back disables first and prior on reaching round 1
            // and always disables round deletion.
            if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) > 1)
            {
                mskRodada.Text = "Rodada " + (int.Parse(mskRodada.Text.Replace("Rodada ", "")) - 1).ToString();

                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) == 1)
                {
                    btnPriorRodada.Enabled = false;
                    btnFirstRodada.Enabled = false;
                }
                // Below the last round, next and last are offered again.
                if (int.Parse(mskRodada.Text.Replace("Rodada ", "")) < nuRodadas && lblDataEncerramento.ToString() != "")
                {
                    btnNextRodada.Enabled = true;
                    btnLastRodada.Enabled = true;
                }
                btnExcluirRodada.Enabled = false;
            }
        }
    }
}
