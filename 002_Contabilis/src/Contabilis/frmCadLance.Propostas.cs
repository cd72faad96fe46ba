/*
 * Builds the bid grid's rows from the suppliers' proposals and handles clicks and keys on that
 * grid. CarregarPropostas reads DtFornecedorProposta and, depending on Classificacao, either
 * writes each existing DtLance row's proposal total or appends a round-1 placeholder row per
 * supplier and lot or item order, then flags rows of suspended DtItem entries, binds gvLances and
 * sorts it. It and AtualizarValorLance both work by repeatedly setting RowFilter on
 * DtFornecedorProposta's shared default view and copying the result with ToTable, so that view's
 * filter changes as a side effect. gvLances_CellClick opens the floating pnLance editor over an
 * editable vl_unitario cell or shows a stored disqualification motive, and
 * txtValorLance_PreviewKeyDown moves between rows and reapplies the decimal format from
 * nudCasasDecimais.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using _ixvivex.Tauro;
using System.Drawing;
using ContabilisBusinessRules;
using System.Data.OleDb;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Fills vl_unitarioProposta for bid rows and creates missing ones. GLOBAL and LOTE totals
        /// are the sum of vl_unitario × qt_itemLicitacao over the supplier's proposal lines, so
        /// lines (10.5, 4) and (3, 2) give 42 + 6 = 48; ITEM totals are a plain sum of vl_unitario
        /// with no quantity.
        /// </summary>
        private void CarregarPropostas()
        {
            // With no proposals loaded the method leaves DtLance, the grid binding and the sort
            // untouched.
            if ((DtFornecedorProposta != null) && (DtFornecedorProposta.Rows.Count > 0))
            {
                if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    // Distinct supplier keys are taken from the view as it is filtered at this
                    // moment, which matters because the loops below overwrite that filter.
                    DataTable dtFornecedor = _ixvivex.Tauro.Funcoes.SelectDistinct(DtFornecedorProposta.DefaultView.ToTable(), "nu_cnpjcpffornecredor", "nu_cnpjcpffornecredor");

                    double TotalProposta = 0;
                    
                    // When bids already exist the GLOBAL branch only refreshes totals; suppliers
                    // with proposals but no bid row get no new row here.
                    if (DtLance.Rows.Count > 0)
                    {
                        for (int i = 0; i < DtLance.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" + DtLance.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            // Reset for each bid row, otherwise totals of earlier suppliers would
                            // accumulate into later ones.
                            TotalProposta = 0;
                            for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                            {
                                // Values are parsed from their string form, so a DBNull quantity
                                // or price becomes an empty string and double.Parse throws
                                // FormatException.
                                TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                            }

                            DtLance.Rows[i]["vl_unitarioProposta"] = TotalProposta;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dtFornecedor.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor ='" + dtFornecedor.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            TotalProposta = 0;
                            for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                            {
                                TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                            }

                            // Placeholder row for a supplier with a proposal but no bid yet: round
                            // "1", zero bid and total, null date and quantity, and the same blank
                            // 16×16 image Habilitar writes back when it clears a disqualification.
                            DataRow dr = DtLance.NewRow();
                            dr["tp_situacao"] = "";
                            dr["ds_situacao"] = "";
                            dr["ds_observacao"] = "";
                            // Rows[0] exists because each supplier key came from this same
                            // proposal table, so the filter matches at least one line.
                            dr["nu_cnpjCpfForneCredor"] = dtPropostaFornecedor.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            dr["nm_forneCredor"] = dtPropostaFornecedor.Rows[0]["nm_forneCredor"].ToString();
                            dr["vl_unitarioProposta"] = TotalProposta;
                            dr["vl_unitario"] = 0;
                            dr["vl_total"] = 0;
                            dr["dt_lance"] = DBNull.Value;
                            dr["qt_lance"] = DBNull.Value;
                            dr["nu_lote"] = dtPropostaFornecedor.Rows[0]["nu_lote"].ToString();
                            dr["nu_rodada"] = "1";
                            dr["fl_eppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True");
                            // imgEppMe picks imageList index 1 when fl_eppMe reads "True" and
                            // index 2 otherwise, so the list must hold at least three images.
                            dr["imgEppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                            dr["imgDesclassificado"] = new Bitmap(16, 16);
                            dr["sq_itemlicitacao"] = DBNull.Value;
                            DtLance.Rows.Add(dr);
                        }
                    }

                    // Marks the new and updated rows as unchanged, so they do not count as pending
                    // edits of DtLance.
                    DtLance.AcceptChanges();
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    // ToTable(true, ...) yields one row per distinct (supplier, lot) pair in the
                    // proposals.
                    DataTable dtFornecedor = DtFornecedorProposta.DefaultView.ToTable(true, "nu_cnpjcpffornecredor", "nu_lote");

                    double TotalProposta = 0;

                    if (DtLance.Rows.Count > 0)
                    {
                        // Lots that already have at least one bid row; only lots outside this list
                        // receive placeholder rows.
                        List<string> LstLotes = new List<string>();

                        for (int i = 0; i < DtLance.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + DtLance.Rows[i]["nu_lote"].ToString() + "' and nu_cnpjcpffornecredor ='" + DtLance.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            TotalProposta = 0;
                            for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                            {
                                TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                            }

                            // The total covers only the proposal lines of this row's own lot and
                            // supplier.
                            DtLance.Rows[i]["vl_unitarioProposta"] = TotalProposta;

                            if (!LstLotes.Contains(DtLance.Rows[i]["nu_lote"].ToString()))
                            {
                                LstLotes.Add(DtLance.Rows[i]["nu_lote"].ToString());
                            }
                        }

                        for (int i = 0; i < dtFornecedor.Rows.Count; i++)
                        {
                            // Adding is decided per lot, not per supplier: with bids in lot 1 and
                            // proposals for lots 1 and 2, only the lot 2 pairs are appended, and a
                            // lot 1 supplier without a bid row gets none.
                            if (!LstLotes.Contains(dtFornecedor.Rows[i]["nu_lote"].ToString()))
                            {
                                DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + dtFornecedor.Rows[i]["nu_lote"].ToString() + "' and nu_cnpjcpffornecredor ='" + dtFornecedor.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                                DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                                TotalProposta = 0;
                                for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                                {
                                    TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                                }

                                DataRow dr = DtLance.NewRow();
                                dr["tp_situacao"] = "";
                                dr["ds_situacao"] = "";
                                dr["ds_observacao"] = "";
                                dr["nu_cnpjCpfForneCredor"] = dtPropostaFornecedor.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                dr["nm_forneCredor"] = dtPropostaFornecedor.Rows[0]["nm_forneCredor"].ToString();
                                dr["vl_unitarioProposta"] = TotalProposta;
                                dr["vl_unitario"] = 0;
                                dr["vl_total"] = 0;
                                dr["dt_lance"] = DBNull.Value;
                                dr["qt_lance"] = DBNull.Value;
                                dr["nu_lote"] = dtPropostaFornecedor.Rows[0]["nu_lote"].ToString();
                                dr["nu_rodada"] = "1";
                                dr["fl_eppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                dr["imgEppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                                dr["imgDesclassificado"] = new Bitmap(16, 16);
                                dr["sq_itemlicitacao"] = DBNull.Value;
                                DtLance.Rows.Add(dr);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dtFornecedor.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + dtFornecedor.Rows[i]["nu_lote"].ToString() + "' and nu_cnpjcpffornecredor ='" + dtFornecedor.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            TotalProposta = 0;
                            for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                            {
                                TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                            }

                            DataRow dr = DtLance.NewRow();
                            dr["tp_situacao"] = "";
                            dr["ds_situacao"] = "";
                            dr["ds_observacao"] = "";
                            dr["nu_cnpjCpfForneCredor"] = dtPropostaFornecedor.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            dr["nm_forneCredor"] = dtPropostaFornecedor.Rows[0]["nm_forneCredor"].ToString();
                            dr["vl_unitarioProposta"] = TotalProposta;
                            dr["vl_unitario"] = 0;
                            dr["vl_total"] = 0;
                            dr["dt_lance"] = DBNull.Value;
                            dr["qt_lance"] = DBNull.Value;
                            dr["nu_lote"] = dtPropostaFornecedor.Rows[0]["nu_lote"].ToString();
                            dr["nu_rodada"] = "1";
                            dr["fl_eppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True");
                            dr["imgEppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                            dr["imgDesclassificado"] = new Bitmap(16, 16);
                            dr["sq_itemlicitacao"] = DBNull.Value;
                            DtLance.Rows.Add(dr);
                        }
                    }

                    DtLance.AcceptChanges();
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    // One row per distinct (supplier, item order) pair.
                    DataTable dtFornecedor = DtFornecedorProposta.DefaultView.ToTable(true, "nu_cnpjcpffornecredor", "nu_ordem");

                    double TotalProposta = 0;

                    if (DtLance.Rows.Count > 0)
                    {
                        List<string> LstOrdens = new List<string>();

                        for (int i = 0; i < DtLance.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_ordem = '" + DtLance.Rows[i]["nu_ordem"].ToString() + "' and nu_cnpjcpffornecredor ='" + DtLance.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";                            
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            TotalProposta = dtPropostaFornecedor.Rows.Count > 0 ? double.Parse(dtPropostaFornecedor.Compute("sum(vl_unitario)", "").ToString()) : 0;

                            DtLance.Rows[i]["vl_unitarioProposta"] = TotalProposta;

                            if (!LstOrdens.Contains(DtLance.Rows[i]["nu_ordem"].ToString()))
                            {
                                LstOrdens.Add(DtLance.Rows[i]["nu_ordem"].ToString());
                            }
                        }

                        for (int i = 0; i < dtFornecedor.Rows.Count; i++)
                        {
                            // As with lots, an order that already has any bid row gets no
                            // placeholder rows for other suppliers.
                            if (!LstOrdens.Contains(dtFornecedor.Rows[i]["nu_ordem"].ToString()))
                            {
                                DtFornecedorProposta.DefaultView.RowFilter = "nu_ordem = '" + dtFornecedor.Rows[i]["nu_ordem"].ToString() + "' and nu_cnpjcpffornecredor ='" + dtFornecedor.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";                            
                                DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                                TotalProposta = double.Parse(dtPropostaFornecedor.Compute("sum(vl_unitario)", "").ToString());
                                DataRow dr = DtLance.NewRow();
                                dr["tp_situacao"] = "";
                                dr["ds_situacao"] = "";
                                dr["ds_observacao"] = "";
                                dr["nu_cnpjCpfForneCredor"] = dtPropostaFornecedor.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                                dr["nm_forneCredor"] = dtPropostaFornecedor.Rows[0]["nm_forneCredor"].ToString();
                                dr["vl_unitarioProposta"] = TotalProposta;
                                dr["vl_unitario"] = 0;
                                dr["vl_total"] = 0;
                                dr["dt_lance"] = DBNull.Value;
                                dr["qt_lance"] = DBNull.Value;
                                // Item rows always carry lot "1" and keep the proposal's
                                // sq_itemlicitacao, which Habilitar later filters on in ITEM mode.
                                dr["nu_lote"] = "1";
                                dr["nu_rodada"] = "1";
                                dr["nu_ordem"] = dtPropostaFornecedor.Rows[0]["nu_ordem"].ToString();
                                dr["fl_eppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True");
                                dr["imgEppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                                dr["imgDesclassificado"] = new Bitmap(16, 16);
                                dr["sq_itemlicitacao"] = dtPropostaFornecedor.Rows[0]["sq_itemlicitacao"].ToString();
                                DtLance.Rows.Add(dr);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dtFornecedor.Rows.Count; i++)
                        {
                            DtFornecedorProposta.DefaultView.RowFilter = "nu_ordem = '" + dtFornecedor.Rows[i]["nu_ordem"].ToString() + "' and nu_cnpjcpffornecredor ='" + dtFornecedor.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";                            
                            DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();

                            TotalProposta = double.Parse(dtPropostaFornecedor.Compute("sum(vl_unitario)", "").ToString());
                            DataRow dr = DtLance.NewRow();
                            dr["tp_situacao"] = "";
                            dr["ds_situacao"] = "";
                            dr["ds_observacao"] = "";
                            dr["nu_cnpjCpfForneCredor"] = dtPropostaFornecedor.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            dr["nm_forneCredor"] = dtPropostaFornecedor.Rows[0]["nm_forneCredor"].ToString();
                            dr["vl_unitarioProposta"] = TotalProposta;
                            dr["vl_unitario"] = 0;
                            dr["vl_total"] = 0;
                            dr["dt_lance"] = DBNull.Value;
                            dr["qt_lance"] = DBNull.Value;
                            dr["nu_lote"] = "1";
                            dr["nu_rodada"] = "1";
                            dr["nu_ordem"] = dtPropostaFornecedor.Rows[0]["nu_ordem"].ToString();
                            dr["fl_eppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString();
                            dr["imgEppMe"] = dtPropostaFornecedor.Rows[0]["fl_eppMe"].ToString().Equals("True") ? new Bitmap(imageList.Images[1]) : new Bitmap(imageList.Images[2]);
                            dr["imgDesclassificado"] = new Bitmap(16, 16);
                            dr["sq_itemlicitacao"] = dtPropostaFornecedor.Rows[0]["sq_itemLicitacao"].ToString();
                            DtLance.Rows.Add(dr);
                        }
                    }

                    DtLance.AcceptChanges();
                }

                // Propagates suspension from DtItem to bids: every DtLance row of a suspended
                // order (ITEM) or lot (otherwise) gets fl_suspenso "True".
                for (int i = 0; i < DtItem.Rows.Count; i++)
                {
                    if (DtItem.Rows[i]["fl_suspenso"].ToString().Equals("1"))
                    {
                        if (Classificacao == TipoClassificacao.ITEM)
                        {
                            // The key is inserted without quotes, so the filter compares it as a
                            // number and a blank key yields an invalid filter expression.
                            DtLance.DefaultView.RowFilter = "nu_ordem = " + DtItem.Rows[i]["nu_ordem"].ToString();
                        }
                        else
                        {
                            DtLance.DefaultView.RowFilter = "nu_lote = " + DtItem.Rows[i]["nu_lote"].ToString();
                        }

                        for (int j = 0; j < DtLance.DefaultView.Count; j++)
                        {
                            // The string "True" is what gvLances_CellClick and
                            // gvLances_CellMouseClick test for to block editing and the context
                            // menu.
                            DtLance.DefaultView[j]["fl_suspenso"] = "True";                        
                        }
                    }
                }

                DtLance.AcceptChanges();
                gvLances.DataSource = DtLance;
                // Highest last bid first, then highest proposal, then highest bid; Habilitar
                // restores this same order after changing a row.
                DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";

                DtLance.AcceptChanges();
            }
        }

        /// <summary>
        /// Recomputes vl_unitarioProposta for every row of the given table using only proposal
        /// lines of lot nuLote; the parameter hides the DtLance field, so the caller picks which
        /// table is updated.
        /// </summary>
        private void AtualizarValorLance(DataTable DtLance, int nuLote)
        {
            
            double TotalProposta = 0;
            if ((DtFornecedorProposta != null) && (DtFornecedorProposta.Rows.Count > 0))
            {
                for (int i = 0; i < DtLance.Rows.Count; i++)
                {
                    // The lot number is quoted, so the filter compares it as text against nu_lote.
                    DtFornecedorProposta.DefaultView.RowFilter = "nu_lote = '" + nuLote + "' and nu_cnpjcpffornecredor ='" + DtLance.Rows[i]["nu_cnpjcpffornecredor"].ToString() + "'";
                    DataTable dtPropostaFornecedor = DtFornecedorProposta.DefaultView.ToTable();
                    TotalProposta = 0;
                    for (int j = 0; j < dtPropostaFornecedor.Rows.Count; j++)
                    {
                        TotalProposta += (double.Parse(dtPropostaFornecedor.Rows[j]["vl_unitario"].ToString()) * double.Parse(dtPropostaFornecedor.Rows[j]["qt_itemLicitacao"].ToString()));
                    }

                    DtLance.Rows[i]["vl_unitarioProposta"] = TotalProposta;
                }
            }
        }

        /// <summary>
        /// Handles three cases: a click on an editable bid cell opens pnLance, a click on the
        /// disqualification image with a stored motive shows it, and any other click goes to
        /// pnLance_Leave.
        /// </summary>
        private void gvLances_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DtLance != null && DtLance.Rows.Count > 0)
            {
                // Editing requires the bid column, a row that is not suspended, not in a closed
                // round and not in situation "4", no closing or interruption text in
                // lblDataEncerramento (btnInterromper_Click fills it and the resume path clears
                // it), and chkItemSemLance unchecked.
                if (e.ColumnIndex == gvLances.Columns["vl_unitario"].Index && e.RowIndex > -1 && !DtLance.DefaultView[e.RowIndex]["fl_suspenso"].ToString().Equals("True") && !DtLance.DefaultView[e.RowIndex]["fl_rodadaEncerrada"].ToString().Equals("True") && !DtLance.DefaultView[e.RowIndex]["tp_situacao"].ToString().Equals("4") && lblDataEncerramento.Text == "" && !chkItemSemLance.Checked)
                {
                    gvLances.CurrentCell = gvLances.Rows[e.RowIndex].Cells[gvLances.Columns["vl_unitario"].Index];
                    gvLances.CurrentRow.Selected = true;

                    pnLance.Visible = true;
                    pnLance.BringToFront();

                    Rectangle rectangle = gvLances.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                    txtValorLance.Width = gvLances[e.ColumnIndex, e.RowIndex].Size.Width;

                    // The panel grows or shrinks by the cell's difference from 91 px: a 120 px
                    // cell gives 264 + 29 = 293, an 80 px cell gives 264 − 11 = 253, and exactly
                    // 91 leaves the current width as is.
                    if (txtValorLance.Width > 91)
                    {
                        pnLance.Width = 264 + (txtValorLance.Width - 91);
                    }
                    else if (txtValorLance.Width < 91)
                    {
                        pnLance.Width = 264 - (91 - txtValorLance.Width);
                    }

                    // The panel is placed at the cell's left edge, 27 px below the top of the
                    // cell's display rectangle.
                    pnLance.Location = new Point(rectangle.Location.X, rectangle.Location.Y + 27);
                   
                    // The cell counts as empty when its value is null or is nothing but the "R$ "
                    // prefix.
                    if (gvLances.CurrentCell.Value != null && gvLances.CurrentCell.Value.ToString().Replace("R$ ", "") != "")
                    {
                        // Uses the formatted display text, strips the currency prefix and
                        // reformats it with the chosen number of decimals; under a culture with
                        // "R$ " and comma decimals, "R$ 1.234,50" with 3 places becomes
                        // "1.234,500".
                        string s = gvLances.CurrentCell.EditedFormattedValue.ToString().Replace("R$ ", "");
                        int nCasasDecimais = int.Parse(nudCasasDecimais.Value.ToString());
                        txtValorLance.CasasDecimais = nCasasDecimais;
                        txtValorLance.Text = (Convert.ToDouble(s)).ToString("C" + nCasasDecimais.ToString()).Replace("R$ ", "");
                    }
                    else
                    {
                        txtValorLance.Text = "";
                    }
                    
                    // The comparison is against the literal "0,00", so it only matches a
                    // two-decimal zero written with a comma.
                    if (txtValorLance.Text == "0,00")
                    {
                        RemoverEvento();
                        AdicionarEvento();
                    }
                    txtValorLance.Focus();
                }
                else if (e.ColumnIndex == gvLances.Columns["imgDesclassificado"].Index && e.RowIndex > -1 && !gvLances.Rows[gvLances.CurrentRow.Index].Cells["ds_motivo"].Value.ToString().Equals(""))
                {
                    // Reached for a click on the image column, but the motive check reads the
                    // grid's current row rather than e.RowIndex; the edit panel is handed to
                    // pnLance_Leave before the dialog opens.
                    pnLance_Leave(this, null);

                    frmDesclassificacao desclassificacao = new frmDesclassificacao();

                    desclassificacao.Text = desclassificacao.lblTitulo.Text = "Inabilitação";
                    desclassificacao.lblFornecedorDesc.Text = gvLances.Rows[gvLances.CurrentRow.Index].Cells["nm_forneCredor"].Value.ToString();
                    desclassificacao.txtMotivo.Text = gvLances.Rows[gvLances.CurrentRow.Index].Cells["ds_motivo"].Value.ToString();
                    // The dialog only displays the stored supplier and motive; the motive box is
                    // read-only and OK is disabled.
                    desclassificacao.txtMotivo.ReadOnly = true;
                    desclassificacao.btnOK.Enabled = false;

                    if (desclassificacao.ShowDialog() == DialogResult.OK)
                    {
                        // The view filter is saved here and restored after Inabilitar, which
                        // changes it, the same pattern btnHabilitarItemLote_Click uses around
                        // Habilitar.
                        string filtro = DtLance.DefaultView.RowFilter;
                        string nuChave = "";

                        if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
                        {
                            // The key passed to Inabilitar is the lot text for GLOBAL and LOTE and
                            // the item text for ITEM.
                            nuChave = mskLote.Text;
                        }
                        else if (Classificacao == TipoClassificacao.ITEM)
                        {
                            nuChave = mskItem.Text;
                        }

                        if (((ToolStripMenuItem)sender).Tag.ToString() == "Inabilitar")
                        {
                            Inabilitar(desclassificacao.lblFornecedorDesc.Text, desclassificacao.txtMotivo.Text, nuChave);
                        }
                        else if (((ToolStripMenuItem)sender).Tag.ToString() == "Inabilitar Todos")
                        {
                            Inabilitar(desclassificacao.lblFornecedorDesc.Text, desclassificacao.txtMotivo.Text);
                        }

                        DtLance.DefaultView.RowFilter = filtro;
                        // Runs after the filter is restored, so ObterMelhorLance sees the view as
                        // it was before the dialog.
                        ObterMelhorLance();

                    }
                }
                else
                {
                    // Any other cell click goes to pnLance_Leave.
                    pnLance_Leave(this,null);
                }
            }
        }

        /// <summary>
        /// Enter and Tab reapply the decimal format and move forward, Left moves back, and Right,
        /// Up and Down trigger nothing here.
        /// </summary>
        private void txtValorLance_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // The format is set before moving, so the grid shows the value with the current
                // number of decimals when the next row is reached.
                AjustarCasasDecimais();
                ProximaLinha(Orientacao.PROXIMO);
            }
            else if (e.KeyCode == Keys.Left)
            {
                ProximaLinha(Orientacao.ANTERIOR);
            }
            else if (e.KeyCode == Keys.Right)
            {
                return;
            }
            else if (e.KeyCode == Keys.Up)
            {
                return;
            }
            else if (e.KeyCode == Keys.Down)
            {
            }
        }

        private void AjustarCasasDecimais()
        {
            // Builds a numeric format from the spinner, e.g. a value of 3 gives "N3", which shows
            // three decimal places with group separators in the bid column.
            gvLances.Columns["vl_unitario"].DefaultCellStyle.Format = "N" + nudCasasDecimais.Value.ToString();
        }
    }
}
