/*
 * Runs the automatic reclassification of a bid's proposals, either item by item or by lot/global,
 * and the grid, tree and filter helpers the screen uses. ReclassificarItensLotes walks one
 * supplier's proposals. For each one it simulates a grid click to select the row, then ObterRank
 * and OrdernarRank filter and sort DtRank. It then marks each ranked supplier as classified ("2")
 * or disqualified ("3") through AjustarClassificacao, which writes the status into the proposal
 * tables and saves it. Each step relies on the shared DefaultView.RowFilter and Sort of these
 * tables, so the order of calls determines which rows the next step sees.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using _ixvivex;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmPregao : Office2007Form
    {
        #region Inicializador
        enum TipoClassificacao
        {
            ITEM,
            LOTE,
            GLOBAL
        }
        #endregion

        #region Executar
        /// <summary>
        /// For the lot/global case, the loop walks DtFornecedorPropostaLote's view.
        /// AjustarClassificacao saves and restores that view's filter, so the loop keeps seeing
        /// this supplier's lots.
        /// </summary>
        private void ReclassificarItensLotes(string nuCnpjCpfForneCredor)
        {
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE) // Lote e Global
            {
                // The CNPJ/CPF is concatenated unquoted into the filter, so it must not contain a
                // single quote.
                DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "'"; //seleciona lotes selecionados pelo fornecedor

                gvFornecedorPropostaLoteGlobal.ClearSelection();
                progresso.Max = DtFornecedorPropostaLote.DefaultView.Count;

                int auxRow = 0;
                for (int i = 0; i < DtFornecedorPropostaLote.DefaultView.Count; i++)
                {
                    // Rows whose status is "1" are skipped; all others are re-ranked and
                    // re-judged.
                    if (!DtFornecedorPropostaLote.DefaultView[i]["tp_situacao"].ToString().Equals("1")) //desconsidera já desclassificados
                    {
                        auxRow = i;

                        DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, auxRow);
                        // The simulated click selects the row and sets a rank filter that includes
                        // fl_reservadoEppMe; ObterRank then replaces it with a filter on the lot
                        // alone.
                        gvFornecedorProposta_CellClick(this, e);

                        ObterRank(DtFornecedorPropostaLote.DefaultView[i]["nu_lote"].ToString());

                        //Contador para obedecer o limite de 3 cotações por lote conforme art 13
                        int contadorQuantCotacao = 0;
                        double vl_propostaAnt = 0;
                        double vl_proposta = 0;
                        string tp_situacao = "";
                        string observacao = "";
                        // DtRank is sorted ascending by OrdernarRank, so row 0 holds the lowest
                        // proposal. This assumes the rank has at least one row for the lot.
                        double vl_cotVencedora = double.Parse(DtRank.DefaultView[0]["vl_proposta"].ToString());
                        for (int j = 0; j < DtRank.DefaultView.Count; j++)
                        {
                            vl_proposta = double.Parse(DtRank.DefaultView[j]["vl_proposta"].ToString());
                            tp_situacao = DtRank.DefaultView[j]["tp_situacao"].ToString();
                            observacao = ObterObservacao(DtRank.DefaultView[j]["nm_forneCredor"].ToString());

                            // A supplier is classified when it has no observation and either fewer
                            // than 3 distinct values have been counted, or its value ties the
                            // previous one, or it is within 10% of the lowest. Example with values
                            // 100, 105, 108, 115 and 120: the first three are classified and the
                            // count reaches 3. 115 is new and above 110, so it and 120 get "3". A
                            // fourth value of 109 would be classified.
                            if ((observacao == "") &&
                                (!((contadorQuantCotacao >= 3) && (vl_propostaAnt != vl_proposta)) || (vl_proposta <= (vl_cotVencedora * 1.1))))
                            {
                                // Only a new distinct value adds to the count, so tied proposals
                                // share one of the three places.
                                if (vl_propostaAnt != vl_proposta) contadorQuantCotacao++;

                                tp_situacao = "2";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para habilitado
                                progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_lote"].ToString(), tp_situacao);
                                // Progress follows the outer proposal index i, not the rank
                                // position j.
                                progresso.Value = (i + 1);
                            }
                            else if ((observacao == "") && (!((contadorQuantCotacao >= 3) && (vl_propostaAnt != vl_proposta)) || (vl_proposta <= (vl_cotVencedora * 1.1))))
                            {
                                contadorQuantCotacao++;
                                tp_situacao = "2";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para habilitado
                                progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_lote"].ToString(), tp_situacao);
                                progresso.Value = (i + 1);
                            }
                            else
                            {
                                // Reached when the supplier has an observation, or when it is past
                                // the third distinct value and more than 10% above the lowest.
                                tp_situacao = "3";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para desabilitado
                                progresso.Detail = "Desclassificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_lote"].ToString(), tp_situacao);
                                progresso.Value = (i + 1);
                            }
                        }
                    }
                }
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                // For the item case, the loop walks DtFornecedorProposta's view. In this mode
                // AjustarClassificacao restores that view's filter after each change, which keeps
                // the loop's row set stable.
                DtFornecedorProposta.DefaultView.RowFilter = "nu_CnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "'"; //seleciona itens selecionados pelo fornecedor

                gvFornecedorProposta.ClearSelection();
                progresso.Max = DtFornecedorProposta.DefaultView.Count;

                int auxRow = 0;
                for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                {
                    if (!DtFornecedorProposta.DefaultView[i]["tp_situacao"].ToString().Equals("1")) //desconsidera já desclassificados
                    {
                        auxRow = i;

                        DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, auxRow);
                        gvFornecedorProposta_CellClick(this, e);

                        // The rank is keyed by the item's nu_ordem instead of nu_lote; the rest of
                        // the loop applies the same rules as the lot branch.
                        ObterRank(DtFornecedorProposta.DefaultView[i]["nu_ordem"].ToString());

                        //Contador para obedecer o limite de 3 cotações por lote conforme art 13
                        int contadorQuantCotacao = 0;
                        double vl_propostaAnt = 0;
                        double vl_proposta = 0;
                        string tp_situacao = "";
                        string observacao = "";
                        double vl_cotVencedora = double.Parse(DtRank.DefaultView[0]["vl_proposta"].ToString());
                        for (int j = 0; j < DtRank.DefaultView.Count; j++)
                        {
                            vl_proposta = double.Parse(DtRank.DefaultView[j]["vl_proposta"].ToString());
                            tp_situacao = DtRank.DefaultView[j]["tp_situacao"].ToString();
                            observacao = ObterObservacao(DtRank.DefaultView[j]["nm_forneCredor"].ToString());

                            if ((observacao == "") && 
                                (!((contadorQuantCotacao >= 3) && (vl_propostaAnt != vl_proposta)) || (vl_proposta <= (vl_cotVencedora * 1.1))))
                            {
                                if (vl_propostaAnt != vl_proposta) contadorQuantCotacao++;
                                
                                tp_situacao = "2";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para habilitado
                                progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_ordem"].ToString(), tp_situacao);
                                progresso.Value = (i + 1);
                            }
                            else if ((observacao == "") && (!((contadorQuantCotacao >= 3) && (vl_propostaAnt != vl_proposta)) || (vl_proposta <= (vl_cotVencedora * 1.1))))
                            {
                                contadorQuantCotacao++;
                                tp_situacao = "2";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para habilitado
                                progresso.Detail = "Classificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_ordem"].ToString(), tp_situacao);
                                progresso.Value = (i + 1);
                            }
                            else
                            {
                                tp_situacao = "3";
                                vl_propostaAnt = vl_proposta;

                                //mudança de status para desabilitado
                                progresso.Detail = "Desclassificando o fornecedor: " + getNomeFornecedor(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString());
                                AjustarClassificacao(DtRank.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString(), DtRank.DefaultView[j]["nu_ordem"].ToString(), tp_situacao);
                                progresso.Value = (i + 1);
                            }  
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns "Indefinido" when no proposal row has the given CNPJ/CPF; otherwise it returns
        /// the name from the first match.
        /// </summary>
        private string getNomeFornecedor(string nuCnpj)
        {
            string resultado = "Indefinido";

            if (DtFornecedorProposta.Select("nu_CnpjCpfForneCredor = '" + nuCnpj + "'").GetLength(0) > 0)
            {
                resultado = DtFornecedorProposta.Select("nu_CnpjCpfForneCredor = '" + nuCnpj + "'")[0]["nm_forneCredor"].ToString();
            }
            return resultado;
        }

        /// <summary>
        /// itemLote is a lot number in lot/global mode and an item order in item mode. Every call
        /// ends with GravarDados, so each status change is saved immediately.
        /// </summary>
        private void AjustarClassificacao(string nuCnpjCpfForneCredor, string itemLote, string tpSituacao)
        {
            // Classificação: Global ou Lote
            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                //Itens do Lote ou Global
                DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + itemLote + "' and nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "'";

                // In lot/global mode, all of the supplier's item rows in the lot get the new
                // status. DtFornecedorProposta's filter is left pointing at that lot and supplier.
                for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                {
                    DtFornecedorProposta.DefaultView[i]["tp_situacao"] = tpSituacao;
                    DtFornecedorProposta.DefaultView[i]["ds_situacao"] = tpSituacao == "2" ? "Classificada" : "Desclassificada";
                    // AcceptChanges after each row commits the edit, so the rows are left
                    // unmodified before GravarDados runs.
                    DtFornecedorProposta.AcceptChanges();
                }

                // Lotes do Pregão
                string filtroLote = DtFornecedorPropostaLote.DefaultView.RowFilter;
                // The lot table's current filter is saved first and restored below, because
                // ReclassificarItensLotes is iterating that same view.
                DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_lote = '" + itemLote + "' and nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "'";

                for (int i = 0; i < DtFornecedorPropostaLote.DefaultView.Count; i++)
                {
                    DtFornecedorPropostaLote.DefaultView[i]["tp_situacao"] = tpSituacao;
                    DtFornecedorPropostaLote.DefaultView[i]["ds_situacao"] = tpSituacao == "2" ? "Classificada" : "Desclassificada";
                    DtFornecedorPropostaLote.AcceptChanges();
                }
                DtFornecedorPropostaLote.DefaultView.RowFilter = filtroLote;
            }
            // Clasificação: Item
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                // Itens do Pregão
                string filtroItem = DtFornecedorProposta.DefaultView.RowFilter;
                DtFornecedorProposta.DefaultView.RowFilter = "nu_ordem = '" + itemLote + "' and nu_cnpjCpfForneCredor = '" + nuCnpjCpfForneCredor + "'";

                if (DtFornecedorProposta.DefaultView.Count > 0)
                {
                    // In item mode only the first matching row is updated, which assumes one
                    // proposal per item and supplier.
                    DtFornecedorProposta.DefaultView[0]["tp_situacao"] = tpSituacao;
                    DtFornecedorProposta.DefaultView[0]["ds_situacao"] = tpSituacao == "2" ? "Classificada" : "Desclassificada";
                    DtFornecedorProposta.AcceptChanges();
                }
                DtFornecedorProposta.DefaultView.RowFilter = filtroItem;
            }
            GravarDados();
        }

        private void gvFornecedorProposta_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the context menu only for a right click on a real cell, and only while no
            // closing date is shown.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                if (lblDataEncerramento.Text.Equals(""))
                {
                    (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    Rectangle r = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    // The menu is placed at the click point by offsetting the mouse position,
                    // which is relative to the cell, by the cell's rectangle in the grid.
                    contextMenuStrip.Show((sender as DataGridView), r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        #endregion

        #region Processar

        private void mskLicitacao_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the number sets the Tag from "" to this text.
            mskLicitacao.Tag = "Número da Licitação";
        }

        private void pnPartida_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics,
                e.ClipRectangle,
                Color.FromArgb(101, 147, 207),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                1,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                1,
                ButtonBorderStyle.Solid);
        }

        private void tvFornecedor_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
        }

        private void tvFornecedor_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both proposal grids and by the simulated clicks in ReclassificarItensLotes and
        /// gvFornecedorProposta_KeyDown. Negative or past-the-end row indexes, and an empty rank,
        /// are ignored.
        /// </summary>
        private void gvFornecedorProposta_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Verifica se seleciona por Item ou por Lote
            if (e.RowIndex >= 0 && Classificacao == TipoClassificacao.ITEM)
            {
                if (gvFornecedorProposta.Rows.Count > 0 && e.RowIndex < gvFornecedorProposta.Rows.Count && DtRank != null && DtRank.Rows.Count > 0)
                {
                    gvFornecedorProposta.Rows[e.RowIndex].Selected = true;

                    lblRank.Text = "Rank de Classificação :: " +
                                    gvFornecedorProposta.Rows[e.RowIndex].Cells["nu_ordem"].Value.ToString() + " - " +
                                    gvFornecedorProposta.Rows[e.RowIndex].Cells["nm_produto"].Value.ToString();

                    // Filters the rank to the clicked item and to the same fl_reservadoEppMe flag
                    // as the proposal, so reserved and open participants are ranked apart. The
                    // values are unquoted, so they must be numeric or boolean text.
                    DtRank.DefaultView.RowFilter = "nu_ordem = " + gvFornecedorProposta.Rows[e.RowIndex].Cells["nu_ordem"].Value.ToString() +
                                                    " and fl_reservadoEppMe = " + gvFornecedorProposta.Rows[e.RowIndex].Cells["fl_reservadoEppMe"].Value.ToString();

                    lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();

                    //Ranquear os itens
                    OrdernarRank();
                }
            }
            else if (e.RowIndex >= 0 && tpClassificacao != "3") // LOTE ou GLOBAL
            {
                if (gvFornecedorPropostaLoteGlobal.Rows.Count > 0 && e.RowIndex < gvFornecedorPropostaLoteGlobal.Rows.Count && DtRank != null && DtRank.Rows.Count > 0)
                {
                    gvFornecedorPropostaLoteGlobal.Rows[e.RowIndex].Selected = true;
                    lblRank.Text = "Rank de Classificação :: Lote - " + gvFornecedorPropostaLoteGlobal.Rows[e.RowIndex].Cells["nu_LoteGlobal"].Value.ToString();

                    DtRank.DefaultView.RowFilter = "nu_lote = " + gvFornecedorPropostaLoteGlobal.Rows[e.RowIndex].Cells["nu_LoteGlobal"].Value.ToString() +
                                                   " and fl_reservadoEppMe = " + gvFornecedorPropostaLoteGlobal.Rows[e.RowIndex].Cells["fl_reservadoEppMeLote"].Value.ToString();

                    lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();

                    //Ranquear os itens
                    OrdernarRank();
                }
            }
        }

        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }

        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    // Resetting to white restores the alternating background: odd rows turn
                    // Lavender, except in a grid named "gvDocumento".
                    grd.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 && grd.Name != "gvDocumento" ? Color.Lavender : Color.White;
                }
            }
        }

        private void gvFornecedorProposta_KeyDown(object sender, KeyEventArgs e)
        {
            int indexNext = Classificacao == TipoClassificacao.ITEM ? gvFornecedorProposta.CurrentRow.Index : gvFornecedorPropostaLoteGlobal.CurrentRow.Index;
            int columnIndex = Classificacao == TipoClassificacao.ITEM ? gvFornecedorProposta.CurrentCell.ColumnIndex : gvFornecedorPropostaLoteGlobal.CurrentCell.ColumnIndex;
            int minIndex = 0, maxIndex = 0, totalRow = 0;

            DataGridView grd = Classificacao == TipoClassificacao.ITEM ? gvFornecedorProposta : gvFornecedorPropostaLoteGlobal;
            
            totalRow = grd.RowCount;

            // By operator precedence, Up always passes while Down also needs the bounds check. Up
            // on row 0 yields -1 and Down on the last row yields RowCount;
            // gvFornecedorProposta_CellClick ignores both.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down && indexNext < totalRow && indexNext >= minIndex)
            {
                indexNext = e.KeyCode == Keys.Up ? indexNext - 1 : indexNext + 1;

                DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(columnIndex, indexNext);
                gvFornecedorProposta_CellClick(this, e1);
            }
            else return;
        }

        /// <summary>
        /// Builds an accent-insensitive RowFilter on dt. For each field beginning with "nm_" or
        /// "ds_" it adds a companion column with the suffix "AI", holding the lowercased value
        /// passed through RemoverAcentos. The filter text is then rewritten to use those columns.
        /// </summary>
        public static void Filter(string filtros, DataTable dt)
        {
            filtros = RemoverAcentos(filtros);
            string tmpfiltro = string.Copy(filtros);
            string[] filtrosFields = { "nm_", "ds_" };
            ArrayList campos = new ArrayList();
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i != filtrosFields.Length; )
            {
                int j = filtros.IndexOf(filtrosFields[i]);
                sb.Clear();

                if (j != -1)
                {
                    // A field name ends at the first comma or space after its prefix.
                    while (filtros[j] != ',' && filtros[j] != ' ')
                    {
                        sb.Append(filtros[j]);
                        ++j;
                    }

                    campos.Add(sb.ToString());

                    j = filtros.IndexOf(filtrosFields[i]);

                    // Removing the 3-character prefix lets the next IndexOf find the next field.
                    // Example: "nm_produto like '%a%'" yields the field "nm_produto" and leaves
                    // "produto like '%a%'", so the next search for "nm_" fails and the loop moves
                    // on to "ds_".
                    filtros = filtros.Remove(j, 3);
                }
                else
                    ++i;
            }

            string[] ret = (string[])campos.ToArray(typeof(string));

            int count = dt.Rows.Count;

            // Only the first field's companion column is checked. When it already exists, no
            // companion columns are added or refilled for any field.
            if (ret.Length > 0 && ret[0].Length > 0 && !dt.Columns.Contains(ret[0] + "AI"))
                for (int k = 0; k < ret.Length; k++)
                {
                    DataColumn col = new DataColumn(ret[k] + "AI", typeof(string));

                    dt.Columns.Add(col);

                    for (int i = 0; i < count; i++)
                    {
                        string value = RemoverAcentos(dt.Rows[i][ret[k]].ToString().ToLower());
                        dt.Rows[i][ret[k] + "AI"] = value;
                    }
                }

            for (int i = 0; i < ret.Length; i++)
            {
                // Inserts "AI" right after the first occurrence of each field name in the
                // untouched copy. In the example, the filter becomes "nm_produtoAI like '%a%'".
                int j = tmpfiltro.IndexOf(ret[i]) + ret[i].Length;
                tmpfiltro = tmpfiltro.Insert(j, "AI");
            }

            dt.DefaultView.RowFilter = tmpfiltro;
        }

        private static string RemoverAcentos(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            // Encodes the text into iso-8859-8 bytes and decodes those bytes as UTF-8; the result
            // is compared against companion column values produced the same way.
            byte[] bytes = System.Text.Encoding.GetEncoding("iso-8859-8").GetBytes(input);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// chars to escape : 
        /// []-[/+?* (,).
        /// </summary>
        public static string ReplaceEscapingValue(string value)
        {
            StringBuilder sb = new StringBuilder(value);

            string patternStr = @"([-\]\[<>\?\*\\\""/\|\~\(\)\#/=><+\%&\^\'])";

            Regex regex = new Regex(patternStr);

            // Changes the value only when it contains one of the listed characters. Backslashes
            // are doubled, "]" becomes "\]", and the whole value is wrapped in brackets. Example:
            // "a-b" becomes "[a-b]".
            if (regex.IsMatch(value))
            {
                sb.Replace(@"\", @"\\");
                sb.Replace("]", @"\]");
                sb.Insert(0, "[");
                sb.Append("]");
            }

            sb.Capacity = sb.Length;
            return sb.ToString();
        }
        #endregion

        #region Movimentacao

        private void pnDesclassificacao_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics,
                e.ClipRectangle,
                Color.FromArgb(101, 147, 207),
                2,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                2,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                2,
                ButtonBorderStyle.Solid,
                Color.FromArgb(101, 147, 207),
                2,
                ButtonBorderStyle.Solid);
        }

        public void DesclassificarProposta(string motivo)
        {
            // A disqualification is a status change to "3" with the given reason.
            AlterandoClassificacao("3", motivo);
        }

        private void ObterRank(string Key)
        {
            if (Classificacao == TipoClassificacao.ITEM)
            {
                if (gvFornecedorProposta.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0)
                {
                    // Unlike gvFornecedorProposta_CellClick, the filter here has no
                    // fl_reservadoEppMe condition, so all participants of the item are ranked
                    // together.
                    DtRank.DefaultView.RowFilter = "nu_ordem = " + Key;

                    //Ranquear os itens
                    OrdernarRank();
                }
            }
            else if (Classificacao != TipoClassificacao.ITEM)
            {
                if (gvFornecedorPropostaLoteGlobal.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0)
                {
                    DtRank.DefaultView.RowFilter = "nu_lote = " + Key;

                    //Ranquear os itens
                    OrdernarRank();
                }
            }
        }       

        private void OrdernarRank()
        {
            // Sorting the typed double column gives ascending numeric order, so position 1 is the
            // lowest proposal.
            DtRank.DefaultView.Sort = "vl_proposta";

            for (int i = 0; i < DtRank.DefaultView.Count; i++)
            {
                DtRank.DefaultView[i]["nu_ordemRank"] = (i + 1).ToString();

                // Desclassificar EPP e ME conforme art 13
                if ((i+1) > 3 && Convert.ToDouble(DtRank.DefaultView[i]["nu_percentual"].ToString()) > 10)
                {
                    DtRank.DefaultView[i]["tp_situacao"] = 3; // Desclassificado
                    DtRank.DefaultView[i]["ds_situacaoRank"] = "Desclassificado";
                }
            }
            // Commits the edits to nu_ordemRank and tp_situacao so the rank holds no pending
            // changes.
            DtRank.AcceptChanges();
        }
        #endregion

        #region Componentes
        private void pnBackground_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tvComissao_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right && ((TreeView)sender).Nodes.Count > 0)
            {
                // Handles right clicks only when the sender is the supplier tree. The node is
                // selected first, and the menu opens at the cursor only while no closing date is
                // shown.
                if ((sender as TreeView).Name == "tvFornecedor")
                {
                    tvFornecedor.SelectedNode = e.Node;
                    if (lblDataEncerramento.Text.Equals(""))
                    {
                        contextMenuStrip.Show(sender as Control, tvFornecedor.SelectedNode.TreeView.PointToClient(Cursor.Position));
                    }
                }
            }
        }

        //Eventos do pesquisador rápido
        private void findBoxItem_RowFiltered(PesquisarEventArgs p)
        {
            // Refreshes the summary after the quick search changes the visible rows.
            setResumo();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
