/*
 * Classifies supplier proposals for a tender by writing a status code and label into each proposal
 * row: tp_situacao "1" with "Sem Proposta", "2" with "Classificado" and "3" with
 * "Desclassificado". ClassificandoFornecedor runs only when no bid record exists for the tender.
 * Modes "1" and "2" follow the same steps on lot totals: clear statuses, flag zero-price rows,
 * disqualify suppliers who priced only part of a lot, call ObterLotePorFornecedor to total each
 * supplier's lot, then rank those totals. Mode "3" ranks each item group by unit price directly on
 * the proposal table. Each ranking keeps the three cheapest plus ties, or every offer within 10%
 * of the lowest when more than three fall inside that margin, and the proposal table is edited in
 * place and returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmPregao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Classificar Fornecedores
        /// 1 = Menor Preco Por Item
        /// 2 = Maior Desconto
        /// 3 = Global
        /// </summary>
        /// <param name="classificacao">'1','2','3'</param>
        /// <param name="dt">Datatable de Fornecedores</param>
        /// <returns>DataTable</returns>
        private DataTable ClassificandoFornecedor(String classificacao, DataTable dt)
        {
            // The company document, reference year and tender sequence form the key set passed to
            // Lance.Existe, which decides whether automatic classification runs at all.
            Hashtable hashGenerica = new Hashtable();
            hashGenerica["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashGenerica["dt_ano"] = frmPrincipal.anoReferencia;
            hashGenerica["sq_licitacao"] = sqLicitacao;

            // When Lance.Existe reports a bid record for this tender, the switch is skipped and dt
            // comes back with whatever statuses it already had. A classificacao value other than
            // "1", "2" or "3" also returns dt unchanged, after only the progress title has been
            // set.
            bool existeCadastroLance = Lance.Existe(hashGenerica);
            if (!existeCadastroLance)
            {
                progresso.Title = "Classificação Automática";
                string nu_cnpjcpf = string.Empty;
                // vl_lote is a running-minimum sentinel. Only mode "3" reads it, and that mode
                // resets it before scanning each item, so this starting value never reaches a
                // comparison.
                double vl_lote = 9999999999;

                // In the lot modes hashLoteLance has two jobs in turn. First it is keyed by
                // "document|lot" and holds the pair used to find partial quotes. Then it is
                // cleared and keyed by lot number, holding that lot's lowest total.
                Hashtable hashLoteLance = new Hashtable();

                DataTable auxLote = new DataTable();
                DataTable auxDistLote = new DataTable();

                // The mode is compared as a string, so the caller must pass "1", "2" or "3"
                // exactly; an integer or padded text falls through every case.
                switch (classificacao)
                {
                    #region Menor Preco Por Item
                    case "1":
                        //Limpando a Situacao
                        dt.DefaultView.RowFilter = "";
                        // The view filter is cleared so every row is reset, not just the rows of
                        // an earlier filter. Without this, statuses from a previous run would
                        // survive into this one for suppliers that no later step touches.
                        for (int i = dt.DefaultView.Count - 1; i >= 0; i--)
                        {
                            dt.DefaultView[i]["ds_situacao"] = "";
                            dt.DefaultView[i]["tp_situacao"] = "";
                        }
                        //Identificando itens Sem Proposta
                        hashLoteLance.Clear();
                        // A zero unit price means the item was not quoted. Each supplier/lot pair
                        // with such a row is recorded once under a key like "123|2", so the
                        // partial-quote check below runs once per pair rather than once per empty
                        // item.
                        dt.DefaultView.RowFilter = "vl_unitario = 0";
                        for (int x = 0; x < dt.DefaultView.Count; x++)
                        {
                            dt.DefaultView[x]["ds_situacao"] = "Sem Proposta";
                            dt.DefaultView[x]["tp_situacao"] = "1";

                            string chaveFornecedorLote = dt.DefaultView[x]["nu_cnpjcpffornecredor"].ToString() + "|" + dt.DefaultView[x]["nu_lote"].ToString();
                            if (!hashLoteLance.ContainsKey(chaveFornecedorLote))
                            {
                                hashLoteLance.Add(chaveFornecedorLote, new string[] { dt.DefaultView[x]["nu_cnpjcpffornecredor"].ToString(), dt.DefaultView[x]["nu_lote"].ToString() });
                            }
                        }
                        // AcceptChanges commits the status edits, leaving the rows Unchanged
                        // before the next pass reads them.
                        dt.AcceptChanges();

                        //Identificando as empresas que não cotou todos os itens do Lote
                        dt.DefaultView.RowFilter = "tp_situacao <> '1'";
                        // dt.Select searches the whole table and ignores the DefaultView filter
                        // set just above. A pair is disqualified only when it has both priced and
                        // zero-priced rows in the lot, so a supplier that priced nothing keeps
                        // "Sem Proposta". Example: supplier A prices items 1 and 2 of lot 3 but
                        // leaves item 4 at zero, so all three of A's rows in lot 3 become "3",
                        // including the zero-priced one.
                        foreach (DictionaryEntry entry in hashLoteLance)
                        {
                            string[] par = (string[])entry.Value;
                            if (dt.Select("nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "' and vl_unitario <> 0").GetLength(0) > 0
                                    && dt.Select("nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "' and vl_unitario = 0").GetLength(0) > 0)
                            {
                                // The view is narrowed to that pair so the loop rewrites every
                                // item row the supplier has in the lot.
                                dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "'";
                                for (int z = 0; z < dt.DefaultView.Count; z++)
                                {
                                    dt.DefaultView[z]["tp_situacao"] = "3";
                                    dt.DefaultView[z]["ds_situacao"] = "Desclassificado";
                                }
                            }
                        }
                        dt.AcceptChanges();

                        #region Validar os Lotes que não puderem ser exequíveis
                        DataTable dtLote;
                        // ObterLotePorFornecedor returns one row per supplier and lot that has
                        // priced items, with vl_lote equal to the sum of unit price times
                        // quantity. Because paraRank is false, its status columns start empty and
                        // are filled only by the ranking below. The call leaves dt's view
                        // filtered, and the loops below replace that filter before reading it.
                        dtLote = ObterLotePorFornecedor(dt, false);

                        nu_cnpjcpf = string.Empty;
                        hashLoteLance.Clear();
                        // auxDistLote lists each lot number once; both loops below walk it, first
                        // to find each lot's minimum and then to rank each lot.
                        auxDistLote = Funcoes.SelectDistinct(dt, "nu_lote", "nu_lote");
                        //Obtendo o menor valor de cada lote
                        for (int II = 0; II < auxDistLote.Rows.Count; II++)
                        {
                            // Rows are scoped to one lot through the view filter, so the minimum
                            // found is per lot.
                            dtLote.DefaultView.RowFilter = "nu_lote = '" + auxDistLote.Rows[II]["nu_lote"].ToString() + "'";
                            for (int j = 0; j < dtLote.DefaultView.Count; j++)
                            {
                                // Rows whose supplier document is empty are skipped, so they
                                // neither seed nor lower the lot minimum.
                                nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[j]["nu_cnpjcpffornecredor"].ToString())
                                                && dtLote.DefaultView[j]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                {
                                    // The first supplier with a document seeds the lot's entry and
                                    // later ones replace it only when lower. Example: totals 1200,
                                    // 950 and 1010 leave 950 for that lot.
                                    double vlTotalLote = Convert.ToDouble(dtLote.DefaultView[j]["vl_lote"].ToString());
                                    if (!hashLoteLance.ContainsKey(auxDistLote.Rows[II]["nu_lote"].ToString())
                                            && !hashLoteLance.ContainsKey(vlTotalLote))
                                    {
                                        hashLoteLance.Add(auxDistLote.Rows[II]["nu_lote"].ToString(), vlTotalLote);
                                    }
                                    else
                                    {
                                        if (vlTotalLote < Convert.ToDouble(hashLoteLance[auxDistLote.Rows[II]["nu_lote"].ToString()]))
                                        {
                                            hashLoteLance[auxDistLote.Rows[II]["nu_lote"].ToString()] = vlTotalLote;
                                        }
                                    }
                                }
                            }
                        }
                        //Classificaçao no Primeiro Colocado, Segundo Colocado e Terceiro Colocado/Desclassificados
                        //caso os itens não seja exequível
                        for (int n = 0; n < auxDistLote.Rows.Count; n++)
                        {
                            //Dentro de um lote filtrado, pegar somente a proposta de melhor valor (guardada na hashLoteLance)
                            //Lote no qual esta sendo analizado
                            dtLote.DefaultView.RowFilter = "nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";

                            // The margin is 110% of the lot minimum, written into the filter with
                            // its decimal comma turned into a point because DataTable filter
                            // expressions need a point. A minimum of 1000 gives a margin of about
                            // 1100. This branch applies only when the lot has more than three
                            // suppliers and more than three of them fall within the margin;
                            // otherwise the else branch keeps the three cheapest.
                            if (dtLote.DefaultView.Count > 3 && dtLote.DefaultView.ToTable().Select("vl_lote <= " + (Convert.ToDouble(hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()]) * 1.1).ToString().Replace(",", ".")).GetLength(0) > 3)
                            {
                                // Sorting by total ascending makes the loop index k the supplier's
                                // place within the lot.
                                dtLote.DefaultView.Sort = "vl_lote asc";
                                // smallCount holds the last total seen among the top places.
                                // Starting at zero, the first row counts as a tie only if its
                                // total is also zero.
                                double smallCount = 0;
                                // countLowest starts at three places and grows by one whenever a
                                // top-place total equals the one before it, so a tie pushes the
                                // cut one place down. Example: totals 1000, 1000, 1050, 1080 raise
                                // countLowest to 4 at the second 1000, giving four places.
                                int countLowest = 3;
                                for (int k = 0; k < dtLote.DefaultView.Count; k++)
                                {
                                    nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                    && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                    if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                    {
                                        // dt's view is set to this supplier's rows in the lot so
                                        // the status lands on every one of its item rows. dtLote
                                        // gets the same status on its single lot row.
                                        dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() + "' and nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                                        if (k < countLowest) //terceiro colocado
                                        {
                                            Double count = Convert.ToDouble(dtLote.DefaultView[k]["vl_lote"].ToString());
                                            // The loop walks backward by index, a pattern used
                                            // throughout this method when rewriting rows of a
                                            // filtered view.
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                dt.DefaultView[x]["tp_situacao"] = "2";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "2";

                                            // The tie test compares the current total with the
                                            // previous one, so only equal neighbours in the sorted
                                            // order extend the places.
                                            if (count == smallCount)
                                                countLowest++;
                                            smallCount = count;
                                        }
                                        else
                                        {
                                            Double atual = Convert.ToDouble(dtLote.DefaultView[k]["vl_lote"].ToString());
                                            // Past the top places, a supplier stays classified
                                            // when its total equals the last top-place total or
                                            // lies within the 10% margin; otherwise all its rows
                                            // become "3". Example with minimum 1000: a total of
                                            // 1090 is classified, 1150 is disqualified.
                                            if (atual == smallCount || atual <= Convert.ToDouble(hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()]) * 1.1)
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "2";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "2";
                                            }
                                            else
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Desclassificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "3";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Desclassificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "3";
                                            }
                                        }
                                    }
                                }
                                // The edits for the whole lot are committed once the lot has been
                                // ranked.
                                dt.AcceptChanges();
                            }
                            else
                            {
                                // Here the lot has three or fewer suppliers, or at most three
                                // within the margin. The first three places are classified, and
                                // later ones only if their total equals count, the total at the
                                // third place. Example: 500, 600, 700, 700, 800 classifies the
                                // second 700 and disqualifies 800.
                                dtLote.DefaultView.Sort = "vl_lote asc";
                                Double count = 0;
                                for (int k = 0; k < dtLote.DefaultView.Count; k++)
                                {
                                    // The view filter is set from the lot row before the
                                    // empty-document check, so it is in place for whichever branch
                                    // writes statuses.
                                    dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() + "' and nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                                    if (k < 3) //terceiro colocado
                                    {
                                        nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                        && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                        if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                        {
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                dt.DefaultView[x]["tp_situacao"] = "2";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "2";
                                        }
                                        // count is updated at every one of the first three places,
                                        // so after the loop passes place three it holds the
                                        // third-place total used for tie checks.
                                        count = Double.Parse(dtLote.DefaultView[k]["vl_lote"].ToString());
                                    }
                                    else
                                    {
                                        Double atual = Double.Parse(dtLote.DefaultView[k]["vl_lote"].ToString());
                                        if (atual == count)
                                        {
                                            nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                            && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                            if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "2";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "2";
                                            }
                                        }
                                        else if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                        {
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Desclassificado";
                                                dt.DefaultView[x]["tp_situacao"] = "3";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Desclassificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "3";
                                        }
                                    }
                                    // Each supplier's edits are committed before moving to the
                                    // next place.
                                    dt.AcceptChanges();
                                }
                            }
                            // Both tables are committed after each lot so the next lot's filters
                            // and sorts read settled rows.
                            dt.AcceptChanges();
                            dtLote.AcceptChanges();
                            // DtFornecedorPropostaLote receives dtLote on every pass. It is the
                            // same object each time, so after the last lot it holds the statuses
                            // of all lots.
                            DtFornecedorPropostaLote = dtLote;
                        }
                        #endregion
                        break;
                    #endregion

                    #region Maior Desconto
                    // Mode "2" repeats mode "1" step for step on lot totals; its only addition is
                    // the progress detail naming the lot being ranked. The two modes stay alike
                    // only if a rule change is made in both.
                    case "2":
                        //Limpando a Situacao
                        dt.DefaultView.RowFilter = "";
                        // Statuses are reset on every row first, for the same reason as in mode
                        // "1": earlier results must not survive.
                        for (int i = dt.DefaultView.Count - 1; i >= 0; i--)
                        {
                            dt.DefaultView[i]["ds_situacao"] = "";
                            dt.DefaultView[i]["tp_situacao"] = "";
                        }
                        //Identificando itens Sem Proposta
                        hashLoteLance.Clear();
                        // Zero-priced rows are marked "Sem Proposta", and each supplier/lot pair
                        // with such a row is recorded once for the partial-quote check.
                        dt.DefaultView.RowFilter = "vl_unitario = 0";
                        for (int x = 0; x < dt.DefaultView.Count; x++)
                        {
                            dt.DefaultView[x]["ds_situacao"] = "Sem Proposta";
                            dt.DefaultView[x]["tp_situacao"] = "1";

                            string chaveFornecedorLote = dt.DefaultView[x]["nu_cnpjcpffornecredor"].ToString() + "|" + dt.DefaultView[x]["nu_lote"].ToString();
                            if (!hashLoteLance.ContainsKey(chaveFornecedorLote))
                            {
                                hashLoteLance.Add(chaveFornecedorLote, new string[] { dt.DefaultView[x]["nu_cnpjcpffornecredor"].ToString(), dt.DefaultView[x]["nu_lote"].ToString() });
                            }
                        }
                        dt.AcceptChanges();

                        //Identificando as empresas que não cotou todos os itens do Lote
                        dt.DefaultView.RowFilter = "tp_situacao <> '1'";
                        // A supplier that priced some but not all items of a lot loses the whole
                        // lot, including its priced rows; one that priced none stays "1".
                        foreach (DictionaryEntry entry in hashLoteLance)
                        {
                            string[] par = (string[])entry.Value;
                            if (dt.Select("nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "' and vl_unitario <> 0").GetLength(0) > 0
                                    && dt.Select("nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "' and vl_unitario = 0").GetLength(0) > 0)
                            {
                                dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + par[0] + "' and nu_lote = '" + par[1] + "'";
                                for (int z = 0; z < dt.DefaultView.Count; z++)
                                {
                                    dt.DefaultView[z]["tp_situacao"] = "3";
                                    dt.DefaultView[z]["ds_situacao"] = "Desclassificado";
                                }
                            }
                        }
                        dt.AcceptChanges();

                        #region Validar os Lotes que não puderem ser exequíveis
                        //Obtendo a tabela de Fornecedor/Proposta/Lote
                        dtLote = ObterLotePorFornecedor(dt, false);

                        nu_cnpjcpf = string.Empty;
                        hashLoteLance.Clear();
                        // Each distinct lot number drives one pass for the minimum and one pass
                        // for the ranking.
                        auxDistLote = Funcoes.SelectDistinct(dt, "nu_lote", "nu_lote");
                        for (int n = 0; n < auxDistLote.Rows.Count; n++)
                        {
                            dtLote.DefaultView.RowFilter = "nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                            for (int j = 0; j < dtLote.DefaultView.Count; j++)
                            {
                                nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[j]["nu_cnpjcpffornecredor"].ToString())
                                                && dtLote.DefaultView[j]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                {
                                    // The first supplier with a document seeds the lot minimum and
                                    // later totals replace it only when lower.
                                    double vlTotalLote = Convert.ToDouble(dtLote.DefaultView[j]["vl_lote"].ToString());
                                    if (!hashLoteLance.ContainsKey(auxDistLote.Rows[n]["nu_lote"].ToString())
                                            && !hashLoteLance.ContainsKey(vlTotalLote))
                                    {
                                        hashLoteLance.Add(auxDistLote.Rows[n]["nu_lote"].ToString(), vlTotalLote);
                                    }
                                    else
                                    {
                                        if (vlTotalLote < Convert.ToDouble(hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()]))
                                        {
                                            hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()] = vlTotalLote;
                                        }
                                    }
                                }
                            }
                        }
                        for (int n = 0; n < auxDistLote.Rows.Count; n++)
                        {
                            // The progress detail shows the lot currently being ranked.
                            progresso.Detail = "Classificando o Lote: " + auxDistLote.Rows[n]["nu_lote"].ToString();
                            dtLote.DefaultView.RowFilter = "nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                            // Same margin rule as mode "1": more than three suppliers and more
                            // than three within 110% of the lot minimum select the margin-based
                            // ranking.
                            if (dtLote.DefaultView.Count > 3 && dtLote.DefaultView.ToTable().Select("vl_lote <= " + (Convert.ToDouble(hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()]) * 1.1).ToString().Replace(",", ".")).GetLength(0) > 3)
                            {
                                dtLote.DefaultView.Sort = "vl_lote asc";
                                double smallCount = 0;
                                // countLowest starts at three places and grows by one on each tie
                                // among the top places, so equal totals do not push a supplier
                                // out.
                                int countLowest = 3;
                                for (int k = 0; k < dtLote.DefaultView.Count; k++)
                                {
                                    nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                    && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                    if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                    {
                                        // dt's view covers every item row of this supplier in the
                                        // lot, so each of them receives the lot-level status.
                                        dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() + "' and nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                                        if (k < countLowest) //terceiro colocado
                                        {
                                            Double count = Convert.ToDouble(dtLote.DefaultView[k]["vl_lote"].ToString());
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                dt.DefaultView[x]["tp_situacao"] = "2";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "2";

                                            if (count == smallCount)
                                                countLowest++;
                                            smallCount = count;
                                        }
                                        else
                                        {
                                            Double atual = Convert.ToDouble(dtLote.DefaultView[k]["vl_lote"].ToString());
                                            // Beyond the top places a total is kept when it equals
                                            // the last top total or lies within 10% of the
                                            // minimum; otherwise it is disqualified.
                                            if (atual == smallCount || atual <= Convert.ToDouble(hashLoteLance[auxDistLote.Rows[n]["nu_lote"].ToString()]) * 1.1)
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "2";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "2";
                                            }
                                            else
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Desclassificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "3";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Desclassificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "3";
                                            }
                                        }
                                    }
                                }
                                dt.AcceptChanges();
                            }
                            else
                            {
                                // Fallback ranking: the three cheapest totals are classified, and
                                // later suppliers only if they tie the third-place total.
                                dtLote.DefaultView.Sort = "vl_lote asc";
                                Double count = 0;
                                for (int k = 0; k < dtLote.DefaultView.Count; k++)
                                {
                                    dt.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() + "' and nu_lote = '" + auxDistLote.Rows[n]["nu_lote"].ToString() + "'";
                                    if (k < 3) //terceiro colocado
                                    {
                                        nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                        && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                        if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                        {
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                dt.DefaultView[x]["tp_situacao"] = "2";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "2";
                                        }
                                        // count tracks the total at the most recent of the first
                                        // three places; later rows are compared with it.
                                        count = Double.Parse(dtLote.DefaultView[k]["vl_lote"].ToString());
                                    }
                                    else
                                    {
                                        Double atual = Double.Parse(dtLote.DefaultView[k]["vl_lote"].ToString());
                                        // Only an exact tie with the third-place total keeps a
                                        // supplier beyond place three.
                                        if (atual == count)
                                        {
                                            nu_cnpjcpf = (!String.IsNullOrEmpty(dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                            && dtLote.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dtLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                            if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                            {
                                                for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                                {
                                                    dt.DefaultView[x]["ds_situacao"] = "Classificado";
                                                    dt.DefaultView[x]["tp_situacao"] = "2";
                                                }
                                                dtLote.DefaultView[k]["ds_situacao"] = "Classificado";
                                                dtLote.DefaultView[k]["tp_situacao"] = "2";
                                            }
                                        }
                                        else if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                        {
                                            for (int x = dt.DefaultView.Count - 1; x >= 0; x--)
                                            {
                                                dt.DefaultView[x]["ds_situacao"] = "Desclassificado";
                                                dt.DefaultView[x]["tp_situacao"] = "3";
                                            }
                                            dtLote.DefaultView[k]["ds_situacao"] = "Desclassificado";
                                            dtLote.DefaultView[k]["tp_situacao"] = "3";
                                        }
                                    }
                                    dt.AcceptChanges();
                                }
                            }
                            dt.AcceptChanges();
                            dtLote.AcceptChanges();
                            // The lot table with its statuses is exposed on
                            // DtFornecedorPropostaLote for use outside this method.
                            DtFornecedorPropostaLote = dtLote;
                        }
                        #endregion
                        break;
                    #endregion

                    #region Global
                    // Mode "3" ranks per item on vl_unitario instead of lot totals. It does not
                    // clear earlier statuses and does not run the partial-lot check; only
                    // zero-priced rows are set to "1" up front.
                    case "3":
                        dt.DefaultView.RowFilter = "vl_unitario = 0";
                        for (int x = 0; x < dt.DefaultView.Count; x++)
                        {
                            dt.DefaultView[x]["tp_situacao"] = "1";
                            dt.DefaultView[x]["ds_situacao"] = "Sem Proposta";
                        }
                        dt.AcceptChanges();
                        
                        nu_cnpjcpf = string.Empty;
                        // auxLote drives one ranking group per distinct nu_ordem. The group filter
                        // also reads sq_produto and fl_reservadoEppMe from that row.
                        auxLote = Funcoes.SelectDistinct(dt, "nu_ordem", "nu_ordem");
                        for (int i = 0; i < auxLote.Rows.Count; i++)
                        {
                            progresso.Detail = "Classificando o item: " + auxLote.Rows[i]["nu_ordem"].ToString();
                            // tp_situacao <> '1' keeps zero-priced rows out of the group, so they
                            // neither set the minimum nor take a place. Matching on
                            // fl_reservadoEppMe ranks reserved and open quotas of the same product
                            // separately.
                            dt.DefaultView.RowFilter = "tp_situacao <> '1' and sq_produto = '" + auxLote.Rows[i]["sq_produto"].ToString() + "' and fl_reservadoEppMe = '" + auxLote.Rows[i]["fl_reservadoEppMe"].ToString() + "'";
                            // The minimum is reset for each item so one item's low price does not
                            // carry into the next.
                            vl_lote = 999999999;
                            for (int j = 0; j < dt.DefaultView.Count; j++)
                            {
                                nu_cnpjcpf = (!String.IsNullOrEmpty(dt.DefaultView[j]["nu_cnpjcpffornecredor"].ToString())
                                                && dt.DefaultView[j]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dt.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                {
                                    // The group's lowest unit price among rows with a supplier
                                    // document becomes the base for the 10% margin.
                                    double vlUnitario = Convert.ToDouble(dt.DefaultView[j]["vl_unitario"].ToString());
                                    if (vlUnitario < vl_lote)
                                        vl_lote = vlUnitario;
                                }
                            }
                            dt.DefaultView.Sort = "vl_unitario asc";
                            // Same margin rule on unit prices. Example: minimum 10 gives a margin
                            // of about 11; prices 10, 10.5, 10.8, 11 and 12 put four inside the
                            // margin, so this branch runs and only 12 is disqualified.
                            if (dt.DefaultView.Count > 3 && dt.DefaultView.ToTable().Select("vl_unitario <= " + (vl_lote * 1.1).ToString().Replace(",", ".")).GetLength(0) > 3)
                            {
                                // In this branch order does not matter, because each row is judged
                                // only against the margin, not by its place.
                                for (int j = dt.DefaultView.Count - 1; j >= 0; j--)
                                {
                                    nu_cnpjcpf = (!String.IsNullOrEmpty(dt.DefaultView[j]["nu_cnpjcpffornecredor"].ToString())
                                                    && dt.DefaultView[j]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dt.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                    if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                    {
                                        Double atual = Convert.ToDouble(dt.DefaultView[j]["vl_unitario"].ToString());
                                        if (atual > (vl_lote * 1.1))
                                        {
                                            dt.DefaultView[j]["ds_situacao"] = "Desclassificado";
                                            dt.DefaultView[j]["tp_situacao"] = "3";
                                        }
                                        else
                                        {
                                            dt.DefaultView[j]["ds_situacao"] = "Classificado";
                                            dt.DefaultView[j]["tp_situacao"] = "2";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Fallback ranking: three places, each tie with the previous price
                                // adding one more place. Example: 5, 7, 7, 9, 9 classifies all
                                // five, because the second 7 raises countLowest to 4, the first 9
                                // takes place four and the second 9 ties it.
                                dt.DefaultView.Sort = "vl_unitario asc";
                                Double count = 0;
                                int countLowest = 3;
                                for (int k = 0; k < dt.DefaultView.Count; k++)
                                {
                                    if (k < countLowest)
                                    {
                                        nu_cnpjcpf = (!String.IsNullOrEmpty(dt.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                        && dt.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dt.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                        if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                        {
                                            dt.DefaultView[k]["ds_situacao"] = "Classificado";
                                            dt.DefaultView[k]["tp_situacao"] = "2";
                                        }
                                        // count starts at zero, and zero-priced rows are filtered
                                        // out, so the first row does not count as a tie.
                                        if (Double.Parse(dt.DefaultView[k]["vl_unitario"].ToString()) == count)
                                            countLowest++;
                                        count = Double.Parse(dt.DefaultView[k]["vl_unitario"].ToString());
                                    }
                                    else
                                    {
                                        Double atual = Double.Parse(dt.DefaultView[k]["vl_unitario"].ToString());
                                        // Beyond the places a row is classified only when its
                                        // price equals the last place's price.
                                        if (atual == count)
                                        {
                                            nu_cnpjcpf = (!String.IsNullOrEmpty(dt.DefaultView[k]["nu_cnpjcpffornecredor"].ToString())
                                                            && dt.DefaultView[k]["nu_cnpjcpffornecredor"] != DBNull.Value) ? dt.DefaultView[k]["nu_cnpjcpffornecredor"].ToString() : string.Empty;
                                            if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                            {
                                                dt.DefaultView[k]["ds_situacao"] = "Classificado";
                                                dt.DefaultView[k]["tp_situacao"] = "2";
                                            }
                                        }
                                        else
                                        {
                                            // Any other priced row with a supplier document is
                                            // disqualified.
                                            if (!String.IsNullOrEmpty(nu_cnpjcpf))
                                            {
                                                dt.DefaultView[k]["ds_situacao"] = "Desclassificado";
                                                dt.DefaultView[k]["tp_situacao"] = "3";
                                            }
                                        }
                                    }
                                }
                            }
                            // Each item's edits are committed before the next item's filter is
                            // applied.
                            dt.AcceptChanges();
                        }
                        break;
                    #endregion
                }
            }
            // The same dt instance is returned, edited in place; callers holding a reference to it
            // already see the new statuses.
            return dt;
        }

        /// <summary>
        /// Obtem lote por fornecedor
        /// </summary>
        /// <param name="dtProposta">Tabela de Propostas</param>
        /// <param name="paraRank">Verifica se o objeto é passado para o classificador de fornecedores</param>
        /// <returns></returns>
        private DataTable ObterLotePorFornecedor(DataTable dtProposta, bool paraRank)
        {
            // nu_lote is typed Int32 and vl_lote Double so that the caller's sort "vl_lote asc"
            // and filter "vl_lote <= x" compare numerically rather than as text.
            DataTable dtResultado = new DataTable();
            dtResultado.Columns.Add(new DataColumn("nu_cnpjcpffornecredor"));
            dtResultado.Columns.Add(new DataColumn("nm_forneCredor"));
            dtResultado.Columns.Add(new DataColumn("nu_lote", System.Type.GetType("System.Int32")));
            dtResultado.Columns.Add(new DataColumn("tp_situacao"));
            dtResultado.Columns.Add(new DataColumn("ds_situacao"));
            dtResultado.Columns.Add(new DataColumn("fl_reservadoEppME"));
            dtResultado.Columns.Add(new DataColumn("vl_lote", System.Type.GetType("System.Double")));

            // Only suppliers with at least one priced row in a lot get a lot row; a supplier who
            // quoted nothing in the lot is left out.
            dtProposta.DefaultView.RowFilter = "vl_unitario > 0";

            // ToTable(true, ...) returns distinct combinations of document, lot, name and flag, so
            // a supplier listed with two different names or flags in the same lot yields two rows.
            DataTable dtAux = dtProposta.DefaultView.ToTable(true, new String[] { "nu_cnpjcpffornecredor", "nu_lote", "nm_forneCredor", "fl_reservadoEppMe" });
            for (int i = 0; i < dtAux.Rows.Count; i++)
            {
                // This filter does not repeat vl_unitario > 0, so zero-priced items are read too
                // but add nothing to the sum.
                dtProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor = '" + dtAux.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "' and nu_lote = '" + dtAux.Rows[i]["nu_lote"].ToString() + "'";
                double vl_lote = 0;
                string tp_situacao = "";
                for (int j = 0; j < dtProposta.DefaultView.Count; j++)
                {
                    // tp_situacao ends up as the status of the last row in view order, which is
                    // the one copied when paraRank is true.
                    tp_situacao = dtProposta.DefaultView[j]["tp_situacao"].ToString();
                    // The lot total is the sum of unit price times quantity over the pair's rows.
                    // Example: 10 × 3 plus 5 × 4 gives 50.
                    vl_lote = vl_lote + (double.Parse(dtProposta.DefaultView[j]["vl_unitario"].ToString()) * double.Parse(dtProposta.DefaultView[j]["qt_itemLicitacao"].ToString()));
                }
                DataRow drResultado = dtResultado.NewRow();
                drResultado["nu_cnpjcpffornecredor"] = dtAux.Rows[i]["nu_cnpjcpffornecredor"].ToString();
                drResultado["nm_forneCredor"] = dtAux.Rows[i]["nm_forneCredor"].ToString();
                drResultado["nu_lote"] = dtAux.Rows[i]["nu_lote"].ToString();
                drResultado["fl_reservadoEppMe"] = dtAux.Rows[i]["fl_reservadoEppMe"].ToString();
                drResultado["vl_lote"] = vl_lote;
                // With paraRank true the status is copied and mapped to the labels "Sem proposta",
                // "Classificada" or "Desclassificada", and any other code gives an empty label.
                // With paraRank false both status columns are left empty.
                if (paraRank)
                {
                    drResultado["tp_situacao"] = tp_situacao;
                    drResultado["ds_situacao"] = (tp_situacao == "1") ? "Sem proposta"
                                                    : (tp_situacao == "2") ? "Classificada"
                                                        : (tp_situacao == "3") ? "Desclassificada" : "";
                }
                dtResultado.Rows.Add(drResultado);
            }
            // dtProposta's DefaultView.RowFilter is left on the last supplier/lot pair, so callers
            // must set their own filter before reading the proposal view again.
            return dtResultado;
        }
    }
}
