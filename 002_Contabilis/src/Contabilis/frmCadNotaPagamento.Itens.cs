/*
 * Keeps a payment note's in-memory item tables in step with the form: the retention, liquidation
 * and certificate tables and the main item table, each a DataTable bound to its grid. Add methods
 * create a table on first use, then either overwrite the row being edited or append a new one, and
 * commit with AcceptChanges. Remove methods delete the rows whose checkbox is ticked. Retention
 * changes are carried into the matching liquidation row's withheld and paid amounts.
 * btnRetornar_Click loads a saved note chosen in the query grid: it reads the first liquidation
 * row at once, then queues the retentions, summary, certificates and commitment summary on the
 * task manager and runs them in parallel, so UI changes inside those tasks go through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using ContabilisBusinessRules;
namespace Contabilis
{
    public partial class frmCadNotaPagamento : Office2007Form
    {
        
        private void AdicionarItensRet(string sqLiquidacao, string nuProcesso, string cdRetencao, string nmRetencao, double vlRetencao, string cdItemReceita, bool atualizarItensLiq)
        {
            // A null table means no retention has been added or loaded yet, so the schema is built
            // here. Only vl_retencao is typed, as double; the other columns hold text.
            if (DtItensRet == null)
            {
                DtItensRet = new DataTable();
                DtItensRet.Columns.Add(new DataColumn("sq_liquidacao"));
                DtItensRet.Columns.Add(new DataColumn("nu_processo"));
                DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                DtItensRet.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                DtItensRet.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItensRet.Columns.Add(new DataColumn("sg_uf"));
                DtItensRet.Columns.Add(new DataColumn("vl_retencao", System.Type.GetType("System.Double")));
            }
            else
            {
                // A table that already exists can lack these two columns, so they are added before
                // the row is written to avoid an unknown-column error.
                if (!DtItensRet.Columns.Contains("cd_fonteRecurso"))
                    DtItensRet.Columns.Add(new DataColumn("cd_fonteRecurso"));

                if (!DtItensRet.Columns.Contains("sg_uf"))
                    DtItensRet.Columns.Add(new DataColumn("sg_uf"));
            }

            // A non-negative index means a grid row is being edited, and its DefaultView position
            // is overwritten in place; otherwise a new row is appended.
            int indice = getIndiceItemEdicao(gridViewRetencao);
            if (indice >= 0)
            {
                DtItensRet.DefaultView[indice].Row["sq_liquidacao"] = sqLiquidacao;
                DtItensRet.DefaultView[indice].Row["nu_processo"] = nuProcesso;
                DtItensRet.DefaultView[indice].Row["cd_contaContabil"] = cdRetencao;
                DtItensRet.DefaultView[indice].Row["cd_itemReceita"] = cdItemReceita;
                DtItensRet.DefaultView[indice].Row["nm_contaContabil"] = nmRetencao;
                DtItensRet.DefaultView[indice].Row["cd_fonteRecurso"] = fonteRec;
                DtItensRet.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                // The amount is written as two-decimal currency text with the "R$ " prefix
                // removed, leaving just the number for the typed double column.
                DtItensRet.DefaultView[indice].Row["vl_retencao"] = vlRetencao.ToString("C2").Replace("R$ ", "");
            }
            else
            {
                DataRow row = DtItensRet.NewRow();
                row["sq_liquidacao"] = sqLiquidacao;
                row["nu_processo"] = nuProcesso;
                row["cd_contaContabil"] = cdRetencao;
                row["cd_itemReceita"] = cdItemReceita;
                row["nm_contaContabil"] = nmRetencao;
                row["vl_retencao"] = vlRetencao.ToString("C2").Replace("R$ ", "");
                row["cd_fonteRecurso"] = fonteRec;
                row["sg_uf"] = frmPrincipal.sg_uf;
                DtItensRet.Rows.Add(row);
                // The grid is re-bound only when a row is appended, so a table created above is
                // shown the first time it gets a row.
                gridViewRetencao.DataSource = DtItensRet;
            }

            // Committing marks every row as unchanged, so later Delete calls remove rows outright
            // instead of keeping them as deleted.
            DtItensRet.AcceptChanges();
            if(atualizarItensLiq)
            {
                // Requires DtItensLiq to exist when atualizarItensLiq is true. Only the first
                // liquidation row matching both sequence and process number is updated.
                for (int i = 0; i < DtItensLiq.Rows.Count; i++)
                {
                    if (DtItensLiq.Rows[i]["sq_liquidacao"].ToString() == sqLiquidacao && DtItensLiq.Rows[i]["nu_processo"].ToString() == nuProcesso)
                    {
                        // The running total moves by the difference between the new value and the
                        // item's previous value. For example, a total of 100 with the item going
                        // from 30 to 50 becomes 100 + (50 - 30) = 120.
                        vlRetencaoTotalAnt += (vlRetencao - vlRetencaoItemAnt);
                        DtItensLiq.Rows[i]["vl_retencaoLiq"] = vlRetencaoTotalAnt;
                        DtItensLiq.AcceptChanges();
                        break;
                    }
                }
            }
        }

        private void AdicionarItensLiq()
        {
            // The schema is built on first use, with dates and amounts typed. The load in
            // btnRetornar_Click replaces this table with one that has further columns.
            if (DtItensLiq == null)
            {
                DtItensLiq = new DataTable();
                DtItensLiq.Columns.Add(new DataColumn("sq_liquidacao"));
                DtItensLiq.Columns.Add(new DataColumn("nu_processo"));
                DtItensLiq.Columns.Add(new DataColumn("dt_liquidacao", System.Type.GetType("System.DateTime")));
                DtItensLiq.Columns.Add(new DataColumn("vl_PagoLiq", System.Type.GetType("System.Double")));
                DtItensLiq.Columns.Add(new DataColumn("vl_pago", System.Type.GetType("System.Double")));
                DtItensLiq.Columns.Add(new DataColumn("vl_aPagar", System.Type.GetType("System.Double")));
                DtItensLiq.Columns.Add(new DataColumn("vl_retencaoLiq", System.Type.GetType("System.Double")));
            }

            // Only index 0 is ever edited, and only while alteracaoValor is set and a row exists,
            // so in edit mode the single liquidation row is replaced and otherwise a new one is
            // appended.
            int indice = (alteracaoValor && DtItensLiq.Rows.Count > 0) ? 0 : (-1);
            if (indice >= 0)
            {
                // When a different liquidation replaces the one being edited, the retentions tied
                // to the old sequence are dropped from both retention tables. The
                // non-short-circuit & still evaluates both tests, which has no side effect here.
                if(sq_liquidacaoAnt > 0 & sq_liquidacaoAnt != sqLiquidacao)
                {
                    // The filter is built by concatenating the numeric sequence, so it compares
                    // numbers and needs no quotes.
                    DataRow[] rows = DtItensRet.Select("sq_liquidacao = " + sq_liquidacaoAnt);
                    for(int i = 0; i < rows.Length; i++)
                    {
                        DtItensRet.Rows.Remove(rows[i]);
                    }

                    rows = DtLiqRet.Select("sq_liquidacao = " + sq_liquidacaoAnt);
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DtLiqRet.Rows.Remove(rows[i]);
                    }
                }

                // The edit path writes the raw text of the date and amount fields and lets the
                // typed columns convert it. The new-row path below parses the date itself, which
                // throws FormatException on invalid text.
                DtItensLiq.DefaultView[indice].Row["sq_liquidacao"] = sqLiquidacao;
                DtItensLiq.DefaultView[indice].Row["nu_processo"] = mskLiquidacao.Text;
                DtItensLiq.DefaultView[indice].Row["dt_liquidacao"] = txtDtLiquidacao.Text;
                DtItensLiq.DefaultView[indice].Row["vl_PagoLiq"] = vlPagoLiq;
                DtItensLiq.DefaultView[indice].Row["vl_pago"] = mskValorPago.Text;
                DtItensLiq.DefaultView[indice].Row["vl_aPagar"] = vlSaldoLiq;
                DtItensLiq.DefaultView[indice].Row["vl_retencaoLiq"] = vlRetidoLiq;
            }
            else
            {
                DataRow row = DtItensLiq.NewRow();               
                row["sq_liquidacao"] = sqLiquidacao;
                row["nu_processo"] = mskLiquidacao.Text;
                row["dt_liquidacao"] = DateTime.Parse(txtDtLiquidacao.Text);
                // A new row takes its paid values from the net and gross fields, while the edit
                // path above takes them from vlPagoLiq and the paid field.
                row["vl_PagoLiq"] = this.mskValorLiquido.Text;
                row["vl_pago"] = this.mskValorBruto.Text;
                row["vl_aPagar"] = vlSaldoLiq;
                row["vl_retencaoLiq"] =  vlRetidoLiq;
                DtItensLiq.Rows.Add(row);
            }

            // Cleared after every call, so the old-liquidation cleanup above runs at most once for
            // each change of liquidation.
            sq_liquidacaoAnt = 0;
            DtItensLiq.AcceptChanges();
        }

        private void AdicionarItensCert()
        {
            // Every certificate column, including the dates, is untyped text, so the masked field
            // text is stored exactly as typed.
            if (DtItensCert == null)
            {
                DtItensCert = new DataTable();
                DtItensCert.Columns.Add(new DataColumn("nu_certidao"));
                DtItensCert.Columns.Add(new DataColumn("sg_uf"));
                DtItensCert.Columns.Add(new DataColumn("tp_certidao"));
                DtItensCert.Columns.Add(new DataColumn("nm_tipoCertidao"));
                DtItensCert.Columns.Add(new DataColumn("dt_emissao"));
                DtItensCert.Columns.Add(new DataColumn("dt_validade"));
            }

            // The same edit-or-append rule as the retention table: a non-negative index from the
            // certificate grid overwrites that DefaultView row.
            int indice = getIndiceItemEdicao(gridViewCertidao);
            if (indice >= 0)
            {
                DtItensCert.DefaultView[indice].Row["nu_certidao"] = this.txtNumCert.Text;
                DtItensCert.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                DtItensCert.DefaultView[indice].Row["tp_certidao"] = cbbTipoCert.SelectedValue;
                DtItensCert.DefaultView[indice].Row["nm_tipoCertidao"] = cbbTipoCert.Text;
                DtItensCert.DefaultView[indice].Row["dt_emissao"] = mskEmissaoCert.Text;
                DtItensCert.DefaultView[indice].Row["dt_validade"] = mskValidadeCert.Text;
            }
            else
            {
                DataRow row = DtItensCert.NewRow();
                row["nu_certidao"] = this.txtNumCert.Text;
                row["sg_uf"] = frmPrincipal.sg_uf;
                row["tp_certidao"] = cbbTipoCert.SelectedValue;
                row["nm_tipoCertidao"] = cbbTipoCert.Text;
                row["dt_emissao"] = mskEmissaoCert.Text;
                row["dt_validade"] = mskValidadeCert.Text;
                DtItensCert.Rows.Add(row);
                gridViewCertidao.DataSource = DtItensCert;
            }

            DtItensCert.AcceptChanges();
        }

        #region Eventos

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Items can be added only while Estado is 1 or 2. In any other state the click does
            // nothing.
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (RequiredControls.IsValid(this.tabDocPagamento))
                {
                    // The duplicate check runs first, and field validation only when no duplicate
                    // is found. Either failure returns before anything is added.
                    if (NaoExisteItemDuplicado())
                    {
                        if (!ValidaCampoItem())
                            return;
                    }
                    else
                        return;

                    AdicionarItens();
                    // The document fields are cleared and edit mode is cancelled, so the next add
                    // appends a new row instead of overwriting the last one.
                    Funcoes.LimparCampo(this.mskNumDoc, this.mskBanco, this.mskAgencia, this.dlContaCorrente, mskValorDoc);

                    CancelarEdicaoItens();
                    // The read-only switch is turned on as soon as either the item grid or the
                    // certificate grid holds a row.
                    AtivaSomenteLeitura((this.gridViewItem.Rows.Count <= 0 && gridViewCertidao.Rows.Count<= 0) ? false : true);
                }
            }
        }


        private bool ValidaCampoItem()
        {
            // Only the document-payment tab is checked. On any other tab validation always passes.
            if (paginasItem.SelectedTab == tabDocPagamento)
            {
                long val;
                if (!long.TryParse(this.mskNumDoc.Text.Trim(), out val))
                {
                    // Text that is not a number becomes -1, so only text that parses to zero is
                    // rejected. For example, "0000" gives 0 and is refused, while "abc" and an
                    // empty field give -1 and pass.
                    val = -1;
                }
                if (!string.IsNullOrEmpty(this.mskNumDoc.Text) && val == 0)
                {
                    MessageBox.Show("Número do documento Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.mskNumDoc.Focus();
                    return false;
                }
            }
            return true;
        }

        private void RemoverItem()
        {            
            // The loop runs backwards so that deleting a row does not shift the positions still to
            // be visited. Grid row i is assumed to match DefaultView row i, and column 0 holds the
            // checkbox; a null cell counts as unticked.
            for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
            {
                bool check = this.gridViewItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(this.gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                if (check)
                    DtItens.DefaultView[i].Delete();
            }
            DtItens.AcceptChanges();
            gridViewItem.DataSource = DtItens;
           
        }

        private void RemoverItemRet()
        {
            // Same backward walk over ticked grid rows as RemoverItem. Before each retention row
            // is deleted, its amount is given back to the liquidation row it belongs to.
            for (int i = DtItensRet.Rows.Count - 1; i >= 0; i--)
            {
                bool check = this.gridViewRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(this.gridViewRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                if (check)
                {
                    for (int x = 0; x < DtItensLiq.Rows.Count; x++)
                    {
                        if (DtItensLiq.Rows[x]["sq_liquidacao"].ToString() == DtItensRet.DefaultView[i]["sq_liquidacao"].ToString() && DtItensLiq.Rows[x]["nu_processo"].ToString() == DtItensRet.DefaultView[i]["nu_processo"].ToString())                      
                        {
                            // The retention is added back to the liquidation's paid value and
                            // removed from its withheld value, with the withheld value floored at
                            // zero. For example, paid 900, withheld 100 and a removed retention of
                            // 30 give 930 and 70.
                            double vlRetencoes = double.Parse(DtItensRet.DefaultView[i]["vl_retencao"].ToString());
                            DtItensLiq.Rows[x]["vl_pagoLiq"] = double.Parse(DtItensLiq.Rows[x]["vl_pagoLiq"].ToString()) + vlRetencoes;
                            DtItensLiq.Rows[x]["vl_retencaoLiq"] = double.Parse(DtItensLiq.Rows[x]["vl_retencaoLiq"].ToString()) - vlRetencoes;
                            if (double.Parse(DtItensLiq.Rows[x]["vl_retencaoLiq"].ToString()) < 0)
                            {
                                DtItensLiq.Rows[x]["vl_retencaoLiq"] = 0;
                            }
                            DtItensLiq.AcceptChanges();
                            break;
                        }
                    }

                    DtItensRet.DefaultView[i].Delete();
                }
            }
            DtItensRet.AcceptChanges();
            // Re-binding refreshes the grid after the deletions have been committed.
            gridViewRetencao.DataSource = DtItensRet;           
        }

        /// <summary>
        /// Takes a liquidation's retentions out of DtItensRet in two passes, matching rows by
        /// accounting account code, and deletes any row whose amount drops to zero or below.
        /// </summary>
        private void SubtrairRetencao(string sqLiquidacao)
        {
            DataRow[] rows = null;

            if(DtLiqRet != null)
            {
                // First pass: the retentions recorded for the liquidation in DtLiqRet are
                // subtracted from every DtItensRet row with the same account, whichever
                // liquidation that row belongs to. The filter concatenates sqLiquidacao, so it
                // must be numeric text.
                rows = DtLiqRet.Select("sq_liquidacao = " + sqLiquidacao);
                if (rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        for (int x = DtItensRet.Rows.Count - 1; x >= 0; x--)
                        {
                            if (rows[i]["cd_contaContabil"].ToString() == DtItensRet.Rows[x]["cd_contaContabil"].ToString())
                            {
                                DtItensRet.Rows[x]["vl_retencao"] = double.Parse(DtItensRet.Rows[x]["vl_retencao"].ToString()) - double.Parse(rows[i]["vl_retencao"].ToString());
                                if (double.Parse(DtItensRet.Rows[x]["vl_retencao"].ToString()) <= 0)
                                {
                                    DtItensRet.Rows[x].Delete();
                                    DtItensRet.AcceptChanges();
                                    x--;
                                }
                            }
                        }
                    }

                    // The liquidation's DtLiqRet rows are removed only after all of them have been
                    // subtracted, so they are not read again by a later call.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        DtLiqRet.Rows.Remove(rows[i]);
                    }
                    DtLiqRet.AcceptChanges();
                }
            }

            if (DtItensRet != null)
            {
                // Second pass: the matches are read from a copy, so the values being subtracted
                // stay fixed while DtItensRet rows change or are deleted.
                DataTable rem = DtItensRet.Copy();

                rows = rem.Select("sq_liquidacao = " + sqLiquidacao);
                if (rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        for (int x = DtItensRet.Rows.Count - 1; x >= 0; x--)
                        {
                            // Each retention also matches its own row. For example, account 123
                            // holding 40 for this liquidation gives 40 - 40 = 0, so that row is
                            // deleted, and 40 is taken from other rows with account 123.
                            if (rows[i]["cd_contaContabil"].ToString() == DtItensRet.Rows[x]["cd_contaContabil"].ToString())
                            {
                                DtItensRet.Rows[x]["vl_retencao"] = double.Parse(DtItensRet.Rows[x]["vl_retencao"].ToString()) - double.Parse(rows[i]["vl_retencao"].ToString());
                                if (double.Parse(DtItensRet.Rows[x]["vl_retencao"].ToString()) <= 0)
                                {
                                    DtItensRet.Rows[x].Delete();
                                    DtItensRet.AcceptChanges();
                                }
                            }
                        }
                    }
                }
            }
            
        }

        private void RemoverItemCert()
        {
            // Same backward walk over ticked checkboxes as RemoverItem, applied to the certificate
            // grid and table.
            for (int i = DtItensCert.Rows.Count - 1; i >= 0; i--)
            {
                bool check = this.gridViewCertidao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(this.gridViewCertidao.Rows[i].Cells[0].Value.ToString()) : false;
                if (check)
                    DtItensCert.DefaultView[i].Delete();
            }
            DtItensCert.AcceptChanges();
            gridViewCertidao.DataSource = DtItensCert;

        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                // The confirmation and removal act only on the main item grid, not on retentions
                // or certificates.
                DialogResult result = MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        if (this.gridViewItem.Rows.Count > 0)
                        {
                            RemoverItem();
                            CancelarEdicaoItens();
                            // After the removal, edit mode is cancelled and the liquidation
                            // summary is recomputed from the remaining items.
                            getResumoLiquidacao();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the removal is passed to the shared handler, so the
                        // form stays open.
                        _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no query results there is nothing to load, so the form goes to state 4 instead.
            if (DtConsulta.Rows.Count == 0)
            {
                this.Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    // Event handlers are detached while fields are filled in code, so change
                    // events do not fire part-way through the load. The finally block attaches
                    // them again on every exit path.
                    RemoverEvento();

                    sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                    nuEmpenho = setCampoByGrid("nu_empenho");
                    mskDataPag.Text = setCampoByGrid("dt_pagamento");
                    sqNotaPag = int.Parse(setCampoByGrid("sq_notaPag"));
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    dlLiquidacao.SelectedValue = setCampoByGrid("nu_empenho");                 
                    nuCnpjCpfForneCredor = setCampoByGrid("nu_cnpjcpffornecredor");

                    NotaPagamento np = new NotaPagamento();
                    np.NuCnpj = frmPrincipal.nu_cnpj;
                    np.DtAno = frmPrincipal.anoReferencia;
                    np.SqNotapag = int.Parse(setCampoByGrid("sq_notaPag"));
                    // The code reads row 0 directly, so this query must return at least one
                    // liquidation row. Empty sequence columns leave the existing sqProcesso and
                    // sqFilaPagamento values unchanged.
                    DtItensLiq = np.getPagamentoLiquidacaoCompleto();

                    if (!String.IsNullOrEmpty(DtItensLiq.Rows[0]["sq_processo"].ToString()))
                        sqProcesso = int.Parse(DtItensLiq.Rows[0]["sq_processo"].ToString());

                    if (!String.IsNullOrEmpty(DtItensLiq.Rows[0]["sq_filaPagamento"].ToString()))
                        sqFilaPagamento = int.Parse(DtItensLiq.Rows[0]["sq_filaPagamento"].ToString());

                    mskLiquidacao.Text = DtItensLiq.Rows[0]["nu_processo"].ToString();
                    txtDtLiquidacao.Text = DtItensLiq.Rows[0]["dt_liquidacao"].ToString().Substring(0, 10);
                    vlLiquidacao = double.Parse(DtItensLiq.Rows[0]["vl_liquidacao"].ToString());
                    vlPagoLiq = double.Parse(DtItensLiq.Rows[0]["vl_pagoliq"].ToString());
                    mskValorPago.Text = double.Parse(DtItensLiq.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                    vlRetidoLiq = double.Parse(DtItensLiq.Rows[0]["vl_retencaoliq"].ToString());
                    vlSaldoLiq = double.Parse(DtItensLiq.Rows[0]["vl_apagar"].ToString());
                    sqLiquidacao = int.Parse(DtItensLiq.Rows[0]["sq_liquidacao"].ToString());
                    // The original paid amount is kept, because the retention task below works out
                    // the net amount as this value minus the retentions.
                    vl_pagamentoAnt = vlPagoLiq;

                    DtItens = np.getItem_nota_pagamentoCompleto();
                    gridViewItem.DataSource = DtItens;

                    BrutoParaLiquido();

                    // Retentions of the liquidation are loaded only when something was withheld,
                    // which leaves DtLiqRet as it was otherwise.
                    if (vlRetidoLiq > 0)
                    {
                        // Pushed tasks do not run until RunWorkParallel below. Tasks that touch
                        // controls do so through BeginInvoke, since they run on other threads.
                        taskManagerNotaPagamento.Push(new Action(() =>
                             {
                                 DtLiqRet = np.getRetencaoLiquidacao(DtItensLiq.Rows[0]["sq_liquidacao"].ToString());
                             }), "Carregando retenções da liquidação.");
                    }

                    taskManagerNotaPagamento.Push(new Action(() =>
                    {
                        DtResumoPagamento = np.ObterResumoPagamento();

                        this.BeginInvoke(
                            new Action(() =>
                            {

                                txtHistorico.Text = DtResumoPagamento.Rows[0]["ds_observacao"].ToString();
                                mskDataEmp.Text = DtResumoPagamento.Rows[0]["dt_emissao"].ToString().Substring(0, 10);
                                txtDotacao.Text = DtResumoPagamento.Rows[0]["dotacao"].ToString();
                                mskBancoCredor.Text = DtResumoPagamento.Rows[0]["cd_bancoCredor"].ToString();
                                mskAgenciaCredor.Text = DtResumoPagamento.Rows[0]["cd_agenciaCredor"].ToString();
                                // An operation type of "000" is shown as an empty field.
                                mskOperacao.Text = DtResumoPagamento.Rows[0]["nu_tipooperacaoCredor"].Equals("000") ? "" : DtResumoPagamento.Rows[0]["nu_tipooperacaoCredor"].ToString();
                                dlContaCredor.SelectedValue = DtResumoPagamento.Rows[0]["nu_contacorrenteCredor"].ToString();
                                if (!string.IsNullOrEmpty(txtDotacao.Text))
                                {
                                    // The source code is the second dash-separated segment of the
                                    // appropriation text, so that text must contain at least one
                                    // dash.
                                    int tamFonte = (frmPrincipal.sg_uf == "SE" && frmPrincipal.nu_digitosDespesa == 12) || frmPrincipal.sg_uf == "AL" ? 9 : 7;
                                    String[] dotacao = txtDotacao.Text.Split('-');
                                    fonteRec = dotacao[1];
                                }
                                txtTipoEmp.Text = DtResumoPagamento.Rows[0]["tp_empenho"].ToString();
                                txtFornecedor.Text = DtResumoPagamento.Rows[0]["nm_forneCredor"].ToString();
                                mskValorEmpenhado.Text = double.Parse(DtResumoPagamento.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                                mskValorPago.Text = double.Parse(DtResumoPagamento.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                                mskResumoPag.Text = double.Parse(DtResumoPagamento.Rows[0]["vl_pagamento"].ToString()).ToString("C2").Replace("R$ ", "");
                                mskValorBruto.Text = double.Parse(DtResumoPagamento.Rows[0]["vl_pagamento"].ToString()).ToString("C2").Replace("R$ ", "");
                                double vlAPagar = double.Parse(mskValorEmpenhado.Text) - vl_pagamentoAnt;
                                mskValorAPagar.Text = double.Parse(DtResumoPagamento.Rows[0]["vl_apagar"].ToString()).ToString("C2").Replace("R$ ", "");
                                sqNetBanking = 0;
                                // A non-empty bank-order sequence marks the payment as created
                                // automatically: the message is filled in and the processed panel
                                // becomes visible.
                                if (!String.IsNullOrEmpty(setCampoByGrid("sq_netBanking")))
                                {
                                    sqNetBanking = Convert.ToInt32(setCampoByGrid("sq_netBanking"));
                                    lblBordero.Text = "Pagamento gerado automaticamente pela Ordem Bancária: " + sqNetBanking.ToString();
                                }
                                pnProcessado.Visible = sqNetBanking > 0 ? true : false;
                                mskDataPag.Focus();
                                np.NuCnpj = frmPrincipal.nu_cnpj;
                                np.DtAno = frmPrincipal.anoReferencia;
                                np.SqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                                np.DtPagamento = DateTime.Parse(setCampoByGrid("dt_pagamento"));
                                np.SqNotapag = sqNotaPag;
                            })
                        );
                        
                    }), "Carregando notas de pagamento.");

                    taskManagerNotaPagamento.Push(new Action(() =>
                    {
                        DtItensRet = np.getRetencaoPagamentoCompleto();
                        // The net value is the original paid amount minus the retentions. For
                        // example, 1000 paid with 150 withheld shows 850 in both the summary and
                        // the net field.
                        double vlRetencao = getValorRetencao(false);
                        double vlLiquidoPago = vl_pagamentoAnt - vlRetencao;
                        
                        this.BeginInvoke(
                            new Action(() =>
                            {
                                gridViewRetencao.DataSource = DtItensRet;
                                mskResumoRetido.Text = vlRetencao.ToString("C2").Replace("R$ ", "");
                                mskResumoLiqAPagar.Text = vlLiquidoPago.ToString("C2").Replace("R$ ", "");
                                mskValorLiquido.Text = vlLiquidoPago.ToString("C2").Replace("R$ ", "");
                            })
                        );                        
                        // This runs on the task's own thread right after the UI update is queued,
                        // so it can run before that update has been applied.
                        AtualizaRetencao();
                                               
                    }), "Carregando retenções do pagamento.");

                    taskManagerNotaPagamento.Push(new Action(() =>
                    {
                        DtItensCert = np.getCertidaoPagamentoCompleto();
                        this.BeginInvoke(
                            new Action(() =>
                            {
                                gridViewCertidao.DataSource = DtItensCert;
                            })
                        );

                    }), "Carregando certidões do pagamento.");
                    taskManagerNotaPagamento.Push(new Action(() =>
                    {
                        ObterResumoEmpenhoGrid();
                    }), "Carregando resumo do empenho");

                    // If the parallel run reports failure, the form returns to state 4 and the
                    // remaining setup is skipped.
                    bool resultado = taskManagerNotaPagamento.RunWorkParallel();
                    if (!resultado)
                    {
                        Preparar(4);
                        return;
                    }                    
                    
                    mskValorLiquido.ReadOnly = false;
                    // The attachments grid is keyed by the CNPJ, the year and the note sequence.
                    docGridAnexos.Keys = new object[] {np.NuCnpj, np.DtAno, np.SqNotapag};

                }                               
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    this.Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }
        
        private void cbbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Document type "04" disables the bank account group and the document number, and
            // fills the number, bank, agency and account with "999". Any other type enables them
            // and clears them.
            grbContaPag.Enabled = cbbTipoDoc.SelectedValue.ToString() == "04" ? false : true;
            mskNumDoc.Enabled = cbbTipoDoc.SelectedValue.ToString() == "04" ? false : true;
            mskNumDoc.Text = cbbTipoDoc.SelectedValue.ToString() == "04" ? "999" : "";
            mskNumDoc.Tag = cbbTipoDoc.SelectedValue.ToString() == "04" ? "" : "Nº Documento";
           
            // The chained assignment sets the bank text first, then the agency text, then the
            // account selection, all to the same string.
            dlContaCorrente.SelectedValue = mskAgencia.Text = mskBanco.Text = cbbTipoDoc.SelectedValue.ToString() == "04" ? "999" : "";

        }
        private string setCampoByGrid(string campo)
        {
            // Reads a trimmed column value from the query table row at the current grid row. This
            // assumes a current cell exists and that grid order matches the DefaultView order.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search button's handler.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query grid loads the selected note, just as the return button does.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(this.btnRetornar, e);
            }
        }
            
        private void mskBanco_Leave(object sender, EventArgs e)
        {
            // A non-blank value is left-padded with zeros to the mask length. For example, "1"
            // under a three-character mask becomes "001"; a blank field is left untouched.
            if(mskBanco.Text.Trim().Length != 0)
                mskBanco.Text = Funcoes.preencherZerosAEsquerda(mskBanco.Text.Trim(), mskBanco.Mask.Length);
        }

        private void mskAgencia_Leave(object sender, EventArgs e)
        {
            // The same zero padding to the mask length, applied to the agency field.
            if(mskAgencia.Text.Trim().Length != 0)
                mskAgencia.Text = Funcoes.preencherZerosAEsquerda(mskAgencia.Text.Trim(), mskAgencia.Mask.Length);
        }
        #endregion
    }
}
