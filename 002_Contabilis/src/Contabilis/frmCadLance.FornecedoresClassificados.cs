/*
 * Adds supplier rows to, or removes them from, the shared bid table DtLance for one item or lot.
 * The action depends on the current round, on Classificacao and on opcao ("1" adds, "2" removes).
 * In round one it builds candidates from DtFornecedorPropostaDesclassificada in a scratch copy of
 * DtLance's schema, pricing each supplier from its proposal rows. It then adds the cheapest
 * candidates or those within 10 percent of ObterMelhorValor(), or deletes the dearest rows. In
 * later rounds it brings back suppliers from earlier rounds, marking them fl_reinserido, or drops
 * rows again. Every lookup goes through both tables' DefaultView.RowFilter, which the method
 * rewrites repeatedly and does not restore.
 */
using System;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Classe utilizada para realizar a digitação de lances para um processo Licitatório.
    /// </summary>
    public partial class frmCadLance : Office2007Form
    {
        /// <summary>
        /// Candidate rows are staged in a scratch table and only copied into DtLance at the end, so
        /// the searches of DtLance.DefaultView made while collecting them see no new rows. itemLote
        /// holds the item's sq_itemLicitacao under TipoClassificacao.ITEM and the lot number
        /// otherwise. fornecedor is read only on the removal path of later rounds, where it is
        /// matched against nm_forneCredor. With an opcao other than "1" or "2", no row of DtLance
        /// is added or deleted.
        /// </summary>
        private void VerificarFornecedoresClassificados(string fornecedor, string itemLote, string opcao)
        {
            // Reads the highest nu_rodada among the rows DtLance.DefaultView shows on entry, so
            // the result depends on the filter the view carries when the method is called. The
            // value is then compared as text, so only the exact string "1" counts as the first
            // round.
            string nuRodadaAtual = DtLance.DefaultView.ToTable().Compute("max(nu_rodada)", "").ToString();
            // Taken apart, this test is true in round one when
            // ObterQuantidadePropostasAptas(itemLote) is below 3 and opcao is "1" or "2". The
            // first half negates "at least 3, or not option 1", and the second half adds option 2
            // below 3. With 2 apt proposals and opcao "2" this branch runs; with 3 the next branch
            // runs instead.
            if (nuRodadaAtual == "1" && (!(ObterQuantidadePropostasAptas(itemLote) >= 3 ||
                                                     !(opcao == "1")) ||
                                                     (ObterQuantidadePropostasAptas(itemLote) < 3 && opcao == "2")))
            {
                // Clone copies only the column layout of DtLance, so staged rows can later be
                // copied field by field into DtLance without touching it yet.
                DataTable dtTemp = DtLance.Clone();
                // Per-item bidding keys every lookup on sq_itemLicitacao and nuOrdemItem; the else
                // branch keys them on nu_lote instead.
                if (Classificacao == TipoClassificacao.ITEM)
                {
                    // Restricts the bid view to this item, this order and the round shown in
                    // mskRodada, with the "Rodada " prefix stripped, so "Rodada 1" gives "1". The
                    // supplier checks below search only these rows.
                    DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" +
                                                    mskRodada.Text.Replace("Rodada ", "") + "' and nu_ordem = '" +
                                                    nuOrdemItem + "'";
                    // Keeps only proposal rows of this order with a positive unit value, so
                    // zero-priced proposals never yield a candidate supplier. nuOrdemItem is
                    // compared unquoted here and quoted in the other filters.
                    DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_ordem = " + nuOrdemItem +
                                                                 " and vl_unitario > 0";
                    // ToTable(true, ...) returns one row per distinct supplier and order pair as a
                    // separate table. The RowFilter changes made inside the loop therefore do not
                    // alter the set being walked.
                    DataTable dtDistinct = DtFornecedorPropostaDesclassificada.DefaultView.ToTable(true,
                        new[] {"nu_cnpjcpffornecredor", "nu_ordem"});
                    // Overwritten for each supplier rather than accumulated across suppliers.
                    double vlUnitarioPropostaSomado = 0;
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        // Option "1" stages only suppliers that have no bid row yet for this item
                        // and order in the current round, so no supplier is added twice.
                        if (opcao == "1")
                        {
                            // Select runs on a copy of the filtered view, so the match is limited
                            // to the item, round and order set above. GetLength(0) is the number
                            // of matching rows.
                            if (DtLance.DefaultView.ToTable()
                                    .Select("nu_cnpjcpffornecredor = '" +
                                            dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + "' and nu_ordem = '" +
                                            nuOrdemItem + "'").GetLength(0) == 0)
                            {
                                // Narrows the proposal view to this supplier and order. This
                                // replaces the positive-value condition, so zero-valued rows of
                                // the supplier are read too and add nothing to the sum.
                                DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                             dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] +
                                                                             "' and nu_ordem = '" + nuOrdemItem + "'";
                                // Guards the reads of Rows[0] below; a supplier with no proposal
                                // rows under this filter is skipped.
                                if (DtFornecedorPropostaDesclassificada.DefaultView.Count > 0)
                                {
                                    DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                                    // Adds up the supplier's vl_unitario over its rows for this
                                    // order; rows of 3.50 and 1.50 give a proposal of 5.00.
                                    // Compute's result is turned into text and parsed back, both
                                    // in the current culture.
                                    vlUnitarioPropostaSomado = Double.Parse(dtFornecedorTemp.Compute("sum(vl_unitario)", "").ToString());
                                    // The staged row carries the proposal but no bid yet. Last
                                    // bid, unit value and total are 0, date and quantity are null,
                                    // and lot and round are both "1" in the per-item case.
                                    DataRow drLance = dtTemp.NewRow();
                                    drLance["tp_situacao"] = "";
                                    drLance["ds_situacao"] = "";
                                    drLance["ds_observacao"] = "";
                                    drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                    drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                                    drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                                    drLance["vl_unitarioUltimoLance"] = 0;
                                    drLance["vl_unitario"] = 0;
                                    drLance["vl_total"] = 0;
                                    drLance["dt_lance"] = DBNull.Value;
                                    drLance["qt_lance"] = DBNull.Value;
                                    drLance["nu_lote"] = "1";
                                    drLance["nu_rodada"] = "1";
                                    // fl_eppMe is stored as a bool by comparing its text with
                                    // "True", which is how Boolean.ToString writes true; a null
                                    // value therefore counts as false.
                                    drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                    // The icon comes from imageList, index 1 when fl_eppMe is true
                                    // and index 2 otherwise, and each row receives its own new
                                    // Bitmap built from it.
                                    drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                              ? new Bitmap(imageList.Images[1])
                                                              : new Bitmap(imageList.Images[2]);
                                    // A blank 16 by 16 image fills imgDesclassificado for every
                                    // row staged here.
                                    drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                    // Item and order are carried so that the final copy into
                                    // DtLance keeps the row tied to this item.
                                    drLance["sq_itemlicitacao"] = dtFornecedorTemp.Rows[0]["sq_itemlicitacao"].ToString();
                                    drLance["nu_ordem"] = nuOrdemItem;
                                    dtTemp.Rows.Add(drLance);
                                }
                            }
                        }
                        else if (opcao == "2")
                        {
                            // Option "2" takes the opposite set: suppliers that already have a bid
                            // row for this item and order in the current round. They are priced
                            // the same way so the removal step can compare their proposals.
                            if (DtLance.DefaultView.ToTable()
                                    .Select("nu_cnpjcpffornecredor = '" +
                                            dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + "' and nu_ordem = '" + nuOrdemItem + "'").GetLength(0) > 0)
                            {
                                DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                             dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + 
                                                                             "' and nu_ordem = '" + nuOrdemItem + "'";
                                if (DtFornecedorPropostaDesclassificada.DefaultView.Count > 0)
                                {
                                    DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                                    // As in option "1", the sum covers every row of the supplier
                                    // for this order, zero-valued ones included.
                                    vlUnitarioPropostaSomado = Double.Parse(dtFornecedorTemp.Compute("sum(vl_unitario)", "").ToString());
                                    DataRow drLance = dtTemp.NewRow();
                                    drLance["tp_situacao"] = "";
                                    drLance["ds_situacao"] = "";
                                    drLance["ds_observacao"] = "";
                                    drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                    drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                                    drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                                    drLance["vl_unitarioUltimoLance"] = 0;
                                    drLance["vl_unitario"] = 0;
                                    drLance["vl_total"] = 0;
                                    drLance["dt_lance"] = DBNull.Value;
                                    drLance["qt_lance"] = DBNull.Value;
                                    drLance["nu_lote"] = "1";
                                    drLance["nu_rodada"] = "1";
                                    drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                    drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                              ? new Bitmap(imageList.Images[1])
                                                              : new Bitmap(imageList.Images[2]);
                                    drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                    drLance["sq_itemlicitacao"] = dtFornecedorTemp.Rows[0]["sq_itemlicitacao"].ToString();
                                    drLance["nu_ordem"] = nuOrdemItem;
                                    dtTemp.Rows.Add(drLance);
                                }
                            }
                        }
                    }
                    // AcceptChanges marks the staged rows as unchanged; dtTemp.DefaultView, used
                    // below, lists them either way.
                    dtTemp.AcceptChanges();
                }
                else
                {
                    // For a lot, the bid view is restricted to the lot and the round in mskRodada;
                    // nu_lote is compared as an unquoted value here.
                    DtLance.DefaultView.RowFilter = "nu_lote = " + itemLote + " and nu_rodada = '" +
                                                    mskRodada.Text.Replace("Rodada ", "") + "'";
                    // No positive-value condition applies here, so zero-valued item rows reach the
                    // lot sum and add nothing to it.
                    DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_lote = '" + itemLote + "'";
                    // Funcoes.SelectDistinct is used to obtain one row per supplier from the lot's
                    // proposal rows, copied out before the loop changes the filter.
                    DataTable dtDistinct = Funcoes.SelectDistinct(DtFornecedorPropostaDesclassificada.DefaultView.ToTable(),
                        "nu_cnpjcpffornecredor", "nu_cnpjcpffornecredor");
                    double vlUnitarioPropostaSomado = 0;
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        // A supplier is staged when it has no bid row in this lot and round, and
                        // always when opcao is "2". Option "2" therefore prices every supplier of
                        // the lot.
                        if (DtLance.DefaultView.ToTable()
                                .Select("nu_cnpjcpffornecredor = '" + dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + "'")
                                .GetLength(0) == 0 || opcao == "2")
                        {
                            // Narrows the proposal view to this supplier's rows within the lot.
                            DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                         dtDistinct.DefaultView[i][
                                                                             "nu_cnpjcpffornecredor"] + "' and nu_lote = '" +
                                                                         itemLote + "'";
                            // The reads of Rows[0] below need at least one row here, which holds
                            // when the supplier value from dtDistinct occurs among the lot's
                            // proposal rows.
                            DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                            // Reset for each supplier, because the loop below accumulates into it.
                            vlUnitarioPropostaSomado = 0;
                            // The lot price is the sum of unit value times quantity over the
                            // supplier's items; items at 10.00 x 5 and 2.50 x 4 give 50 + 10 = 60.
                            for (int j = 0; j < dtFornecedorTemp.Rows.Count; j++)
                            {
                                vlUnitarioPropostaSomado += Double.Parse(dtFornecedorTemp.Rows[j]["vl_unitario"].ToString()) *
                                                            Double.Parse(dtFornecedorTemp.Rows[j]["qt_itemLicitacao"].ToString());
                            }
                            DataRow drLance = dtTemp.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                            drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                            drLance["vl_unitarioUltimoLance"] = 0;
                            drLance["vl_unitario"] = 0;
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            // The row is tied to the lot as a whole, not to one item: nu_lote is
                            // itemLote and sq_itemlicitacao is null.
                            drLance["nu_lote"] = itemLote;
                            drLance["nu_rodada"] = "1";
                            drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = DBNull.Value;
                            dtTemp.Rows.Add(drLance);
                        }
                    }
                    dtTemp.AcceptChanges();
                }
                // Nothing further happens when no candidate was staged; both options below read
                // dtTemp.DefaultView[0], which needs at least one row.
                if (dtTemp.DefaultView.Count > 0)
                {
                    if (opcao == "1")
                    {
                        // Sorting ascending puts the cheapest proposal first; the filter then
                        // keeps every staged row tied with it.
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta asc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        // The value is written in the current culture and a comma is swapped for a
                        // dot, as DataView expressions expect, so 12,5 becomes 12.5.
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta =" +
                                                       dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString().Replace(
                                                           ",", ".");
                        // Each kept row is added to DtLance as a fresh round-one entry with no
                        // bid; staged proposals of 80, 80 and 95 add two rows.
                        for (int i = 0; i < dtTemp.DefaultView.Count; i++)
                        {
                            DataRow drLance = DtLance.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtTemp.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtTemp.DefaultView[i]["nm_forneCredor"].ToString();
                            drLance["vl_unitarioProposta"] =
                                Double.Parse(dtTemp.DefaultView[i]["vl_unitarioProposta"].ToString());
                            drLance["vl_unitarioUltimoLance"] = 0;
                            drLance["vl_unitario"] = 0;
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            drLance["nu_lote"] = dtTemp.DefaultView[i]["nu_lote"].ToString();
                            drLance["nu_rodada"] = "1";
                            drLance["fl_eppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = dtTemp.DefaultView[i]["sq_itemlicitacao"];
                            drLance["nu_ordem"] = dtTemp.DefaultView[i]["nu_ordem"];
                            DtLance.Rows.Add(drLance);
                        }
                    }
                    else if (opcao == "2")
                    {
                        // Sorting descending puts the dearest proposal first, and
                        // valorEncontradoAnterior holds it for the counts and the deletion test
                        // below.
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta desc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta =" +
                                                       dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString().Replace(
                                                           ",", ".");
                        // Both counts run over DtLance.DefaultView, still filtered to the current
                        // item or lot and round. The first counts rows whose tp_situacao is not
                        // '4'; the second counts rows whose proposal equals the dearest staged
                        // value.
                        int qtLancesNaoDesistentes = DtLance.DefaultView.ToTable().Select("tp_situacao <> '4'").Length;
                        int qtLancesDesistiramComMelhorValor = DtLance.DefaultView.ToTable().Select("vl_unitarioProposta = " +
                                                                            valorEncontradoAnterior.ToString().Replace(",", ".")).Length;

                        // Removal happens only when the difference of the two counts is at least
                        // 3. For example, 5 rows not at '4' with 1 at the dearest value give 4, so
                        // that row is deleted. With 4 rows and 2 at that value the difference is
                        // 2, and nothing is deleted.
                        if (qtLancesNaoDesistentes - qtLancesDesistiramComMelhorValor >= 3)
                        {
                            // Walks the view from the end because a deleted row leaves the
                            // filtered view; going forward would shift the indexes still to be
                            // visited.
                            for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                            {

                                for (int j = 0; j < dtTemp.DefaultView.Count; j++)
                                {
                                    // The test does not use j. Once a row matches it is deleted
                                    // and the break leaves the inner loop, so each row is deleted
                                    // at most once.
                                    if (Double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) ==
                                        valorEncontradoAnterior)
                                    {
                                        DtLance.DefaultView[i].Row.Delete();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // AcceptChanges commits the additions and deletions, so deleted rows are
                    // dropped from DtLance and the new rows count as unchanged.
                    DtLance.AcceptChanges();
                }
            }
            else if (nuRodadaAtual == "1" && (ObterQuantidadePropostasAptas(itemLote) >= 3 || opcao == "2"))
            {
                // Candidates are staged in the same way as in the branch above; only the selection
                // applied to DtLance differs.
                DataTable dtTemp = DtLance.Clone();
                if (Classificacao == TipoClassificacao.ITEM)
                {
                    // The bid view again covers this item, the round read from mskRodada and
                    // nuOrdemItem, so the presence checks only see current bids.
                    DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" +
                                                    mskRodada.Text.Replace("Rodada ", "") + "' and nu_ordem = '" +
                                                    nuOrdemItem + "'";
                    DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_ordem = " + nuOrdemItem +
                                                                                " and vl_unitario > 0";
                    // The distinct pair table also collapses several proposal rows of one supplier
                    // for this order into a single loop pass.
                    DataTable dtDistinct = DtFornecedorPropostaDesclassificada.DefaultView.ToTable(true,
                        new[] { "nu_cnpjcpffornecredor", "nu_ordem" });
                    double vlUnitarioPropostaSomado = 0;
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        if (opcao == "1")
                        {
                            // A supplier already bidding for this order in the current round is
                            // not staged by option "1".
                            if (DtLance.DefaultView.ToTable()
                                    .Select("nu_cnpjcpffornecredor = '" +
                                            dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + "' and nu_ordem = '" +
                                            nuOrdemItem + "'").GetLength(0) == 0)
                            {
                                DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                                       dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] +
                                                                                       "' and nu_ordem = '" + nuOrdemItem + "'";
                                if (DtFornecedorPropostaDesclassificada.DefaultView.Count > 0)
                                {
                                    DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                                    // Worked sum: rows of 4.00 and 0 for the same supplier and
                                    // order give a proposal of 4.00.
                                    vlUnitarioPropostaSomado = Double.Parse(dtFornecedorTemp.Compute("sum(vl_unitario)", "").ToString());
                                    DataRow drLance = dtTemp.NewRow();
                                    drLance["tp_situacao"] = "";
                                    drLance["ds_situacao"] = "";
                                    drLance["ds_observacao"] = "";
                                    drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                    drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                                    drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                                    drLance["vl_unitarioUltimoLance"] = 0;
                                    drLance["vl_unitario"] = 0;
                                    drLance["vl_total"] = 0;
                                    drLance["dt_lance"] = DBNull.Value;
                                    drLance["qt_lance"] = DBNull.Value;
                                    // As in the first branch, per-item rows are staged with lot
                                    // "1" and round "1".
                                    drLance["nu_lote"] = "1";
                                    drLance["nu_rodada"] = "1";
                                    drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                    drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                              ? new Bitmap(imageList.Images[1])
                                                              : new Bitmap(imageList.Images[2]);
                                    drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                    drLance["sq_itemlicitacao"] = dtFornecedorTemp.Rows[0]["sq_itemlicitacao"].ToString();
                                    drLance["nu_ordem"] = nuOrdemItem;
                                    dtTemp.Rows.Add(drLance);
                                }
                            }
                        }
                        else if (opcao == "2")
                        {
                            // Option "2" stages suppliers already present, so their proposals can
                            // be tested against the cutoff below.
                            if (DtLance.DefaultView.ToTable()
                                    .Select("nu_cnpjcpffornecredor = '" + dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + 
                                    "' and nu_ordem = '" + nuOrdemItem + "'").GetLength(0) > 0)
                            {
                                DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                                       dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] +
                                                                                       "' and nu_ordem = '" + nuOrdemItem + "'";
                                if (DtFornecedorPropostaDesclassificada.DefaultView.Count > 0)
                                {
                                    DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                                    vlUnitarioPropostaSomado = Double.Parse(dtFornecedorTemp.Compute("sum(vl_unitario)", "").ToString());
                                    DataRow drLance = dtTemp.NewRow();
                                    drLance["tp_situacao"] = "";
                                    drLance["ds_situacao"] = "";
                                    drLance["ds_observacao"] = "";
                                    drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                    drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                                    drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                                    drLance["vl_unitarioUltimoLance"] = 0;
                                    drLance["vl_unitario"] = 0;
                                    drLance["vl_total"] = 0;
                                    drLance["dt_lance"] = DBNull.Value;
                                    drLance["qt_lance"] = DBNull.Value;
                                    drLance["nu_lote"] = "1";
                                    drLance["nu_rodada"] = "1";
                                    drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                    drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                              ? new Bitmap(imageList.Images[1])
                                                              : new Bitmap(imageList.Images[2]);
                                    drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                    drLance["sq_itemlicitacao"] = dtFornecedorTemp.Rows[0]["sq_itemlicitacao"].ToString();
                                    drLance["nu_ordem"] = nuOrdemItem;
                                    dtTemp.Rows.Add(drLance);
                                }
                            }
                        }
                    }
                    // Commits the staged per-item rows in the scratch table.
                    dtTemp.AcceptChanges();
                }
                else
                {
                    // nu_lote is unquoted in this bid filter but quoted in the proposal filter
                    // just after it.
                    DtLance.DefaultView.RowFilter = "nu_lote = " + itemLote + " and nu_rodada = '" +
                                                    mskRodada.Text.Replace("Rodada ", "") + "'";
                    DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_lote = '" + itemLote + "'";
                    DataTable dtDistinct = Funcoes.SelectDistinct(DtFornecedorPropostaDesclassificada.DefaultView.ToTable(),
                        "nu_cnpjcpffornecredor", "nu_cnpjcpffornecredor");
                    double vlUnitarioPropostaSomado = 0;
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        // With opcao "2" the presence test is bypassed, so every supplier of the
                        // lot is staged.
                        if (DtLance.DefaultView.ToTable()
                                .Select("nu_cnpjcpffornecredor = '" + dtDistinct.Rows[i]["nu_cnpjcpffornecredor"] + "'")
                                .GetLength(0) == 0 || opcao == "2")
                        {
                            DtFornecedorPropostaDesclassificada.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" +
                                                                                   dtDistinct.DefaultView[i]["nu_cnpjcpffornecredor"] + "' and nu_lote = '" +
                                                                                   itemLote + "'";
                            // Holds only this supplier's rows for the lot, the source of both its
                            // price and its descriptive fields.
                            DataTable dtFornecedorTemp = DtFornecedorPropostaDesclassificada.DefaultView.ToTable();
                            vlUnitarioPropostaSomado = 0;
                            for (int j = 0; j < dtFornecedorTemp.Rows.Count; j++)
                            {
                                // For example, 3 units at 20.00 and 2 units at 15.50 give 60 + 31
                                // = 91 as the lot proposal.
                                vlUnitarioPropostaSomado += Double.Parse(dtFornecedorTemp.Rows[j]["vl_unitario"].ToString()) *
                                                            Double.Parse(dtFornecedorTemp.Rows[j]["qt_itemLicitacao"].ToString());
                            }
                            DataRow drLance = dtTemp.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtFornecedorTemp.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtFornecedorTemp.Rows[0]["nm_forneCredor"].ToString();
                            drLance["vl_unitarioProposta"] = vlUnitarioPropostaSomado;
                            drLance["vl_unitarioUltimoLance"] = 0;
                            drLance["vl_unitario"] = 0;
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            // The staged lot row keeps the real lot number, with no item.
                            drLance["nu_lote"] = itemLote;
                            drLance["nu_rodada"] = "1";
                            drLance["fl_eppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtFornecedorTemp.Rows[0]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = DBNull.Value;
                            dtTemp.Rows.Add(drLance);
                        }
                    }
                    dtTemp.AcceptChanges();
                }
                // Only acts when at least one candidate was staged.
                if (dtTemp.DefaultView.Count > 0)
                {
                    if (opcao == "1")
                    {
                        // The reference value comes from ObterMelhorValor(), and the cutoff is 110
                        // percent of it.
                        double melhorValor = ObterMelhorValor();
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta asc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        // Keeps staged rows at or below the cutoff, with the decimal separator
                        // forced to a dot. A reference of 100 gives a cutoff of 110, up to
                        // floating-point rounding, so 105 passes and 115 does not.
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta <= " +
                                                       (melhorValor * 1.10).ToString().Replace(",", ".");
                        // Unlike the first branch, every candidate within the cutoff is added, not
                        // only those tied for cheapest.
                        for (int i = 0; i < dtTemp.DefaultView.Count; i++)
                        {
                            DataRow drLance = DtLance.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtTemp.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtTemp.DefaultView[i]["nm_forneCredor"].ToString();
                            drLance["vl_unitarioProposta"] =
                                Double.Parse(dtTemp.DefaultView[i]["vl_unitarioProposta"].ToString());
                            drLance["vl_unitarioUltimoLance"] = 0;
                            drLance["vl_unitario"] = 0;
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            drLance["nu_lote"] = dtTemp.DefaultView[i]["nu_lote"].ToString();
                            drLance["nu_rodada"] = "1";
                            drLance["fl_eppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = dtTemp.DefaultView[i]["sq_itemlicitacao"];
                            drLance["nu_ordem"] = dtTemp.DefaultView[i]["nu_ordem"];
                            DtLance.Rows.Add(drLance);
                        }
                    }
                    else if (opcao == "2")
                    {
                        // The same reference value sets the cutoff for removal.
                        double melhorValor = ObterMelhorValor();
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta desc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        // Keeps the staged rows priced strictly above 110 percent of the reference
                        // value.
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta >" + 
                                                       (melhorValor * 1.10).ToString().Replace(",", ".");
                        // Counts rows of the current bid view whose tp_situacao is not '4', and
                        // rows whose proposal lies above the cutoff.
                        int qtLancesNaoDesistentes = DtLance.DefaultView.ToTable().Select("tp_situacao <> '4'").Length;
                        int qtLancesDesistiramComMelhorValor = DtLance.DefaultView.ToTable().Select("vl_unitarioProposta > " +
                                                                            (melhorValor * 1.10).ToString().Replace(",", ".")).Length;

                        // With 6 rows counted and 2 above the cutoff the difference is 4, so the
                        // dearer rows are removed; with 4 and 2, nothing is removed.
                        if (qtLancesNaoDesistentes - qtLancesDesistiramComMelhorValor >= 3)
                        {
                            // Backward walk over the bid view so that deletions do not shift
                            // indexes not yet visited.
                            for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                            {
                                for (int j = 0; j < dtTemp.DefaultView.Count; j++)
                                {
                                    // A row is deleted when its own proposal exceeds the cutoff,
                                    // and the break ends the inner loop after the deletion.
                                    if (Double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) > 
                                        melhorValor * 1.10)
                                    {
                                        DtLance.DefaultView[i].Row.Delete();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Commits the round-one additions or deletions for this branch.
                    DtLance.AcceptChanges();
                }
            }
            else if (nuRodadaAtual != "1")
            {
                // Every round after the first arrives here. The scratch table collects rows to
                // bring back for option "1", or rows already brought back for option "2".
                DataTable dtTemp = DtLance.Clone();
                //inserir o(s) fornecedor(es) que desistiu(ram) da lance, colocando o status normal
                if (opcao == "1")
                {
                    // Suppliers from earlier rounds are looked up only when
                    // ObterQuantidadePropostasAptas(itemLote) returns 0.
                    int qtFornecedoresAptos = ObterQuantidadePropostasAptas(itemLote);
                    if (qtFornecedoresAptos == 0)
                    {
                        if (Classificacao == TipoClassificacao.ITEM)
                        {
                            //Pegando o último lance dado pelo fornecedor que desistiu, e serão inseridos 
                            //somente se não tiverem lances para estes 
                            for (int i = Int32.Parse(nuRodadaAtual) - 1; i > 0; i--)
                            {
                                // Filters the bids of earlier round i for this item and order. The
                                // enclosing loop starts one round below the current one, so with
                                // round 4 it checks rounds 3, 2 and 1 in turn.
                                DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" + i +
                                                                "' and nu_ordem = '" + nuOrdemItem + "'";
                                // Set once any row from round i is staged, which ends the search
                                // over older rounds.
                                bool inseriu = false;
                                // Counts the rows of round i whose tp_situacao is '1' or '2';
                                // these are the candidates to bring back.
                                int qtLancesDesistenteLance = DtLance.DefaultView.ToTable().Select("tp_situacao = '1' or tp_situacao = '2'").Length;
                                if (qtLancesDesistenteLance > 0)
                                {
                                    for (int y = 0; y < qtLancesDesistenteLance; y++)
                                    {
                                        // Reapplied on each pass because the presence check below
                                        // switches the view to the current round, and index y only
                                        // has meaning under this round-i filter.
                                        DtLance.DefaultView.RowFilter = "(tp_situacao = '1' or tp_situacao = '2') and sq_itemLicitacao = '" +
                                                                        itemLote + "' and nu_rodada = '" +
                                                                        i + "' and nu_ordem = '" + nuOrdemItem + "'";
                                        string cpfEmpresa = DtLance.DefaultView[y]["nu_cnpjcpffornecredor"].ToString();
                                        // Switches to the current round so the supplier can be
                                        // looked for among the bids already present.
                                        DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" +
                                                                        nuRodadaAtual + "' and nu_ordem = '" + nuOrdemItem + "'";
                                        // A supplier with any row in the current round is skipped,
                                        // so no supplier gets a second row.
                                        if (DtLance.DefaultView.ToTable().Select("nu_cnpjcpffornecredor = '" + cpfEmpresa +
                                                                                 "'").GetLength(0) == 0)
                                        {
                                            // Returns to the round-i rows before reading row y,
                                            // since the view was switched to the current round
                                            // just before.
                                            DtLance.DefaultView.RowFilter = "(tp_situacao = '1' or tp_situacao = '2') and sq_itemLicitacao = '" +
                                                                            itemLote +
                                                                            "' and nu_rodada = '" + i + "' and nu_ordem = '" +
                                                                            nuOrdemItem + "'";
                                            DataRow drLance = dtTemp.NewRow();
                                            drLance["tp_situacao"] = "";
                                            drLance["ds_situacao"] = "";
                                            drLance["ds_observacao"] = "";
                                            drLance["nu_cnpjCpfForneCredor"] =
                                                DtLance.DefaultView[y]["nu_cnpjcpffornecredor"].ToString();
                                            drLance["nm_forneCredor"] =
                                                DtLance.DefaultView[y]["nm_forneCredor"].ToString();
                                            drLance["vl_unitarioProposta"] =
                                                DtLance.DefaultView[y]["vl_unitarioProposta"].ToString();
                                            drLance["vl_unitarioUltimoLance"] =
                                                DtLance.DefaultView[y]["vl_unitarioUltimoLance"].ToString();
                                            // Chooses the value carried forward. With tp_situacao
                                            // '1' it keeps vl_unitario; otherwise it uses the last
                                            // bid if nonzero, else the proposal. For tp_situacao
                                            // '2' with last bid 0 and proposal 50 the value is 50;
                                            // with last bid 45 it is 45.
                                            drLance["vl_unitario"] = DtLance.DefaultView[y]["tp_situacao"].ToString().Equals("1")
                                                                         ? DtLance.DefaultView[y]["vl_unitario"]
                                                                         : (Double.Parse(DtLance.DefaultView[y]["vl_unitarioUltimoLance"].ToString()) != 0
                                                                                ?
                                                                                    DtLance.DefaultView[y][
                                                                                        "vl_unitarioUltimoLance"]
                                                                                : DtLance.DefaultView[y][
                                                                                    "vl_unitarioProposta"]);
                                            drLance["vl_total"] = 0;
                                            drLance["dt_lance"] = DBNull.Value;
                                            drLance["qt_lance"] = DBNull.Value;
                                            drLance["nu_lote"] = "1";
                                            // The restored row is placed in the current round, not
                                            // in round i where it came from.
                                            drLance["nu_rodada"] = nuRodadaAtual.ToString();
                                            drLance["fl_eppMe"] = DtLance.DefaultView[y]["fl_eppMe"].ToString().Equals("True");
                                            drLance["imgEppMe"] = DtLance.DefaultView[y]["fl_eppMe"].ToString().Equals("True")
                                                                      ? new Bitmap(imageList.Images[1])
                                                                      : new Bitmap(imageList.Images[2]);
                                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                            drLance["sq_itemlicitacao"] = DtLance.DefaultView[y]["sq_itemlicitacao"].ToString();
                                            drLance["nu_ordem"] = nuOrdemItem;
                                            dtTemp.Rows.Add(drLance);
                                            inseriu = true;
                                        }
                                    }
                                }

                                // Stops at the most recent earlier round that gave at least one
                                // row; with current round 4 and a row from round 3, rounds 2 and 1
                                // are not checked.
                                if (inseriu)
                                    break;
                            }
                            // Commits the rows staged by the per-item search.
                            dtTemp.AcceptChanges();
                        }
                        else
                        {
                            //Pegando o último lance dado pelo fornecedor que desistiu, e serão inseridos 
                            //somente se não tiverem lances para estes 
                            for (int i = Int32.Parse(nuRodadaAtual) - 1; i > 0; i--)
                            {
                                // For a lot the same downward search runs, restricted to the rows
                                // of round i with tp_situacao '1' or '2'.
                                DtLance.DefaultView.RowFilter = "(tp_situacao = '1' or tp_situacao = '2') and nu_lote = " + itemLote + " and nu_rodada = '" + i + "'";
                                // The Select repeats conditions already in the filter, so it is
                                // true whenever the filtered view has any row.
                                if (DtLance.DefaultView.ToTable().Select("tp_situacao = '1' or tp_situacao = '2'").Length > 0)
                                {
                                    // Only the first such row of round i is considered in the lot
                                    // case.
                                    string cpfEmpresa = DtLance.DefaultView[0]["nu_cnpjcpffornecredor"].ToString();
                                    // Switches to the lot's current round to see whether that
                                    // supplier already has a row there.
                                    DtLance.DefaultView.RowFilter = "nu_lote = " + itemLote + " and nu_rodada = '" + nuRodadaAtual + "'";
                                    double valor = 0;
                                    // When the supplier is absent from the current round, its
                                    // round-i row is staged; otherwise the search moves on to the
                                    // next older round.
                                    if (DtLance.DefaultView.ToTable().Select("nu_cnpjcpffornecredor = '" + cpfEmpresa + "'").GetLength(0) == 0)
                                    {
                                        // Restores the round-i filter so DefaultView[0] is again
                                        // the row whose supplier was just checked.
                                        DtLance.DefaultView.RowFilter = "(tp_situacao = '1' or tp_situacao = '2') and nu_lote = " + itemLote + " and nu_rodada = '" + i + "'";
                                        DataRow drLance = dtTemp.NewRow();
                                        drLance["tp_situacao"] = "";
                                        drLance["ds_situacao"] = "";
                                        drLance["ds_observacao"] = "";
                                        drLance["nu_cnpjCpfForneCredor"] = DtLance.DefaultView[0]["nu_cnpjcpffornecredor"].ToString();
                                        drLance["nm_forneCredor"] = DtLance.DefaultView[0]["nm_forneCredor"].ToString();
                                        drLance["vl_unitarioProposta"] = DtLance.DefaultView[0]["vl_unitarioProposta"].ToString();
                                        drLance["vl_unitarioUltimoLance"] = DtLance.DefaultView[0]["vl_unitarioUltimoLance"].ToString();
                                        // Same value rule as the per-item case: vl_unitario for
                                        // '1', else a nonzero last bid, else the proposal.
                                        drLance["vl_unitario"] = DtLance.DefaultView[0]["tp_situacao"].ToString().Equals("1")
                                                                     ? DtLance.DefaultView[0]["vl_unitario"]
                                                                     : (Double.Parse(DtLance.DefaultView[0]["vl_unitarioUltimoLance"].ToString()) != 0
                                                                            ?
                                                                                DtLance.DefaultView[0]["vl_unitarioUltimoLance"]
                                                                            : DtLance.DefaultView[0]["vl_unitarioProposta"]);
                                        drLance["vl_total"] = 0;
                                        drLance["dt_lance"] = DBNull.Value;
                                        drLance["qt_lance"] = DBNull.Value;
                                        // The restored row keeps the lot number and, at 560, no
                                        // item.
                                        drLance["nu_lote"] = itemLote;
                                        drLance["nu_rodada"] = nuRodadaAtual.ToString();
                                        drLance["fl_eppMe"] = DtLance.DefaultView[0]["fl_eppMe"].ToString().Equals("True");
                                        drLance["imgEppMe"] = DtLance.DefaultView[0]["fl_eppMe"].ToString().Equals("True")
                                                                  ? new Bitmap(imageList.Images[1])
                                                                  : new Bitmap(imageList.Images[2]);
                                        drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                        drLance["sq_itemlicitacao"] = DBNull.Value;
                                        dtTemp.Rows.Add(drLance);
                                        // The break ends the round loop after one row, so at most
                                        // one supplier is brought back per call in the lot case.
                                        break;
                                    }
                                }
                            }
                            // Commits whatever the lot search staged, possibly nothing.
                            dtTemp.AcceptChanges();
                        }


                    }
                }
                else if (opcao == "2")
                {
                    // Option "2" in later rounds gathers rows of the current round that were
                    // marked as brought back.
                    if (Classificacao == TipoClassificacao.ITEM)
                    {
                        // Restricts the bid view to this item, order and current round.
                        DtLance.DefaultView.RowFilter = "sq_itemLicitacao = '" + itemLote + "' and nu_rodada = '" +
                                                        nuRodadaAtual + 
                                                        "' and nu_ordem = '" + nuOrdemItem + "'";
                        // fl_reinserido is set to true when option "1" copies rows into DtLance
                        // further down. This counts such rows in the current round for this item.
                        int qtLancesReinseridos = DtLance.DefaultView.ToTable().Select("fl_reinserido = 1").Length;
                        if (qtLancesReinseridos > 0)
                        {
                            // Copies the first qtLancesReinseridos rows of the filtered view into
                            // the scratch table, one staged row per counted row.
                            for (int i = 0; i < qtLancesReinseridos; i++)
                            {
                                DataRow drLance = dtTemp.NewRow();
                                drLance["tp_situacao"] = "";
                                drLance["ds_situacao"] = "";
                                drLance["ds_observacao"] = "";
                                drLance["nu_cnpjCpfForneCredor"] = DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString();
                                drLance["nm_forneCredor"] = DtLance.DefaultView[i]["nm_forneCredor"].ToString();
                                drLance["vl_unitarioProposta"] = DtLance.DefaultView[i]["vl_unitarioProposta"].ToString();
                                drLance["vl_unitarioUltimoLance"] = DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString();
                                // Unit value is copied as is, with no fallback rule.
                                drLance["vl_unitario"] = DtLance.DefaultView[i]["vl_unitario"];
                                drLance["vl_total"] = 0;
                                drLance["dt_lance"] = DBNull.Value;
                                drLance["qt_lance"] = DBNull.Value;
                                drLance["nu_lote"] = "1";
                                // The staged row stays in the current round.
                                drLance["nu_rodada"] = nuRodadaAtual.ToString();
                                drLance["fl_eppMe"] = DtLance.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                                drLance["imgEppMe"] = DtLance.DefaultView[i]["fl_eppMe"].ToString().Equals("True")
                                                          ? new Bitmap(imageList.Images[1])
                                                          : new Bitmap(imageList.Images[2]);
                                drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                drLance["sq_itemlicitacao"] = DtLance.DefaultView[i]["sq_itemlicitacao"].ToString();
                                drLance["nu_ordem"] = nuOrdemItem;
                                dtTemp.Rows.Add(drLance);
                            }
                        }
                        // Commits the per-item rows gathered for removal.
                        dtTemp.AcceptChanges();
                    }
                    else
                    {
                        // Lot version: the lot's current round, without the order key.
                        DtLance.DefaultView.RowFilter = "nu_lote = " + itemLote + " and nu_rodada = '" +
                                                        nuRodadaAtual + "'";
                        // Counts brought-back rows among the lot's current-round rows.
                        int qtLancesReinseridos = DtLance.DefaultView.ToTable().Select("fl_reinserido = 1").Length;
                        if (qtLancesReinseridos > 0)
                        {
                            for (int i = 0; i < qtLancesReinseridos; i++)
                            {
                                DataRow drLance = dtTemp.NewRow();
                                drLance["tp_situacao"] = "";
                                drLance["ds_situacao"] = "";
                                drLance["ds_observacao"] = "";
                                drLance["nu_cnpjCpfForneCredor"] = DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString();
                                drLance["nm_forneCredor"] = DtLance.DefaultView[i]["nm_forneCredor"].ToString();
                                drLance["vl_unitarioProposta"] = DtLance.DefaultView[i]["vl_unitarioProposta"].ToString();
                                drLance["vl_unitarioUltimoLance"] = DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString();
                                drLance["vl_unitario"] = DtLance.DefaultView[i]["vl_unitario"];
                                drLance["vl_total"] = 0;
                                drLance["dt_lance"] = DBNull.Value;
                                drLance["qt_lance"] = DBNull.Value;
                                drLance["nu_lote"] = itemLote;
                                // The round is taken from the copied row, which under this filter
                                // is the current round.
                                drLance["nu_rodada"] = DtLance.DefaultView[i]["nu_rodada"];
                                drLance["fl_eppMe"] = DtLance.DefaultView[0]["fl_eppMe"].ToString().Equals("True");
                                drLance["imgEppMe"] = DtLance.DefaultView[0]["fl_eppMe"].ToString().Equals("True")
                                                          ? new Bitmap(imageList.Images[1])
                                                          : new Bitmap(imageList.Images[2]);
                                drLance["imgDesclassificado"] = new Bitmap(16, 16);
                                // Lot rows carry no item.
                                drLance["sq_itemlicitacao"] = DBNull.Value;
                                dtTemp.Rows.Add(drLance);
                            }
                        }
                        // Commits the lot rows gathered for removal.
                        dtTemp.AcceptChanges();
                    }
                }


                if (nuRodadaAtual == "1" && dtTemp.DefaultView.Count > 0)
                {
                    if (opcao == "1")
                    {
                        double melhorValor = ObterMelhorValor();
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta asc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta <= " +
                                                       (melhorValor * 1.10).ToString().Replace(",", ".");
                        for (int i = 0; i < dtTemp.DefaultView.Count; i++)
                        {
                            DataRow drLance = DtLance.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtTemp.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtTemp.DefaultView[i]["nm_forneCredor"].ToString();
                            drLance["vl_unitarioProposta"] =
                                Double.Parse(dtTemp.DefaultView[i]["vl_unitarioProposta"].ToString());
                            drLance["vl_unitarioUltimoLance"] = 0;
                            drLance["vl_unitario"] = 0;
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            drLance["nu_lote"] = dtTemp.DefaultView[i]["nu_lote"].ToString();
                            drLance["nu_rodada"] = "1";
                            drLance["fl_eppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = dtTemp.DefaultView[i]["sq_itemlicitacao"];
                            drLance["nu_ordem"] = dtTemp.DefaultView[i]["nu_ordem"];
                            DtLance.Rows.Add(drLance);
                        }
                    }
                    else if (opcao == "2")
                    {
                        double melhorValor = ObterMelhorValor();
                        dtTemp.DefaultView.Sort = "vl_unitarioProposta desc";
                        Double valorEncontradoAnterior = Double.Parse(dtTemp.DefaultView[0]["vl_unitarioProposta"].ToString());
                        dtTemp.DefaultView.RowFilter = "vl_unitarioProposta >" +
                                                       (melhorValor * 1.10).ToString().Replace(",", ".");
                        int qtLancesNaoDesistentes = DtLance.DefaultView.ToTable().Select("tp_situacao <> '4'").Length;
                        int qtLancesDesistiramComMelhorValor = DtLance.DefaultView.ToTable().Select("vl_unitarioProposta > " +
                                                                            (melhorValor * 1.10).ToString().Replace(",", ".")).Length;

                        if (qtLancesNaoDesistentes - qtLancesDesistiramComMelhorValor >= 3)
                        {
                            for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                            {
                                for (int j = 0; j < dtTemp.DefaultView.Count; j++)
                                {
                                    if (Double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) > melhorValor * 1.10)
                                    {
                                        DtLance.DefaultView[i].Row.Delete();
                                    }
                                }
                            }
                        }
                    }
                    DtLance.AcceptChanges();
                }
                else if (nuRodadaAtual != "1" && dtTemp.DefaultView.Count > 0)
                {
                    // In later rounds, option "1" adds every staged row to DtLance with its
                    // carried values and its round.
                    if (opcao == "1")
                    {
                        for (int i = 0; i < dtTemp.DefaultView.Count; i++)
                        {
                            DataRow drLance = DtLance.NewRow();
                            drLance["tp_situacao"] = "";
                            drLance["ds_situacao"] = "";
                            drLance["ds_observacao"] = "";
                            drLance["nu_cnpjCpfForneCredor"] = dtTemp.DefaultView[i]["nu_cnpjCpfForneCredor"].ToString();
                            drLance["nm_forneCredor"] = dtTemp.DefaultView[i]["nm_forneCredor"].ToString();
                            // Proposal, last bid and unit value carry over from the earlier round
                            // instead of being reset to 0 as in round one.
                            drLance["vl_unitarioProposta"] =
                                Double.Parse(dtTemp.DefaultView[i]["vl_unitarioProposta"].ToString());
                            drLance["vl_unitarioUltimoLance"] =
                                Double.Parse(dtTemp.DefaultView[i]["vl_unitarioUltimoLance"].ToString());
                            drLance["vl_unitario"] = Double.Parse(dtTemp.DefaultView[i]["vl_unitario"].ToString());
                            drLance["vl_total"] = 0;
                            drLance["dt_lance"] = DBNull.Value;
                            drLance["qt_lance"] = DBNull.Value;
                            drLance["nu_lote"] = dtTemp.DefaultView[i]["nu_lote"].ToString();
                            // The round copied here is the current one, set when the row was
                            // staged.
                            drLance["nu_rodada"] = dtTemp.DefaultView[i]["nu_rodada"].ToString();
                            drLance["fl_eppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                            drLance["imgEppMe"] = dtTemp.DefaultView[i]["fl_eppMe"].ToString().Equals("True")
                                                      ? new Bitmap(imageList.Images[1])
                                                      : new Bitmap(imageList.Images[2]);
                            drLance["imgDesclassificado"] = new Bitmap(16, 16);
                            drLance["sq_itemlicitacao"] = dtTemp.DefaultView[i]["sq_itemlicitacao"];
                            drLance["nu_ordem"] = dtTemp.DefaultView[i]["nu_ordem"];
                            // The flag lets a later call with option "2" find these rows through
                            // fl_reinserido = 1.
                            drLance["fl_reinserido"] = true;
                            DtLance.Rows.Add(drLance);
                        }
                    }
                    else if (opcao == "2")
                    {
                        // Option "2" deletes rows in DtLance; the per-item case looks only at rows
                        // that were brought back.
                        if (Classificacao == TipoClassificacao.ITEM)
                        {
                            // Restricts the view to brought-back rows of the current round for
                            // this item and order.
                            DtLance.DefaultView.RowFilter = "fl_reinserido = 1 and sq_itemLicitacao = '" + itemLote +
                                                            "' and nu_rodada = '" + nuRodadaAtual + 
                                                            "' and nu_ordem = '" + nuOrdemItem + "'";
                            // Removal goes ahead only if brought-back rows exist and none of them
                            // is named fornecedor. The name is escaped by doubling single quotes,
                            // so A'B is searched as A''B.
                            if (DtLance.DefaultView.Count > 0 &&
                                DtLance.DefaultView.ToTable().Select("nm_forneCredor = '" + (fornecedor ?? "").Replace("'", "''") + "'" + " and fl_reinserido = 1 " +
                                                                 "and sq_itemLicitacao = '" + itemLote +
                                                                 "' and nu_rodada = '" +
                                                                 nuRodadaAtual + "' and nu_ordem = '" + nuOrdemItem + "'").GetLength(0) == 0)
                            {
                                // Deletes every row of that view, walking from the end. dtTemp has
                                // rows on this path, so the inner loop runs once and breaks after
                                // each deletion.
                                for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                                {
                                    for (int j = 0; j < dtTemp.DefaultView.Count; j++)
                                    {
                                        DtLance.DefaultView[i].Row.Delete();
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For a lot, the view covers all rows of the lot in the current round,
                            // with no fl_reinserido condition.
                            DtLance.DefaultView.RowFilter = "nu_lote = " + itemLote + " and nu_rodada = '" +
                                                            nuRodadaAtual + "'";
                            // The rows are removed only when none of them carries the name
                            // fornecedor, escaped the same way.
                            if (DtLance.DefaultView.Count > 0 &&
                                DtLance.DefaultView.ToTable().Select("nm_forneCredor = '" + (fornecedor ?? "").Replace("'", "''") + "'" + " and nu_lote = " + itemLote +
                                                                 " and nu_rodada = '" +
                                                                 nuRodadaAtual + "'").GetLength(0) == 0)
                            {
                                // Backward walk deleting each row of the lot's current round in
                                // the view.
                                for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                                {
                                    for (int j = 0; j < dtTemp.DefaultView.Count; j++)
                                    {
                                        DtLance.DefaultView[i].Row.Delete();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Commits the rows added or deleted in this later-round pass.
                    DtLance.AcceptChanges();
                }
            }
        }
    }
}
