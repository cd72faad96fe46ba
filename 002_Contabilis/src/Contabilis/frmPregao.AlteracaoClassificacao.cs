/*
 * Marks proposals as classified ("2") or disqualified ("3") with a reason. Item proposals live in
 * DtFornecedorProposta and lot proposals in DtFornecedorPropostaLote, and the field origin names
 * the control the action came from. AlterandoClassificacao writes the new status,
 * AjustarObservacao copies the reason into the matching item rows, and Reclassificar re-ranks the
 * affected item or lot, calling AjustarClassificacao for each ranked supplier. Each DataView's
 * RowFilter is shared, mutable state: most steps replace it for a while, and the final block sets
 * a supplier filter and replays the tree and grid handlers to reselect the row named in lblRank.
 * progresso is opened at the start and closed by the last line of the try block or by the catch.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmPregao
    : Office2007Form
    {
        /// <summary>
        /// tpSituacao picks the labels and progress text: "2" classifies and "3" disqualifies. Any
        /// other value leaves both labels empty and the progress dialog unopened, yet the rest
        /// still runs with that value. dsMotivo becomes ds_observacao on the rows touched. Any
        /// value other than "3" asks for confirmation before changing anything.
        /// </summary>
        private void AlterandoClassificacao(string tpSituacao, string dsMotivo)
        {

            try
            {
                // SituaVenceuEliminar is the verb used in the confirmation text and caption;
                // SituaVenceu is the status text written to ds_situacao.
                string SituaVenceu = String.Empty;
                string SituaVenceuEliminar = String.Empty;

                if (tpSituacao == "2")
                {
                    SituaVenceuEliminar = "Classificar";
                    SituaVenceu = "Classificado";

                    progresso.Show("Classificação");
                    progresso.Operation = "Classificando a(s) Proposta(s)";

                }
                if (tpSituacao == "3")
                {
                    SituaVenceuEliminar = "Desclassificar";
                    SituaVenceu = "Desclassificado";

                    progresso.Show("Desclassificação");
                    progresso.Operation = "Declassificando a(s) Proposta(s)";

                }

                // strFiltro keeps the view's previous RowFilter so that early returns and
                // successful edits can put it back; in the tvFornecedor case it only records the
                // new supplier filter.
                String strFiltro = "";

                // Each case reads the key of the proposal (supplier, item order or lot) from the
                // current selection of the control named by origem.
                switch (origem)
                {
                    case "tvFornecedor":
                        // Supplier origin: the change applies to every item proposal of the
                        // supplier selected in tvFornecedor, whose node Name holds the supplier's
                        // nu_cnpjcpffornecredor.
                        if (tpSituacao != "3")
                        {
                            if (MessageBox.Show("Deseja realmente " + SituaVenceuEliminar + " as propostas do fornecedor?\r\n" + tvFornecedor.SelectedNode.Text, SituaVenceuEliminar, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + tvFornecedor.SelectedNode.Name + "'";

                                strFiltro = DtFornecedorProposta.DefaultView.RowFilter;

                                // Editing the status and observation columns does not drop rows
                                // from this view, because the filter tests only the supplier
                                // column, so index i stays valid while rows are updated.
                                for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                                {
                                    if (Convert.ToDouble(DtFornecedorProposta.DefaultView[i]["vl_unitario"].ToString()) == 0)
                                        continue;

                                    // Rows already at tp_situacao "1" keep their status and
                                    // reason; only other rows are overwritten.
                                    if (!DtFornecedorProposta.DefaultView[i]["tp_situacao"].ToString().Equals("1"))
                                    {
                                        DtFornecedorProposta.DefaultView[i]["ds_situacao"] = SituaVenceu;
                                        DtFornecedorProposta.DefaultView[i]["tp_situacao"] = tpSituacao;
                                        DtFornecedorProposta.DefaultView[i]["ds_observacao"] = dsMotivo;
                                    }
                                }

                                // Commits the row edits before the lot table is rebuilt from them.
                                DtFornecedorProposta.AcceptChanges();

                                // DtFornecedorPropostaLote is replaced with the result of
                                // ObterLotePorFornecedor over the updated item table.
                                DtFornecedorPropostaLote = ObterLotePorFornecedor(this.DtFornecedorProposta, true);

                                // An empty key makes AjustarObservacao write the reason to all of
                                // the supplier's rows not at tp_situacao 1. It also makes
                                // Reclassificar hand off to ReclassificarItensLotes for this
                                // supplier.
                                AjustarObservacao(tvFornecedor.SelectedNode.Name, "", dsMotivo);
                                Reclassificar("");
                            }
                        }
                        else
                        {
                            // Same work as the confirmed branch above, run without a prompt
                            // because disqualifying needs no confirmation.
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + tvFornecedor.SelectedNode.Name + "'";

                            strFiltro = DtFornecedorProposta.DefaultView.RowFilter;

                            for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                            {
                                if (Convert.ToDouble(DtFornecedorProposta.DefaultView[i]["vl_unitario"].ToString()) == 0)
                                    continue;

                                if (!DtFornecedorProposta.DefaultView[i]["tp_situacao"].ToString().Equals("1"))
                                {
                                    DtFornecedorProposta.DefaultView[i]["ds_situacao"] = SituaVenceu;
                                    DtFornecedorProposta.DefaultView[i]["tp_situacao"] = tpSituacao;
                                    DtFornecedorProposta.DefaultView[i]["ds_observacao"] = dsMotivo;
                                }
                            }

                            DtFornecedorProposta.AcceptChanges();
                            DtFornecedorPropostaLote = ObterLotePorFornecedor(this.DtFornecedorProposta, true);
                            AjustarObservacao(tvFornecedor.SelectedNode.Name, "", dsMotivo);
                            Reclassificar("");
                        }
                        break;
                    // Item-grid origin: a single item proposal of the selected supplier is
                    // changed.
                    case "gvFornecedorProposta":
                        // nu_ordem of the current grid row identifies the item; it is read before
                        // the prompt and reused for AjustarObservacao and Reclassificar.
                        String nuOrdem = gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString();
                        if (tpSituacao != "3")
                        {
                            if (MessageBox.Show("Deseja realmente " + SituaVenceuEliminar + " a proposta do produto?\r\n" + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString() + " - " + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nm_produto"].Value.ToString(), SituaVenceuEliminar, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The current filter is saved before being narrowed to one
                                // supplier and one item, and it is restored on every exit from
                                // this branch.
                                strFiltro = DtFornecedorProposta.DefaultView.RowFilter;
                                DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + tvFornecedor.SelectedNode.Name + "' and nu_ordem = '" + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString() + "'";

                                // With no matching row nothing is edited, but the observation step
                                // and re-ranking still run for nuOrdem.
                                if (DtFornecedorProposta.DefaultView.Count > 0)
                                {
                                    // A proposal with a zero unit price cannot change status. The
                                    // user is told, the filter is restored, and the method returns
                                    // before re-ranking, ObterRank and the reselection block.
                                    if (Convert.ToDouble(DtFornecedorProposta.DefaultView[0]["vl_unitario"].ToString()) == 0)
                                    {
                                            MessageBox.Show("Não é possível alterar a classificação, proposta sem valor unitário!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                                            return;
                                    }

                                    // Status "1" rows are left untouched; AcceptChanges is called
                                    // only when an edit was made.
                                    if (!DtFornecedorProposta.DefaultView[0]["tp_situacao"].ToString().Equals("1"))
                                    {
                                        DtFornecedorProposta.DefaultView[0]["ds_situacao"] = SituaVenceu;
                                        DtFornecedorProposta.DefaultView[0]["tp_situacao"] = tpSituacao;
                                        DtFornecedorProposta.DefaultView[0]["ds_observacao"] = dsMotivo;
                                        DtFornecedorProposta.AcceptChanges();
                                    }
                                }

                                // The saved filter is put back before AjustarObservacao, which
                                // sets its own filter on the same view.
                                DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                                AjustarObservacao(tvFornecedor.SelectedNode.Name, nuOrdem, dsMotivo);
                                Reclassificar(nuOrdem);
                            }
                        }

                        else
                        {
                            // Disqualifying path, identical to the confirmed path above but
                            // without the prompt.
                            strFiltro = DtFornecedorProposta.DefaultView.RowFilter;
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + tvFornecedor.SelectedNode.Name + "' and nu_ordem = '" + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString() + "'";
                            if (DtFornecedorProposta.DefaultView.Count > 0)
                            {
                                if (Convert.ToDouble(DtFornecedorProposta.DefaultView[0]["vl_unitario"].ToString()) == 0)
                                {
                                        MessageBox.Show("Não é possível alterar a classificação, proposta sem valor unitário!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                                        return;
                                }
                                if (!DtFornecedorProposta.DefaultView[0]["tp_situacao"].ToString().Equals("1"))
                                {
                                    DtFornecedorProposta.DefaultView[0]["ds_situacao"] = SituaVenceu;
                                    DtFornecedorProposta.DefaultView[0]["tp_situacao"] = tpSituacao;
                                    DtFornecedorProposta.DefaultView[0]["ds_observacao"] = dsMotivo;
                                    DtFornecedorProposta.AcceptChanges();
                                }
                            }
                            DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                            AjustarObservacao(tvFornecedor.SelectedNode.Name, nuOrdem, dsMotivo);
                            Reclassificar(nuOrdem);
                        }

                        break;

                    case "gvFornecedorPropostaLoteGlobal":

                        // Lot and global modes act on DtFornecedorPropostaLote. In item mode this
                        // origin changes nothing in the switch, though the reselection block after
                        // it still runs.
                        if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
                        {
                            // nu_LoteGlobal of the lot grid's current row gives the lot key, which
                            // is also shown in the prompt.
                            String nuLote = gvFornecedorPropostaLoteGlobal.Rows[gvFornecedorPropostaLoteGlobal.CurrentRow.Index].Cells["nu_LoteGlobal"].Value.ToString();
                            
                            // The || short-circuits, so for "3" the MessageBox is never shown; the
                            // prompt adds "do lote" only in LOTE mode.
                            if (tpSituacao == "3" || MessageBox.Show("Deseja realmente " + SituaVenceuEliminar + " a proposta"+(Classificacao == TipoClassificacao.LOTE ? " do lote" : "")+"?\r\n" + nuLote, SituaVenceuEliminar, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                strFiltro = DtFornecedorPropostaLote.DefaultView.RowFilter;
                                DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + tvFornecedor.SelectedNode.Name + "' and nu_lote = '" + nuLote + "'";

                                if (DtFornecedorPropostaLote.DefaultView.Count > 0)
                                {
                                    // vl_lote is the lot-level value; zero blocks the change with
                                    // the same message used for items.
                                    if (Convert.ToDouble(DtFornecedorPropostaLote.DefaultView[0]["vl_lote"].ToString()) == 0)
                                    {
                                            MessageBox.Show("Não é possível alterar a classificação, proposta sem valor unitário!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            DtFornecedorPropostaLote.DefaultView.RowFilter = strFiltro;
                                            return;
                                    }
                                    // Only the status columns change in the lot table. The reason
                                    // goes to the item rows of this lot and supplier through
                                    // AjustarObservacao.
                                    DtFornecedorPropostaLote.DefaultView[0]["ds_situacao"] = SituaVenceu;
                                    DtFornecedorPropostaLote.DefaultView[0]["tp_situacao"] = tpSituacao;
                                    DtFornecedorProposta.DefaultView.RowFilter = "nm_forneCredor = '" + tvFornecedor.SelectedNode.Name + "' and nu_lote = '"+nuLote+"'";
                                    AjustarObservacao(tvFornecedor.SelectedNode.Name, nuLote, dsMotivo);
                                    // Lot edits are committed after the reason is written and
                                    // before the saved filter is restored and the lot is
                                    // re-ranked.
                                    DtFornecedorPropostaLote.AcceptChanges();
                                    DtFornecedorPropostaLote.DefaultView.RowFilter = strFiltro;
                                    Reclassificar(nuLote);
                                }
                                
                            }

                        }
                        break;
                    // Rank-grid origin: the supplier comes from gvItemRank's current row, and the
                    // lot or item comes from the current row of the matching proposal grid.
                    case "gvItemRank":

                        if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
                        {
                            String nuLote = gvFornecedorPropostaLoteGlobal.Rows[gvFornecedorPropostaLoteGlobal.CurrentRow.Index].Cells["nu_LoteGlobal"].Value.ToString();
                            // Single quotes in the supplier name are doubled so the name can sit
                            // inside the quoted RowFilter literal.
                            String nmFornecedor = gvItemRank.Rows[gvItemRank.CurrentRow.Index].Cells["nm_forneCredor"].Value.ToString().Replace("'", "''");
                            
                            if (tpSituacao == "3" || MessageBox.Show("Deseja realmente " + SituaVenceuEliminar + " a proposta"+(Classificacao == TipoClassificacao.LOTE ? " do lote" : "")+"?\r\n" + nuLote, SituaVenceuEliminar, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                strFiltro = DtFornecedorPropostaLote.DefaultView.RowFilter;
                                // Here the lot row is found by supplier name rather than by
                                // nu_cnpjcpffornecredor, since the rank grid row supplies the
                                // name.
                                DtFornecedorPropostaLote.DefaultView.RowFilter = "nm_forneCredor = '" + nmFornecedor + "' and nu_lote = '" + nuLote + "'";

                                if (DtFornecedorPropostaLote.DefaultView.Count > 0)
                                {
                                    if (Convert.ToDouble(DtFornecedorPropostaLote.DefaultView[0]["vl_lote"].ToString()) == 0)
                                    {
                                            MessageBox.Show("Não é possível alterar a classificação, proposta sem valor unitário!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            DtFornecedorPropostaLote.DefaultView.RowFilter = strFiltro;
                                            return;
                                    }
                                    DtFornecedorPropostaLote.DefaultView[0]["ds_situacao"] = SituaVenceu;
                                    DtFornecedorPropostaLote.DefaultView[0]["tp_situacao"] = tpSituacao;
                                    DtFornecedorProposta.DefaultView.RowFilter = "nm_forneCredor = '" + nmFornecedor + "' and nu_lote = '" + nuLote + "'";
                                    // The supplier's nu_cnpjCpfForneCredor is taken from the first
                                    // item row with this name and lot. The lookup needs at least
                                    // one such row, or indexing [0] throws and the catch handles
                                    // it.
                                    AjustarObservacao(DtFornecedorProposta.DefaultView[0]["nu_cnpjCpfForneCredor"].ToString(), nuLote, dsMotivo);
                                    DtFornecedorPropostaLote.AcceptChanges();
                                    DtFornecedorPropostaLote.DefaultView.RowFilter = strFiltro;

                                    Reclassificar(nuLote);

                                }

                            }

                        }
                        else if (Classificacao == TipoClassificacao.ITEM)
                        {
                            // In item mode the item comes from gvFornecedorProposta's current row
                            // and the supplier from the rank grid's current row.
                            nuOrdem = gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString();
                            String nmFornecedor = gvItemRank.Rows[gvItemRank.CurrentRow.Index].Cells["nm_forneCredor"].Value.ToString().Replace("'", "''");
                            if (tpSituacao == "3" || MessageBox.Show("Deseja realmente " + SituaVenceuEliminar + " a proposta do produto?\r\n" + nuOrdem + " - " + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nm_produto"].Value.ToString(), SituaVenceuEliminar, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                strFiltro = DtFornecedorProposta.DefaultView.RowFilter;
                                DtFornecedorProposta.DefaultView.RowFilter = "nm_forneCredor = '" + nmFornecedor + "' and nu_ordem = '" + gvFornecedorProposta.Rows[gvFornecedorProposta.CurrentRow.Index].Cells["nu_ordem"].Value.ToString() + "'";
                                if (DtFornecedorProposta.DefaultView.Count > 0)
                                {
                                    if (Convert.ToDouble(DtFornecedorProposta.DefaultView[0]["vl_unitario"].ToString()) == 0)
                                    {
                                            MessageBox.Show("Não é possível alterar a classificação, proposta sem valor unitário!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                                            return;
                                    }

                                    // Unlike the other item branches, this one writes the new
                                    // status even when tp_situacao is "1".
                                    DtFornecedorProposta.DefaultView[0]["ds_situacao"] = SituaVenceu;
                                    DtFornecedorProposta.DefaultView[0]["tp_situacao"] = tpSituacao;
                                    DtFornecedorProposta.DefaultView[0]["ds_observacao"] = dsMotivo;
                                    DtFornecedorProposta.AcceptChanges();
                                }
                                // Runs outside the Count check and reads the supplier key from the
                                // first row of the item filter set above.
                                AjustarObservacao(DtFornecedorProposta.DefaultView[0]["nu_cnpjCpfForneCredor"].ToString(), nuOrdem, dsMotivo);
                                DtFornecedorProposta.DefaultView.RowFilter = strFiltro;
                                
                                Reclassificar(nuOrdem);
                            }
                            
                        }

                        break;
                }

                // ObterRank() with no argument runs after every origin, including cases where the
                // switch changed nothing.
                ObterRank();

                // The reselection steps filter by the supplier selected in tvFornecedor, even when
                // the change came from the rank grid.
                String nuCnjCpf = tvFornecedor.SelectedNode.Name;
                if (origem.Equals("tvFornecedor"))
                {
                    // The key of the row to reselect is parsed from lblRank's text. In ITEM mode
                    // it is the text between the first ": " and " -", e.g. "Rank de Classificação
                    // :: 12 - X" gives "12". In LOTE mode the "Rank de Classificação :: Lote - "
                    // prefix is removed, and otherwise "Rank de Classificação" is removed.
                    string nuNodo = Classificacao == TipoClassificacao.ITEM ? lblRank.Text.Substring(lblRank.Text.IndexOf(": ") + 2, lblRank.Text.IndexOf(" -") - lblRank.Text.IndexOf(": ") - 2) : (Classificacao == TipoClassificacao.LOTE ? lblRank.Text.Replace("Rank de Classificação :: Lote - ", "") : lblRank.Text.Replace("Rank de Classificação", ""));
                    // indexLinha stays 0 when no row matches, so the first row of the filtered
                    // view is used.
                    int indexLinha = 0;

                    // Item mode looks the key up in the supplier's item rows; lot and global modes
                    // look it up in the supplier's lot rows.
                    if (this.Classificacao == TipoClassificacao.ITEM)
                    {
                        DtFornecedorProposta.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                        gvFornecedorProposta.ClearSelection();
                        for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                        {
                            if (DtFornecedorProposta.DefaultView[i]["nu_ordem"].ToString().Equals(nuNodo))
                            {
                                indexLinha = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                        gvFornecedorPropostaLoteGlobal.ClearSelection();
                        for (int i = 0; i < DtFornecedorPropostaLote.DefaultView.Count; i++)
                        {
                            if (DtFornecedorPropostaLote.DefaultView[i]["nu_lote"].ToString().Equals(nuNodo))
                            {
                                indexLinha = i;
                                break;
                            }
                        }
                    }

                    // The tree's AfterSelect handler is replayed for the current node before the
                    // simulated click on column 0 of row indexLinha.
                    TreeViewEventArgs e = new TreeViewEventArgs(this.tvFornecedor.SelectedNode);
                    this.tvItem_AfterSelect(this.tvFornecedor, e);

                    // The row index comes from the item view or the lot view depending on mode,
                    // but in both cases it is passed to gvFornecedorProposta_CellClick.
                    DataGridViewCellEventArgs evtGrid = new DataGridViewCellEventArgs(0, indexLinha);
                    this.gvFornecedorProposta_CellClick(this, evtGrid);
                }
                else if (origem.Equals("gvFornecedorPropostaLoteGlobal"))
                {
                    // Lot-grid origin always strips the lot prefix, whatever the mode.
                    string nuNodo = lblRank.Text.Replace("Rank de Classificação :: Lote - ", "");
                    int indexLinha = 0;

                    DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                    gvFornecedorPropostaLoteGlobal.ClearSelection();
                    
                    for (int i = 0; i < DtFornecedorPropostaLote.DefaultView.Count; i++)
                    {
                        if (DtFornecedorPropostaLote.DefaultView[i]["nu_lote"].ToString().Equals(nuNodo))
                        {
                            indexLinha = i;
                            break;
                        }
                    }

                    DataGridViewCellEventArgs evtGrid = new DataGridViewCellEventArgs(0, indexLinha);
                    this.gvFornecedorProposta_CellClick(this, evtGrid);
                }
                else if (origem.Equals("gvItemRank"))
                {

                    // Same parsing and lookup as the tvFornecedor block, but without replaying the
                    // tree handler.
                    string nuNodo = Classificacao == TipoClassificacao.ITEM ? lblRank.Text.Substring(lblRank.Text.IndexOf(": ") + 2, lblRank.Text.IndexOf(" -") - lblRank.Text.IndexOf(": ") - 2) : (Classificacao == TipoClassificacao.LOTE ? lblRank.Text.Replace("Rank de Classificação :: Lote - ", "") : lblRank.Text.Replace("Rank de Classificação", ""));
                    int indexLinha = 0;

                    if (this.Classificacao == TipoClassificacao.ITEM)
                    {
                        DtFornecedorProposta.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                        gvFornecedorProposta.ClearSelection();
                        for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                        {
                            if (DtFornecedorProposta.DefaultView[i]["nu_ordem"].ToString().Equals(nuNodo))
                            {
                                indexLinha = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                        gvFornecedorPropostaLoteGlobal.ClearSelection();
                        for (int i = 0; i < DtFornecedorPropostaLote.DefaultView.Count; i++)
                        {
                            if (DtFornecedorPropostaLote.DefaultView[i]["nu_lote"].ToString().Equals(nuNodo))
                            {
                                indexLinha = i;
                                break;
                            }
                        }
                    }

                    DataGridViewCellEventArgs evtGrid = new DataGridViewCellEventArgs(0, indexLinha);
                    this.gvFornecedorProposta_CellClick(this, evtGrid);
                }
                else if (origem.Equals("gvFornecedorProposta"))
                {
                    // For an item-grid origin the key is whatever follows "Rank de Classificação
                    // :: ".
                    string nuNodo = lblRank.Text.Replace("Rank de Classificação :: ", "");
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnjCpf + "'";
                    gvFornecedorProposta.ClearSelection();
                    int indexLinha = 0;
                    for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                    {
                        if (DtFornecedorProposta.DefaultView[i]["nu_ordem"].ToString().Equals(nuNodo))
                        {
                            indexLinha = i;
                            break;
                        }
                    }
                    DataGridViewCellEventArgs evtGrid = new DataGridViewCellEventArgs(0, indexLinha);
                    this.gvFornecedorProposta_CellClick(this, evtGrid);
                }
                progresso.Close();
            }
            catch (Exception erro)
            {
                // Any exception above, such as a failed number conversion or a missing selection,
                // goes to Funcoes.TratarExcecao, and the progress dialog is closed.
                Funcoes.TratarExcecao(erro);
                progresso.Close();
            }
        }
        
        /// <summary>
        /// Writes dsMotivo into ds_observacao of a supplier's item rows whose tp_situacao is not 1.
        /// itemLote is a lot number in GLOBAL/LOTE mode and an item order in ITEM mode; an empty
        /// value means all of the supplier's rows. The view's RowFilter is left at the filter set
        /// here and is not restored. Any other Classificacao value writes nothing.
        /// </summary>
        private void AjustarObservacao(String nuCnpjCpfForneCredor, String itemLote, String dsMotivo)
        {
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                if (itemLote != "")
                {
                    // Every item of this lot for the supplier gets the reason. ds_observacao is
                    // not part of the filter, so the view keeps its rows while they are edited.
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + itemLote + "' and nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "' and tp_situacao <> 1";
                    for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                    {
                        DtFornecedorProposta.DefaultView[i]["ds_observacao"] = dsMotivo;
                        // AcceptChanges runs after each row edit and commits the whole table each
                        // time.
                        DtFornecedorProposta.AcceptChanges();
                    }
                }
                else
                {
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "' and tp_situacao <> 1";
                    for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                    {
                        DtFornecedorProposta.DefaultView[i]["ds_observacao"] = dsMotivo;
                        DtFornecedorProposta.AcceptChanges();
                    }                    
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                // In item mode with a key, only the first matching row is updated.
                if (itemLote != "")
                {
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_ordem = '" + itemLote + "' and nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "' and tp_situacao <> 1";
                    if (DtFornecedorProposta.DefaultView.Count > 0)
                    {
                        DtFornecedorProposta.DefaultView[0]["ds_observacao"] = dsMotivo;
                        DtFornecedorProposta.AcceptChanges();
                    }
                }
                else
                {
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "' and tp_situacao <> 1";
                    for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                    {
                        DtFornecedorProposta.DefaultView[i]["ds_observacao"] = dsMotivo;
                        DtFornecedorProposta.AcceptChanges();
                    }

                }
            }
        }

        /// <summary>
        /// Re-ranks the proposals for one lot or item and sets each supplier's status through
        /// AjustarClassificacao. tpClassificacao "1" or "2" keys rows by nu_lote and "3" by
        /// nu_ordem; other values only refresh the rank. A null or empty filtro hands off to
        /// ReclassificarItensLotes for the supplier selected in tvFornecedor. ObterRank() runs at
        /// the end in every case.
        /// </summary>
        private void Reclassificar(String filtro)
        {
            // tpClassificacao is a string setting, checked separately from the Classificacao enum
            // used elsewhere in this file.
            if (tpClassificacao.Equals("1") || tpClassificacao.Equals("2"))
            {
                if (filtro != null && !filtro.Equals(""))
                {
                    // The loop reads DtRank.DefaultView after ObterRank(filtro), in the view's
                    // order, and indexes row 0 directly, so at least one ranked row is needed.
                    ObterRank(filtro);

                    // contador counts distinct values among classified rows; vl_aux holds the
                    // previous row's value, whatever status that row got.
                    int contador = 0;
                    double vl_aux = 0;
                    double vl_agora = 0;
                    String situacao = "";
                    String txObs = "";

                    double menor = double.Parse(DtRank.DefaultView[0]["vl_proposta"].ToString());

                    // The progress bar advances one step per ranked row.
                    progresso.Max = DtRank.DefaultView.Count;

                    for (int i = 0; i < DtRank.DefaultView.Count; i++)
                    {
                        vl_agora = double.Parse(DtRank.DefaultView[i]["vl_proposta"].ToString());
                        situacao = DtRank.DefaultView[i]["tp_situacao"].ToString();
                        // A supplier with a non-empty observation from ObterObservacao is
                        // disqualified, regardless of value.
                        txObs = ObterObservacao(DtRank.DefaultView[i]["nm_forneCredor"].ToString());

                        // A row is classified while fewer than three distinct values have been
                        // classified, or when it ties the previous row's value. Example with no
                        // observations and values 10, 12, 12, 15, 15, 20: contador goes 1, 2, 2,
                        // 3, 3, so the first five are classified and 20 is disqualified. Since
                        // vl_aux starts at 0, a first row worth 0 is classified without raising
                        // contador.
                        if (txObs.Equals("") && (contador < 3 || vl_aux.Equals(vl_agora)))
                        {
                            if (!vl_aux.Equals(vl_agora))
                                contador++;

                            situacao = "2";
                            vl_aux = vl_agora;
                            progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString());
                            AjustarClassificacao(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[i]["nu_lote"].ToString(), situacao);
                            progresso.Value = i + 1;
                        }
                        else
                        {
                            situacao = "3";
                            // vl_aux is updated on the disqualifying path too, so a following row
                            // with the same value and no observation is classified even after
                            // three distinct values.
                            vl_aux = vl_agora;
                            progresso.Detail = "Desclassificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString());
                            AjustarClassificacao(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[i]["nu_lote"].ToString(), situacao);
                            progresso.Value = i + 1;
                        }
                    }
                }
                else
                {
                    // With no lot or item key, ReclassificarItensLotes reclassifies the whole
                    // selected supplier.
                    ReclassificarItensLotes(tvFornecedor.SelectedNode.Name);
                }
            }
            else if (tpClassificacao.Equals("3"))
            {
                // Item mode repeats the lot logic above but passes nu_ordem instead of nu_lote to
                // AjustarClassificacao.
                if (filtro != null && !filtro.Equals(""))
                {
                    ObterRank(filtro);

                    int contador = 0;
                    double vl_aux = 0;
                    double vl_agora = 0;
                    String situacao = "";
                    String txObs = "";

                    double menor = double.Parse(DtRank.DefaultView[0]["vl_proposta"].ToString());

                    progresso.Max = DtRank.DefaultView.Count;

                    for (int i = 0; i < DtRank.DefaultView.Count; i++)
                    {
                        vl_agora = double.Parse(DtRank.DefaultView[i]["vl_proposta"].ToString());
                        situacao = DtRank.DefaultView[i]["tp_situacao"].ToString();
                        txObs = ObterObservacao(DtRank.DefaultView[i]["nm_forneCredor"].ToString());

                        if (txObs.Equals("") && (contador < 3 || vl_aux.Equals(vl_agora)))
                        {
                            if (!vl_aux.Equals(vl_agora))
                                contador++;

                            situacao = "2";
                            vl_aux = vl_agora;
                            progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString());
                            AjustarClassificacao(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[i]["nu_ordem"].ToString(), situacao);
                            progresso.Value = i + 1;
                        }
                        else
                        {
                            situacao = "3";
                            vl_aux = vl_agora;
                            progresso.Detail = "Desclassificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString());
                            AjustarClassificacao(DtRank.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[i]["nu_ordem"].ToString(), situacao);
                            progresso.Value = i + 1;
                        }
                    }
                }
                else
                {
                    ReclassificarItensLotes(tvFornecedor.SelectedNode.Name);
                }
            }
            
            // Refreshes the rank with no filter after whichever path above ran.
            ObterRank();
        }

    }
}
