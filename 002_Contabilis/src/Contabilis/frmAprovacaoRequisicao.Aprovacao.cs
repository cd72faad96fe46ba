/*
 * Moves purchase requisitions between three states: in analysis, approved and not approved. Each
 * of the five button handlers follows one pattern. It confirms, walks the source tab's DefaultView
 * backwards, builds a Requisicao with code 1, 2 or 3 and its item rows for each checked row, saves
 * it with AtualizarSituacaoRequisicao, then moves the header row and its items to the target
 * tables. The three header tables and three item tables are shared state, refreshed through
 * getTotais and getItemByRowEnterEvent only after AcceptChanges. Approving handlers also require
 * an item quantity above zero and notify each creator through EnviarMensagemXmpp.
 */
#region Using Directives

using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Tauro;

#endregion Using Directives

namespace Contabilis
{
    public partial class frmAprovacaoRequisicao : Office2007Form
    {
        #region Em Análise

        #region Botão Aprovar
        /// <summary>
        /// Approves the checked requisitions of the in-analysis tab with code 2. A requisition is
        /// saved only if at least one of its items has qt_aprovado above zero. The first one that
        /// has none shows a warning and ends the loop. Requisitions already handled stay approved;
        /// those not yet reached are left as they were.
        /// </summary>
        private void btnAprovar_Click (object sender, EventArgs e)
        {
            // With an empty grid, no confirmation is asked and the user is only told to select a
            // requisition.
            if (this.gvEmAnalise.Rows.Count > 0)
            {

                try
                {
                    if (MessageBox.Show("Deseja realmente Aprovar as Requisições selecionadas?", "Aprovar", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        // Columns are added without a type, so they are string columns, matching
                        // the ToString values the item loop writes.
                        DataTable dtDados = new DataTable();
                        dtDados.Columns.Add("nu_cnpj");
                        dtDados.Columns.Add("dt_ano");
                        dtDados.Columns.Add("sq_requisicao");
                        dtDados.Columns.Add("qt_aprovado");
                        dtDados.Columns.Add("sq_produto");
                        Cursor.Current = Cursors.WaitCursor;


                        // reqs maps a creator CPF to the list of Requisicao objects approved for
                        // that creator in this run, so each creator gets one message listing all
                        // of them.
                        Hashtable reqs = new Hashtable();
                        Requisicao req = null;

                        bool preencheuUmaRequisicao = false;
                        List<Requisicao> requis = null;

                        // Approved rows are deleted from dtEmAnalise, which takes them out of its
                        // view. Walking from the last index down keeps the indices of rows still
                        // to visit valid.
                        for (int i = this.dtEmAnalise.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // An unset checkbox holds DBNull, whose text is empty, so it counts as
                            // unchecked instead of failing the bool cast.
                            bool existeMarcado = !string.IsNullOrEmpty(this.dtEmAnalise.DefaultView[i]["chkEmAnalise"].ToString()) ? (bool)this.dtEmAnalise.DefaultView[i]["chkEmAnalise"] : false;

                            if (existeMarcado)
                            {


                                preencheuUmaRequisicao = true;

                                // Filtering the item view to this requisition number makes the
                                // item loops below see only its items.
                                dtItensEmAnalise.DefaultView.RowFilter = "sq_requisicao = '" + this.dtEmAnalise.DefaultView[i]["sq_requisicao"] + "'";
                                req = new Requisicao();
                                req.NuCnpj = frmPrincipal.nu_cnpj;
                                req.DtAno = frmPrincipal.anoReferencia;
                                req.SqRequisicao = int.Parse(this.dtEmAnalise.DefaultView[i]["sq_requisicao"].ToString());
                                // Code 2 goes with the status text Aprovado, set on the row once
                                // the save succeeds.
                                req.TpSituacao = "2";
                                req.NuCpfusuariocriacao = this.dtEmAnalise.DefaultView[i]["nu_cpfUsuarioCriacao"].ToString();

                                bool qtAprovadaMaiorQueZero = false;
                                for (int j = 0; j < dtItensEmAnalise.DefaultView.Count; j++)
                                {
                                    DataRow row = dtDados.NewRow();
                                    row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    row["dt_ano"] = frmPrincipal.anoReferencia;
                                    row["sq_requisicao"] = this.dtItensEmAnalise.DefaultView[j]["sq_requisicao"].ToString();
                                    // double.Parse uses the current culture. A NULL quantity
                                    // becomes an empty string, which it rejects, and the exception
                                    // ends in the catch below.
                                    if (double.Parse(dtItensEmAnalise.DefaultView[j]["qt_aprovado"].ToString()) > 0)
                                    {
                                        qtAprovadaMaiorQueZero = true;
                                    }

                                    row["qt_aprovado"] = this.dtItensEmAnalise.DefaultView[j]["qt_aprovado"].ToString();
                                    row["sq_produto"] = this.dtItensEmAnalise.DefaultView[j]["sq_produto"].ToString();
                                    dtDados.Rows.Add(row);
                                }

                                req.ItemRequisicao = dtDados;


                                if (qtAprovadaMaiorQueZero)
                                {
                                    req.AtualizarSituacaoRequisicao();
                                    this.dtEmAnalise.DefaultView[i]["tp_situacao"] = "2";
                                    this.dtEmAnalise.DefaultView[i]["status_requisicao"] = "Aprovado";
                                    // ImportRow keeps the row state, so committing first makes the
                                    // copy arrive in dtAprovada as unchanged rather than modified.
                                    // This call also removes header rows deleted on earlier
                                    // passes.
                                    this.dtEmAnalise.AcceptChanges();
                                    this.dtAprovada.ImportRow(this.dtEmAnalise.DefaultView[i].Row);

                                    // The first requisition of a creator starts a new list; later
                                    // ones are appended to the list already stored under the same
                                    // CPF.
                                    if (!reqs.ContainsKey(req.NuCpfusuariocriacao))
                                    {
                                        requis = new List<Requisicao>();
                                        requis.Add(req);
                                        reqs.Add(req.NuCpfusuariocriacao, requis);

                                    }
                                    else
                                    {
                                        requis = (List<Requisicao>)reqs[req.NuCpfusuariocriacao];
                                        requis.Add(req);
                                        reqs[req.NuCpfusuariocriacao] = requis;
                                    }

                                    // Each item is copied to the approved item table and then
                                    // marked deleted. The loop runs backwards because every Delete
                                    // takes the row out of the filtered view.
                                    for (int j = this.dtItensEmAnalise.DefaultView.Count - 1; j >= 0; j--)
                                    {
                                        this.dtItensAprovados.ImportRow(this.dtItensEmAnalise.DefaultView[j].Row);
                                        this.dtItensEmAnalise.DefaultView[j].Row.Delete();
                                    }
                                    // Clearing the filter restores the full item list before the
                                    // next checked requisition sets its own filter.
                                    dtItensEmAnalise.DefaultView.RowFilter = "";
                                    // Delete only marks the header row; AcceptChanges on a later
                                    // pass or after the loop removes it from the table.
                                    this.dtEmAnalise.DefaultView[i].Row.Delete();
                                }
                                else
                                {
                                    MessageBox.Show("Nenhum Item da Requisição de número " + this.dtEmAnalise.DefaultView[i]["sq_requisicao"].ToString() + " possui quantidade aprovada maior que zero!", "Requisição sem Itens Aprovados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                }


                            }
                        }

                        // Whether anything was checked is known only after the whole view is seen.
                        // Returning here skips the sort, the messages and the refresh.
                        if (!preencheuUmaRequisicao)
                        {
                            MessageBox.Show("Selecione pelo menos uma Requisição para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Sorting the approved view by number places imported rows in order
                        // instead of at the end.
                        this.dtAprovada.DefaultView.Sort = "sq_requisicao";

                        // requis is assigned only inside the approval branch, so messages go out
                        // only when at least one requisition was approved in this run.
                        if (requis != null)
                        {
                            EnviarMensagemXmpp(reqs);
                        }

                        // Committing both tables removes the rows still marked deleted before
                        // totals and the item grid are refreshed.
                        dtItensEmAnalise.AcceptChanges();
                        dtEmAnalise.AcceptChanges();
                        this.getTotais();
                        getItemByRowEnterEvent();
                    }
                }

                catch (Exception ex)
                {
                    // Each requisition is saved as it is handled, so those processed before an
                    // exception stay saved with their new situation.
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Requisição para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sorts a comma-separated list of requisition numbers by integer value with a bubble sort.
        /// The outer loop shrinks the unsorted range from the end, and the inner loop swaps
        /// out-of-order neighbours. Comparing as integers puts 3, 12, 7 in the order 3, 7, 12,
        /// where a text sort would put 12 first. An entry that is not a number makes int.Parse
        /// throw.
        /// </summary>
        private string ordenarRequisicoes(string requisicoes)
        {
            string[] splitRequis = requisicoes.Split(',');
            string aux;
            for (int c = splitRequis.Length - 1; c >= 0; c--)
            {
                for (int d = 0; d < c; d++)
                {
                    if (int.Parse(splitRequis[d].Trim()) > int.Parse(splitRequis[d + 1].Trim()))
                    {
                        aux = splitRequis[d];
                        splitRequis[d] = splitRequis[d + 1];
                        splitRequis[d + 1] = aux;
                    }
                }
            }
            return ConvertStringArrayToString(splitRequis);
        }

        /// <summary>
        /// Joins the entries in array order, writing each one followed by a comma and a space.
        /// </summary>
        private string ConvertStringArrayToString(string[] array)
        {
            //
            // Concatenate all the elements into a StringBuilder.
            //
            StringBuilder builder = new StringBuilder();
            foreach (string value in array)
            {
                builder.Append(value);
                builder.Append(',');
                builder.Append(' ');
            }
            return builder.ToString();
        }

        /// <summary>
        /// Sends one XMPP message per creator CPF in reqs, listing that creator's approved
        /// requisition numbers in ascending order and naming the approving user. The same Hashtable
        /// h goes with every message; only sq_requisicao changes, set to the first requisition in
        /// the creator's list. An empty reqs sends nothing.
        /// </summary>
        private void EnviarMensagemXmpp(Hashtable reqs)
        {
            Hashtable h = new Hashtable();
            h["nu_cnpj"] = frmPrincipal.nu_cnpj;
            h["dt_ano"] = frmPrincipal.anoCompetencia;

            foreach (string cpf in reqs.Keys)
            {
                List<Requisicao> requis = (List<Requisicao>)reqs[cpf];
                string requisicoes = "";
                // Numbers are joined with ", " and no separator after the last one; for two
                // requisitions, 12 and 7, this gives "12, 7" before ordenarRequisicoes sorts it.
                for (int i = 0; i < requis.Count; i++)
                {
                    requisicoes += i < requis.Count - 1 ? requis[i].SqRequisicao + ", " : requis[i].SqRequisicao.ToString();
                }
                h["sq_requisicao"] = requis[0].SqRequisicao;
                requisicoes = ordenarRequisicoes(requisicoes);
                Xmpp.Instance.SendMessage(cpf, "AprovacaoRequisicao", "Suas Requisições: " + requisicoes + " foram aprovadas por " + frmPrincipal.nm_Usuario + ".", h);
                requisicoes = "";
            }
        }
        #endregion Botão Aprovar

        #region Botão Não Aprovar
        /// <summary>
        /// Marks the checked in-analysis requisitions as not approved, code 3. Unlike approval,
        /// there is no quantity check and no message. Every checked row is saved, then moved with
        /// its items to the not-approved tables.
        /// </summary>
        private void btnNaoAprovar_Click (object sender, EventArgs e)
        {


            if (this.gvEmAnalise.Rows.Count > 0)
            {

                try
                {
                    if (MessageBox.Show("Deseja realmente Não Aprovar as Requisições selecionadas?", "Não Aprovar", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {


                        Cursor.Current = Cursors.WaitCursor;

                        bool selecionaUmRequisicao = false;
                        // The loop runs backwards for the same reason as in btnAprovar_Click: each
                        // processed header leaves the view.
                        for (int i = this.dtEmAnalise.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool existeMarcado = !string.IsNullOrEmpty(this.dtEmAnalise.DefaultView[i]["chkEmAnalise"].ToString()) ? (bool)this.dtEmAnalise.DefaultView[i]["chkEmAnalise"] : false;

                            if (existeMarcado)
                            {

                                selecionaUmRequisicao = true;
                                // Limits the item view to this requisition so only its items are
                                // saved and moved.
                                dtItensEmAnalise.DefaultView.RowFilter = "sq_requisicao = '" + this.dtEmAnalise.DefaultView[i]["sq_requisicao"] + "'";
                                Requisicao req = new Requisicao();
                                req.NuCnpj = frmPrincipal.nu_cnpj;
                                req.DtAno = frmPrincipal.anoReferencia;
                                req.SqRequisicao = int.Parse(this.dtEmAnalise.DefaultView[i]["sq_requisicao"].ToString());
                                req.TpSituacao = "3";
                                // The item table is built fresh for each requisition inside the
                                // loop; its rows carry the current approved quantities unchanged.
                                DataTable dtDados = new DataTable();
                                dtDados.Columns.Add("nu_cnpj");
                                dtDados.Columns.Add("dt_ano");
                                dtDados.Columns.Add("sq_requisicao");
                                dtDados.Columns.Add("qt_aprovado");
                                dtDados.Columns.Add("sq_produto");

                                for (int j = 0; j < dtItensEmAnalise.DefaultView.Count; j++)
                                {
                                    DataRow row = dtDados.NewRow();
                                    row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    row["dt_ano"] = frmPrincipal.anoReferencia;
                                    row["sq_requisicao"] = this.dtItensEmAnalise.DefaultView[j]["sq_requisicao"].ToString();
                                    row["qt_aprovado"] = this.dtItensEmAnalise.DefaultView[j]["qt_aprovado"].ToString();
                                    row["sq_produto"] = this.dtItensEmAnalise.DefaultView[j]["sq_produto"].ToString();
                                    dtDados.Rows.Add(row);
                                }

                                req.ItemRequisicao = dtDados;



                                req.AtualizarSituacaoRequisicao();
                                this.dtEmAnalise.DefaultView[i]["tp_situacao"] = "3";
                                this.dtEmAnalise.DefaultView[i]["status_requisicao"] = "Não Aprovado";
                                // Committing before ImportRow makes the copy arrive in
                                // dtNaoAprovada as an unchanged row.
                                this.dtEmAnalise.AcceptChanges();
                                this.dtNaoAprovada.ImportRow(this.dtEmAnalise.DefaultView[i].Row);

                                // Backwards because each Delete takes the item out of the filtered
                                // view.
                                for (int j = this.dtItensEmAnalise.DefaultView.Count - 1; j >= 0; j--)
                                {
                                    this.dtItensNaoAprovados.ImportRow(this.dtItensEmAnalise.DefaultView[j].Row);
                                    this.dtItensEmAnalise.DefaultView[j].Row.Delete();
                                }
                                dtItensEmAnalise.DefaultView.RowFilter = "";
                                // Rows.Remove takes the header out of the table at once instead of
                                // marking it deleted; in both cases it leaves the view.
                                this.dtEmAnalise.DefaultView.Table.Rows.Remove(this.dtEmAnalise.DefaultView[i].Row);




                            }
                        }
                        // Reached only after the whole view is scanned. With nothing checked, it
                        // returns before the sort and refresh.
                        if (!selecionaUmRequisicao)
                        {
                            MessageBox.Show("Selecione pelo menos uma Requisição para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                        // Keeps the not-approved tab in requisition-number order after the
                        // imports.
                        this.dtNaoAprovada.DefaultView.Sort = "sq_requisicao";

                        // Removes the item rows marked deleted before the totals and item grid are
                        // refreshed.
                        dtItensEmAnalise.AcceptChanges();
                        dtEmAnalise.AcceptChanges();
                        this.getTotais();
                        getItemByRowEnterEvent();
                    }
                }

                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Requisição para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }
        #endregion Botão Não Aprovar

        #endregion Em Análise

        #region Aprovada

        #region Botão Colocar Em Análise
        /// <summary>
        /// Returns the checked approved requisitions to analysis with code 1. Each header and its
        /// items move from the approved tables back to the in-analysis ones. No quantity check is
        /// made and no message is sent.
        /// </summary>
        private void btnEmAnalise_Click (object sender, EventArgs e)
        {


            // When the approved grid has no rows, the handler does nothing.
            if (this.gvAprovada.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente colocar Em Análise as Requisições selecionadas?", "Em Análise", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        bool selecionouUmaRequisicao = false;
                        // Backwards because each processed header is removed from dtAprovada and
                        // so from its view.
                        for (int i = this.dtAprovada.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // The approved tab uses its own checkbox column, chkAprovado, with the
                            // same DBNull-as-unchecked rule.
                            bool existeMarcado = !string.IsNullOrEmpty(this.dtAprovada.DefaultView[i]["chkAprovado"].ToString()) ? (bool)this.dtAprovada.DefaultView[i]["chkAprovado"] : false;

                            if (existeMarcado)
                            {
                                selecionouUmaRequisicao = true;
                                // Restricts the approved items to the current requisition for the
                                // save and move below.
                                dtItensAprovados.DefaultView.RowFilter = "sq_requisicao = '" + this.dtAprovada.DefaultView[i]["sq_requisicao"] + "'";
                                Requisicao req = new Requisicao();
                                req.NuCnpj = frmPrincipal.nu_cnpj;
                                req.DtAno = frmPrincipal.anoReferencia;
                                req.SqRequisicao = int.Parse(this.dtAprovada.DefaultView[i]["sq_requisicao"].ToString());
                                // Code 1 pairs with the status text Em Análise written to the row
                                // after saving.
                                req.TpSituacao = "1";
                                DataTable dtDados = new DataTable();
                                dtDados.Columns.Add("nu_cnpj");
                                dtDados.Columns.Add("dt_ano");
                                dtDados.Columns.Add("sq_requisicao");
                                dtDados.Columns.Add("qt_aprovado");
                                dtDados.Columns.Add("sq_produto");

                                for (int j = 0; j < dtItensAprovados.DefaultView.Count; j++)
                                {
                                    DataRow row = dtDados.NewRow();
                                    row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    row["dt_ano"] = frmPrincipal.anoReferencia;
                                    row["sq_requisicao"] = this.dtItensAprovados.DefaultView[j]["sq_requisicao"].ToString();
                                    row["qt_aprovado"] = this.dtItensAprovados.DefaultView[j]["qt_aprovado"].ToString();
                                    row["sq_produto"] = this.dtItensAprovados.DefaultView[j]["sq_produto"].ToString();
                                    dtDados.Rows.Add(row);
                                }

                                req.ItemRequisicao = dtDados;
                                req.AtualizarSituacaoRequisicao();
                                this.dtAprovada.DefaultView[i]["tp_situacao"] = "1";
                                this.dtAprovada.DefaultView[i]["status_requisicao"] = "Em Análise";
                                // Commits the edited row so the imported copy in dtEmAnalise is
                                // unchanged.
                                this.dtAprovada.AcceptChanges();
                                this.dtEmAnalise.ImportRow(this.dtAprovada.DefaultView[i].Row);

                                // Each item is copied back to the in-analysis item table and
                                // marked deleted. The loop runs backwards so the filtered indices
                                // stay valid.
                                for (int j = this.dtItensAprovados.DefaultView.Count - 1; j >= 0; j--)
                                {
                                    this.dtItensEmAnalise.ImportRow(this.dtItensAprovados.DefaultView[j].Row);
                                    this.dtItensAprovados.DefaultView[j].Row.Delete();
                                }
                                dtItensAprovados.DefaultView.RowFilter = "";
                                // The header is removed from the table at once rather than marked
                                // deleted.
                                this.dtAprovada.DefaultView.Table.Rows.Remove(this.dtAprovada.DefaultView[i].Row);



                            }
                        }
                        // Nothing checked means nothing was saved, so the handler returns before
                        // sorting and refreshing.
                        if (!selecionouUmaRequisicao)
                        {
                            MessageBox.Show("Selecione pelo menos uma Requisição para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                        // Sorts the in-analysis view so returned rows fall back into number order.
                        this.dtEmAnalise.DefaultView.Sort = "sq_requisicao";

                        // Commits the item deletions before totals and the item grid are rebuilt.
                        dtItensAprovados.AcceptChanges();
                        dtAprovada.AcceptChanges();
                        this.getTotais();
                        getItemByRowEnterEvent();
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        #region Botão Não Aprovar
        /// <summary>
        /// Moves the checked approved requisitions to not approved, code 3. The save-then-move
        /// steps are those of btnEmAnalise_Click, with dtNaoAprovada and dtItensNaoAprovados as
        /// targets. No quantity check is made and no message is sent.
        /// </summary>
        private void btnNaoAprovar2_Click (object sender, EventArgs e)
        {


            // With an empty approved grid, the user is only told to select a requisition.
            if (this.gvAprovada.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente Não Aprovar as Requisições selecionadas?", "Não Aprovar", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        bool selecionouUmaRequisicao = false;
                        // Runs from the last view row down, since each moved header leaves
                        // dtAprovada.
                        for (int i = this.dtAprovada.DefaultView.Count - 1; i >= 0; i--)
                        {
                            bool existeMarcado = !string.IsNullOrEmpty(this.dtAprovada.DefaultView[i]["chkAprovado"].ToString()) ? (bool)this.dtAprovada.DefaultView[i]["chkAprovado"] : false;

                            if (existeMarcado)
                            {
                                selecionouUmaRequisicao = true;
                                // Only this requisition's approved items are visible to the loops
                                // below.
                                dtItensAprovados.DefaultView.RowFilter = "sq_requisicao = '" + this.dtAprovada.DefaultView[i]["sq_requisicao"] + "'";
                                Requisicao req = new Requisicao();
                                req.NuCnpj = frmPrincipal.nu_cnpj;
                                req.DtAno = frmPrincipal.anoReferencia;
                                req.SqRequisicao = int.Parse(this.dtAprovada.DefaultView[i]["sq_requisicao"].ToString());
                                req.TpSituacao = "3";
                                DataTable dtDados = new DataTable();
                                dtDados.Columns.Add("nu_cnpj");
                                dtDados.Columns.Add("dt_ano");
                                dtDados.Columns.Add("sq_requisicao");
                                dtDados.Columns.Add("qt_aprovado");
                                dtDados.Columns.Add("sq_produto");

                                for (int j = 0; j < dtItensAprovados.DefaultView.Count; j++)
                                {
                                    DataRow row = dtDados.NewRow();
                                    row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    row["dt_ano"] = frmPrincipal.anoReferencia;
                                    row["sq_requisicao"] = this.dtItensAprovados.DefaultView[j]["sq_requisicao"].ToString();
                                    row["qt_aprovado"] = this.dtItensAprovados.DefaultView[j]["qt_aprovado"].ToString();
                                    row["sq_produto"] = this.dtItensAprovados.DefaultView[j]["sq_produto"].ToString();
                                    dtDados.Rows.Add(row);
                                }

                                req.ItemRequisicao = dtDados;
                                // The database is updated before any table is changed, so a
                                // failing save leaves this row where it was.
                                req.AtualizarSituacaoRequisicao();
                                this.dtAprovada.DefaultView[i]["tp_situacao"] = "3";
                                this.dtAprovada.DefaultView[i]["status_requisicao"] = "Não Aprovado";
                                this.dtAprovada.AcceptChanges();
                                // The committed row is copied into the not-approved tab as
                                // unchanged.
                                this.dtNaoAprovada.ImportRow(this.dtAprovada.DefaultView[i].Row);

                                for (int j = this.dtItensAprovados.DefaultView.Count - 1; j >= 0; j--)
                                {
                                    this.dtItensNaoAprovados.ImportRow(this.dtItensAprovados.DefaultView[j].Row);
                                    this.dtItensAprovados.DefaultView[j].Row.Delete();
                                }
                                dtItensAprovados.DefaultView.RowFilter = "";
                                // Removed at once from dtAprovada; its items were already marked
                                // deleted above.
                                this.dtAprovada.DefaultView.Table.Rows.Remove(this.dtAprovada.DefaultView[i].Row);




                            }
                        }
                        // The check follows the loop because selection is known only after every
                        // row is seen.
                        if (!selecionouUmaRequisicao)
                        {
                            MessageBox.Show("Selecione pelo menos uma Requisições para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                        // Keeps the not-approved tab in requisition-number order.
                        this.dtNaoAprovada.DefaultView.Sort = "sq_requisicao";

                        dtItensAprovados.AcceptChanges();
                        dtAprovada.AcceptChanges();
                        this.getTotais();
                        getItemByRowEnterEvent();
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Requisições para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion Botão Não Aprovar

        #endregion Aprovada

        #region Não Aprovada
        #region Botão Aprovar
        /// <summary>
        /// Approves the checked requisitions of the not-approved tab with the rules of
        /// btnAprovar_Click. At least one item must have qt_aprovado above zero. Approved
        /// requisitions are grouped by creator CPF, and each creator gets one XMPP message. The
        /// first requisition with no such item stops the loop with a warning.
        /// </summary>
        private void btnAprovar2_Click (object sender, EventArgs e)
        {



            // An empty not-approved grid only shows the selection warning.
            if (this.gvNaoAprovada.Rows.Count > 0)
            {

                try
                {
                    if (MessageBox.Show("Deseja realmente Aprovar as Requisições selecionadas?", "Aprovar", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dtDados = new DataTable();
                        dtDados.Columns.Add("nu_cnpj");
                        dtDados.Columns.Add("dt_ano");
                        dtDados.Columns.Add("sq_requisicao");
                        dtDados.Columns.Add("qt_aprovado");
                        dtDados.Columns.Add("sq_produto");

                        // existeMarcado records whether any row was checked; existeMarcado1 holds
                        // the current row's checkbox.
                        bool existeMarcado = false;


                        // Same grouping by creator CPF as in btnAprovar_Click, so each creator
                        // gets one message for all their approvals.
                        Hashtable reqs = new Hashtable();
                        Requisicao req = null;
                        List<Requisicao> requis = null;

                        // Backwards because approved headers are deleted from dtNaoAprovada and
                        // leave its view.
                        for (int i = this.dtNaoAprovada.DefaultView.Count - 1; i >= 0; i--)
                        {
                            // The not-approved tab's checkbox column is chkNaoAprovado, with
                            // DBNull read as unchecked.
                            bool existeMarcado1 = !string.IsNullOrEmpty(this.dtNaoAprovada.DefaultView[i]["chkNaoAprovado"].ToString()) ? (bool)this.dtNaoAprovada.DefaultView[i]["chkNaoAprovado"] : false;

                            if (existeMarcado1)
                            {
                                existeMarcado = true;
                                dtItensNaoAprovados.DefaultView.RowFilter = "sq_requisicao = '" + this.dtNaoAprovada.DefaultView[i]["sq_requisicao"] + "'";
                                req = new Requisicao();
                                req.NuCnpj = frmPrincipal.nu_cnpj;
                                req.DtAno = frmPrincipal.anoReferencia;
                                req.SqRequisicao = int.Parse(this.dtNaoAprovada.DefaultView[i]["sq_requisicao"].ToString());
                                // Code 2 with status text Aprovado, as on the in-analysis tab.
                                req.TpSituacao = "2";
                                req.NuCpfusuariocriacao = this.dtNaoAprovada.DefaultView[i]["nu_cpfUsuarioCriacao"].ToString();

                                bool qtAprovadaMaiorQueZero = false;
                                for (int j = 0; j < dtItensNaoAprovados.DefaultView.Count; j++)
                                {
                                    DataRow row = dtDados.NewRow();
                                    row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    row["dt_ano"] = frmPrincipal.anoReferencia;
                                    row["sq_requisicao"] = this.dtItensNaoAprovados.DefaultView[j]["sq_requisicao"].ToString();
                                    // A NULL or non-numeric quantity makes double.Parse throw,
                                    // which ends in the catch below.
                                    if (double.Parse(dtItensNaoAprovados.DefaultView[j]["qt_aprovado"].ToString()) > 0)
                                    {
                                        qtAprovadaMaiorQueZero = true;
                                    }
                                    row["sq_produto"] = this.dtItensNaoAprovados.DefaultView[j]["sq_produto"].ToString();
                                    row["qt_aprovado"] = this.dtItensNaoAprovados.DefaultView[j]["qt_aprovado"].ToString();
                                    dtDados.Rows.Add(row);
                                }

                                req.ItemRequisicao = dtDados;

                                if (qtAprovadaMaiorQueZero)
                                {
                                    req.AtualizarSituacaoRequisicao();
                                    this.dtNaoAprovada.DefaultView[i]["tp_situacao"] = "2";
                                    this.dtNaoAprovada.DefaultView[i]["status_requisicao"] = "Aprovado";
                                    this.dtNaoAprovada.AcceptChanges();
                                    // ImportRow keeps the row state, so the commit just above
                                    // makes the copy arrive in dtAprovada as unchanged.
                                    this.dtAprovada.ImportRow(this.dtNaoAprovada.DefaultView[i].Row);

                                    if (!reqs.ContainsKey(req.NuCpfusuariocriacao))
                                    {
                                        requis = new List<Requisicao>();
                                        requis.Add(req);
                                        reqs.Add(req.NuCpfusuariocriacao, requis);

                                    }
                                    else
                                    {
                                        requis = (List<Requisicao>)reqs[req.NuCpfusuariocriacao];
                                        requis.Add(req);
                                        reqs[req.NuCpfusuariocriacao] = requis;
                                    }


                                    // Items move to the approved item table and are marked
                                    // deleted. Walking backwards keeps the filtered indices valid.
                                    for (int j = this.dtItensNaoAprovados.DefaultView.Count - 1; j >= 0; j--)
                                    {
                                        this.dtItensAprovados.ImportRow(this.dtItensNaoAprovados.DefaultView[j].Row);
                                        this.dtItensNaoAprovados.DefaultView[j].Row.Delete();
                                    }
                                    dtItensNaoAprovados.DefaultView.RowFilter = "";
                                    // Only marked deleted here; the AcceptChanges calls remove it
                                    // from the table.
                                    this.dtNaoAprovada.DefaultView[i].Row.Delete();
                                }
                                else
                                {
                                    MessageBox.Show("Nenhum Item da Requisição de número " + this.dtNaoAprovada.DefaultView[i]["sq_requisicao"].ToString() + " possui quantidade aprovada maior que zero!", "Requisição sem Itens Aprovados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Clearing the filter before leaving the loop leaves the item
                                    // view unfiltered.
                                    dtItensNaoAprovados.DefaultView.RowFilter = "";
                                    break;
                                }

                            }
                        }
                        if (!existeMarcado)
                        {
                            MessageBox.Show("Selecione pelo menos uma Requsição para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        this.dtAprovada.DefaultView.Sort = "sq_requisicao";
                        // req is set for any checked row, even one that failed the quantity check.
                        // When nothing was approved, reqs is empty and EnviarMensagemXmpp sends
                        // nothing.
                        if (req != null)
                        {
                            EnviarMensagemXmpp(reqs);
                        }
                        // Commits the deletions in both not-approved tables before the totals and
                        // item grid are refreshed.
                        dtItensNaoAprovados.AcceptChanges();
                        dtNaoAprovada.AcceptChanges();
                        this.getTotais();
                        getItemByRowEnterEvent();
                    }
                }

                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Requisição para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion Botão Aprovar

        #endregion Não Aprovada

    }
}
