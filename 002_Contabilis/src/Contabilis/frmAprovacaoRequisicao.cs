/*
 * Runs the requisition approval screen, which has three tabs of requisitions: Em Análise, Aprovada
 * and Não Aprovada. Each tab pairs a master grid bound to a DataTable (dtEmAnalise, dtAprovada,
 * dtNaoAprovada) with an item grid bound to an item table (dtItensEmAnalise, dtItensAprovados,
 * dtItensNaoAprovados). Checked requisitions are saved through Requisicao and then moved between
 * these in-memory tables, so no reload is needed. Search boxes filter a table's DefaultView, and
 * printing gathers the checked ids into semicolon lists for report templates. After each change,
 * getTotais and getItemByRowEnterEvent must run so the totals and the item grid match the moved or
 * filtered rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Drawing;
using _ixvivex.Report;
using System.Data;
using System.Collections;
using System.Text;

namespace Contabilis
{
    public partial class frmAprovacaoRequisicao : Office2007Form
    {
        /// <summary>
        /// Moves every checked requisition on the Não Aprovada tab to Em Análise. For each one it
        /// saves the new status and its items through Requisicao.AtualizarSituacaoRequisicao, then
        /// copies the master row and its items into the Em Análise tables and takes them out of the
        /// Não Aprovada tables.
        /// </summary>
        private void btnEmAnalise2_Click(object sender, EventArgs e)
        {
            // This tests only that the grid has rows, not that any row is checked. The flMarcado
            // flag below covers the case where rows exist but none is checked.
            if (gvNaoAprovada.Rows.Count > 0)
            {
                try
                {
                    if (MessageBox.Show("Deseja realmente colocar Em Análise as Requisições selecionadas?", "Em Análise", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                        // Set once any checked row is found. It decides whether the "select at
                        // least one" warning is shown after the loop.
                        bool flMarcado = false;
                        // Runs backwards because a processed row is removed from the view at the
                        // end of the loop body. Going forwards, each removal would shift the next
                        // row down onto the index just handled, and that row would be skipped.
                        for (int i = (dtNaoAprovada.DefaultView.Count - 1); i >= 0; i--)
                        {
                            // An empty cell, such as DBNull, whose ToString is "", counts as
                            // unchecked. Without this test the cast to bool would throw on rows
                            // whose checkbox was never touched.
                            bool marcado = (!string.IsNullOrEmpty(dtNaoAprovada.DefaultView[i]["chkNaoAprovado"].ToString())) ? (bool)dtNaoAprovada.DefaultView[i]["chkNaoAprovado"] : false;
                            if (marcado)
                            {
                                flMarcado = true;

                                // Narrows the item view to this requisition's items, so both item
                                // loops below see only them. The filter is cleared again once the
                                // items have been moved.
                                dtItensNaoAprovados.DefaultView.RowFilter = "sq_requisicao = '" + dtNaoAprovada.DefaultView[i]["sq_requisicao"] + "'";

                                // TpSituacao "1" is the status the row's tp_situacao column is set
                                // to below, with the label "Em Análise".
                                Requisicao requisicao = new Requisicao()
                                {
                                    NuCnpj = frmPrincipal.nu_cnpj,
                                    DtAno = frmPrincipal.anoReferencia,
                                    SqRequisicao = Int32.Parse(dtNaoAprovada.DefaultView[i]["sq_requisicao"].ToString()),
                                    TpSituacao = "1" //Requisição colocada em Análise!
                                };

                                // A detached table of the requisition's items to send with the
                                // save. Columns.Add(name) with no type creates string columns,
                                // which is why every value is stored through ToString.
                                DataTable dtItensSD = new DataTable();
                                dtItensSD.Columns.Add("nu_cnpj");
                                dtItensSD.Columns.Add("dt_ano");
                                dtItensSD.Columns.Add("sq_requisicao");
                                dtItensSD.Columns.Add("qt_aprovado");
                                dtItensSD.Columns.Add("sq_produto");

                                for (int y = 0; y < dtItensNaoAprovados.DefaultView.Count; y++)
                                {
                                    DataRow drItem = dtItensSD.NewRow();
                                    drItem["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                    drItem["dt_ano"] = frmPrincipal.anoReferencia;
                                    drItem["sq_requisicao"] = dtItensNaoAprovados.DefaultView[y]["sq_requisicao"].ToString();
                                    drItem["qt_aprovado"] = dtItensNaoAprovados.DefaultView[y]["qt_aprovado"].ToString();
                                    drItem["sq_produto"] = dtItensNaoAprovados.DefaultView[y]["sq_produto"].ToString();

                                    dtItensSD.Rows.Add(drItem);
                                }

                                // The items must be attached before AtualizarSituacaoRequisicao is
                                // called, because the save reads them from the Requisicao object.
                                requisicao.ItemRequisicao = dtItensSD;

                                // Saves before any local row is moved. If this throws, the catch
                                // shows the error and the loop stops, so this row stays on Não
                                // Aprovada. Rows already handled in earlier iterations remain
                                // moved.
                                requisicao.AtualizarSituacaoRequisicao();

                                // The status is changed on the source row before ImportRow, so the
                                // copy that lands in dtEmAnalise already carries the new status
                                // and label.
                                dtNaoAprovada.DefaultView[i]["tp_situacao"] = "1"; //Requisição colocada em Análise!
                                dtNaoAprovada.DefaultView[i]["status_requisicao"] = "Em Análise"; //Requisição colocada em Análise!
                                // Commits the edit so the row is Unchanged. ImportRow keeps the
                                // row state, so the copy in dtEmAnalise arrives as Unchanged as
                                // well.
                                dtNaoAprovada.AcceptChanges();

                                // ImportRow adds a copy to dtEmAnalise. The original row is
                                // removed from dtNaoAprovada a few steps later.
                                dtEmAnalise.ImportRow(dtNaoAprovada.DefaultView[i].Row);

                                // Runs backwards for the same reason as the outer loop. A deleted
                                // row drops out of the DefaultView, so the indices above it stay
                                // valid only when walking from the end.
                                for (int x = (dtItensNaoAprovados.DefaultView.Count - 1); x >= 0; x--)
                                {
                                    dtItensEmAnalise.ImportRow(dtItensNaoAprovados.DefaultView[x].Row);

                                    // Delete marks the item row as Deleted instead of removing it.
                                    // The AcceptChanges call on dtItensNaoAprovados after the loop
                                    // removes the marked rows for good.
                                    dtItensNaoAprovados.DefaultView[x].Row.Delete();
                                }
                                // Clears the item filter so the next checked requisition, and the
                                // item grid afterwards, start from the full item table.
                                dtItensNaoAprovados.DefaultView.RowFilter = "";

                                // Rows.Remove takes the master row out at once, unlike Delete
                                // above. This is what lets the backward loop continue at i - 1.
                                dtNaoAprovada.DefaultView.Table.Rows.Remove(dtNaoAprovada.DefaultView[i].Row);
                            }
                        }
                        // Reached when rows exist but none is checked. Returning inside the try
                        // still runs the finally block, so the cursor is reset.
                        if (!flMarcado)
                        {
                            MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Imported rows are added at the end of dtEmAnalise. Sorting the view by
                        // sq_requisicao puts them in order with the rows already there.
                        dtEmAnalise.DefaultView.Sort = "sq_requisicao";
                        dtItensNaoAprovados.AcceptChanges();
                        dtNaoAprovada.AcceptChanges();

                        // Recalculates the totals and reloads the item grid, because the rows
                        // under the current selection may have moved away.
                        getTotais();
                        getItemByRowEnterEvent();
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reloads the item grid of the tab that is showing by calling that grid's RowEnter handler
        /// directly, as if the current row had just been entered.
        /// </summary>
        private void getItemByRowEnterEvent()
        {
            if (tabAprovReq.SelectedTab == tabEmAnalise)
            {
                // With rows, the handler gets the grid's current cell position. With no rows, it
                // gets (0, 0) so the handler still runs and can show an empty item list.
                if (gvEmAnalise.Rows.Count > 0)
                    gvEmAnalise_RowEnter(gvEmAnalise, new DataGridViewCellEventArgs(gvEmAnalise.CurrentCell.ColumnIndex, gvEmAnalise.CurrentCell.RowIndex));
                else
                    gvEmAnalise_RowEnter(gvEmAnalise, new DataGridViewCellEventArgs(0, 0));
            }
            else if (tabAprovReq.SelectedTab == tabAprovada)
            {
                if (gvAprovada.Rows.Count > 0)
                    gvAprovada_RowEnter(gvAprovada, new DataGridViewCellEventArgs(gvAprovada.CurrentCell.ColumnIndex, gvAprovada.CurrentCell.RowIndex));
                else
                    gvAprovada_RowEnter(gvAprovada, new DataGridViewCellEventArgs(0, 0));
            }
            else if (tabAprovReq.SelectedTab == tabNaoAprovada)
            {
                if (gvNaoAprovada.Rows.Count > 0)
                    gvNaoAprovada_RowEnter(gvNaoAprovada, new DataGridViewCellEventArgs(gvNaoAprovada.CurrentCell.ColumnIndex, gvNaoAprovada.CurrentCell.RowIndex));
                else
                    gvNaoAprovada_RowEnter(gvNaoAprovada, new DataGridViewCellEventArgs(0, 0));
            }
        }

        /// <summary>
        /// Switching tabs refreshes the item grid and the totals for the newly shown tab.
        /// </summary>
        private void tabSD_SelectedIndexChanged(object sender, EventArgs e)
        {
            getItemByRowEnterEvent();
            getTotais();
        }

        /// <summary>
        /// Sets the checkbox column (cell 0) of every row in the grid to the "select all" box's
        /// state. The other two tabs use the same pattern with their own grid.
        /// </summary>
        private void chkTodosEmAnalise_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvEmAnalise.Rows.Count; i++)
            {
                gvEmAnalise.Rows[i].Cells[0].Value = chkTodosEmAnalise.Checked;
            }
        }

        private void chkTodosAprovada_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAprovada.Rows.Count; i++)
            {
                gvAprovada.Rows[i].Cells[0].Value = chkTodosAprovada.Checked;
            }
        }

        private void chkTodosNaoAprovada_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvNaoAprovada.Rows.Count; i++)
            {
                gvNaoAprovada.Rows[i].Cells[0].Value = chkTodosNaoAprovada.Checked;
            }
        }

        /// <summary>
        /// Escapes text so it can sit inside a quoted LIKE pattern of a DataView filter expression.
        /// A quote is doubled, and [, ], * and % are wrapped in brackets so they match literally
        /// instead of acting as wildcards. For example, O'Neil 50% becomes O''Neil 50[%]. Null
        /// input would throw in the foreach; the callers only pass non-empty text.
        /// </summary>
        private static string EscaparFiltro(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters the Aprovada requisitions by the search text, matching it as a substring against
        /// several columns.
        /// </summary>
        private void txtPesquisarAprovada_TextChanged(object sender, EventArgs e)
        {
            TextBox txtSender = sender as TextBox;
            String textoCaixa = txtSender.Text;
            // "Pesquisar" is treated like an empty box, so that text is not applied as a search
            // term.
            if (!string.IsNullOrEmpty(textoCaixa) && (textoCaixa != "Pesquisar"))
            {
                String filtro = EscaparFiltro(textoCaixa);
                // cd_solicitacao is converted to string because LIKE needs a string operand.
                // Typing 12 gives a filter of the form Convert(cd_solicitacao,'System.String')
                // like('%12%') or cd_acao like('%12%') ... across all listed columns.
                DataTableRowFilter.Filter(
                    "Convert(cd_solicitacao,'System.String') like('%" + filtro +
                    "%') or cd_acao like('%" + filtro +
                    "%') or cd_itemDespesa like('%" + filtro +
                    "%') or cd_fonteRecurso like('%" + filtro +
                    "%') or nu_procAdmin like('%" + filtro +
                    "%') or nu_procAdmin like('%" + filtro +
                    "%') or nu_cnpjCpfForneCredor like('%" + filtro +
                    "%') or nm_forneCredor like('%" + filtro +
                    "%') or ds_justificativa like('%" + filtro +
                    "%') or orgao like('%" + filtro +
                    "%') or unidOrc like('%" + filtro + "%')"
                    , dtAprovada);
            }
            else
                dtAprovada.DefaultView.RowFilter = "";

            // The filter changes which rows are visible, so the totals and the item grid are
            // refreshed to match.
            getTotais();
            getItemByRowEnterEvent();
        }

        /// <summary>
        /// Returns true as soon as any visible Em Análise item has qt_aprovado greater than zero.
        /// An empty view, or one with only zeros, gives false.
        /// </summary>
        private bool validaItensAprovacao()
        {
            for (int i = 0; i < dtItensEmAnalise.DefaultView.Count; i++)
            {
                // Int32.Parse throws on an empty or non-integer value such as 2.5. That exception
                // reaches the caller instead of counting as false.
                if (Int32.Parse(dtItensEmAnalise.DefaultView[i]["qt_aprovado"].ToString()) > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same search as for Aprovada, applied to dtNaoAprovada.
        /// </summary>
        private void txtPesquisarNaoAprovada_TextChanged(object sender, EventArgs e)
        {
            TextBox txtSender = sender as TextBox;
            String textoCaixa = txtSender.Text;
            if (!string.IsNullOrEmpty(textoCaixa) && (textoCaixa != "Pesquisar"))
            {
                String filtro = EscaparFiltro(textoCaixa);
                DataTableRowFilter.Filter(
                    "Convert(cd_solicitacao,'System.String') like('%" + filtro +
                    "%') or cd_acao like('%" + filtro +
                    "%') or cd_itemDespesa like('%" + filtro +
                    "%') or cd_fonteRecurso like('%" + filtro +
                    "%') or nu_procAdmin like('%" + filtro +
                    "%') or nu_procAdmin like('%" + filtro +
                    "%') or nu_cnpjCpfForneCredor like('%" + filtro +
                    "%') or nm_forneCredor like('%" + filtro +
                    "%') or ds_justificativa like('%" + filtro +
                    "%') or orgao like('%" + filtro +
                    "%') or unidOrc like('%" + filtro + "%')"
                    , dtNaoAprovada);
            }
            else
                dtNaoAprovada.DefaultView.RowFilter = "";

            getTotais();
            getItemByRowEnterEvent();
        }


        /// <summary>
        /// Prints report terms for the checked requisitions of the tab that is showing. Checked
        /// rows are split into two semicolon-separated id lists, and each non-empty list produces
        /// its own report in one shared viewer.
        /// </summary>
        private void btnImprimirSD_Click(object sender, EventArgs e)
        {
            bool flMarcado = false;
            bool marcado = false;
            string requisicoes = "";
            string requisicoesRecebimentos = "";
            string almoxarifados = "";

            string flSelecionado = "";

            // The final else covers the Não Aprovada tab and any other tab, so dtViewEF and
            // flSelecionado always end up set.
            DataTable dtViewEF = null;
            if (tabAprovReq.SelectedTab == tabAprovada)
            {
                dtViewEF = dtAprovada;
                flSelecionado = "Aprovada";
            }
            else if (tabAprovReq.SelectedTab == tabEmAnalise)
            {
                dtViewEF = dtEmAnalise;
                flSelecionado = "EmAnalise";
            }
            else
            {
                dtViewEF = dtNaoAprovada;
                flSelecionado = "NaoAprovada";
            }


            // Row i of the DataView is read next to row i of the grid, so this assumes the grid
            // shows the view's rows in the same order. Running backwards builds the lists in
            // reverse. For example, checked ids 3 and 7 shown in that order give "7;3;".
            for (int i = (dtViewEF.DefaultView.Count - 1); i >= 0; i--)
            {
                if (!string.IsNullOrEmpty(flSelecionado) && dtViewEF != null)
                {
                    // Finds the grid named "gv" plus the tab key, searching child controls as
                    // well. Cell 0 is the checkbox, and a null cell counts as unchecked.
                    marcado = ((this.Controls.Find("gv" + flSelecionado, true).FirstOrDefault() as DataGridView).Rows[i].Cells[0].Value != null) ? Convert.ToBoolean((this.Controls.Find("gv" + flSelecionado, true).FirstOrDefault() as DataGridView).Rows[i].Cells[0].Value.ToString()) : false;
                }
                if (marcado)
                {
                    flMarcado = true;
                    // Only on the Aprovada tab, a row with status "Baixado" goes to the receipt
                    // list together with its sq_almoxarifado. Every other checked row goes to
                    // requisicoes, which is the only list filled on the other two tabs.
                    if (flSelecionado == "Aprovada" && String.Equals(dtViewEF.DefaultView[i]["status_requisicao"].ToString(), "Baixado"))
                    {
                        requisicoesRecebimentos = requisicoesRecebimentos + (dtViewEF.DefaultView[i]["sq_requisicao"].ToString()) + ";";
                        almoxarifados = almoxarifados + (dtViewEF.DefaultView[i]["sq_almoxarifado"].ToString()) + ";";
                    }
                    else
                        requisicoes = requisicoes + (dtViewEF.DefaultView[i]["sq_requisicao"].ToString()) + ";";
                }
            }

            // Only the almoxarifado list loses its trailing semicolon. The two requisition lists
            // are passed on with it still there.
            if (!string.IsNullOrEmpty(almoxarifados) && almoxarifados.Substring((almoxarifados.Length - 1)).Equals(";"))
                almoxarifados = almoxarifados.Substring(0, (almoxarifados.Length - 1));

            if (!flMarcado)
            {
                MessageBox.Show("Selecione pelo menos uma Requisição para gerar Relatório!", "Relatório", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // me.Executar(true) is called before each report is loaded and Executar(false)
                // after it. The finally block calls Executar(false) again, so it also runs when an
                // exception is thrown.
                MostraEspera me = new MostraEspera();
                Relatorio relatorio = null;

                // One viewer is shared, so on the Aprovada tab both the separation term and the
                // receipt term can be added to the same viewer.
                Viewer viewer = new Viewer();

                try
                {
                    Hashtable ht = new Hashtable();
                    DataSet dsSource = null;
                    Hashtable htFiltro = new Hashtable();

                    string relat = "";
                    string nome = "";

                    if (tabAprovReq.SelectedTab == tabAprovada)
                    {
                        // The separation term is built only when at least one checked approved row
                        // is not "Baixado".
                        if (!string.IsNullOrEmpty(requisicoes))
                        {
                            relat = "relTermoSeparacaoMaterial.frx";
                            nome = "Termo de Separação de Material";

                            relatorio = new Relatorio(relat);

                            // Editing the report in the viewer is allowed only for the "Root"
                            // profile.
                            viewer.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

                            // ht holds the report's @ parameters, which are passed in through
                            // AddParametro. htFiltro holds the values Relatorio.getSource uses to
                            // select the data for the template.
                            me.Executar(true);

                            ht["@Titulo"] = nome;
                            ht["@Informativo"] = "";

                            ht["@Contador"] = frmPrincipal.nm_contador;
                            ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;

                            ht["@Federacao"] = frmPrincipal.federacao;
                            ht["@Empresa"] = frmPrincipal.nm_unidGestora;

                            ht["@Exercicio"] = (Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);

                            ht["@Sistema"] = frmPrincipal.RodapeReport;

                            htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                            htFiltro["sq_requisicao"] = requisicoes;

                            // The requisition ids go in as one semicolon-separated string, for
                            // example "7;3;".
                            dsSource = Relatorio.getSource(htFiltro, relat);

                            //Logomarca da Entidade
                            relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                            // dsSource is passed by ref, so this call can replace the data set. It
                            // must therefore run before RegistrarDados registers the data with the
                            // report.
                            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsSource, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);

                            relatorio.RegistrarDados(dsSource);

                            relatorio.AddParametro(ht);

                            me.Executar(false);

                            viewer.AddRelatorio(relatorio);
                            viewer.Show();
                        }

                        // The receipt term is built from the "Baixado" rows gathered on the
                        // Aprovada tab.
                        if (!string.IsNullOrEmpty(requisicoesRecebimentos))
                        {
                            //Termo de Recebimento
                            relat = "relTermoRecebimentoReq.frx";
                            nome = "Termo de Recebimento de Material";

                            relatorio = new Relatorio(relat);
                            viewer.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

                            me.Executar(true);

                            // New tables are created here so that parameters and filters from the
                            // separation term cannot carry over into the receipt term.
                            ht = new Hashtable();
                            ht["@Titulo"] = nome;
                            ht["@Informativo"] = "";

                            ht["@Contador"] = frmPrincipal.nm_contador;
                            ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;

                            ht["@Federacao"] = frmPrincipal.federacao;
                            ht["@Empresa"] = frmPrincipal.nm_unidGestora;

                            ht["@Exercicio"] = (Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);

                            ht["@Sistema"] = frmPrincipal.RodapeReport;

                            // This filter also carries dt_anoMes, and sq_Almoxarifado when it is
                            // not empty. For example, two Baixado rows from almoxarifados 2 and 5
                            // give "5;2" after the trailing semicolon is trimmed.
                            htFiltro = new Hashtable();
                            htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            htFiltro["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                            htFiltro["dt_ano"] = frmPrincipal.anoReferencia;

                            if (!string.IsNullOrEmpty(almoxarifados))
                                htFiltro["sq_Almoxarifado"] = almoxarifados;

                            htFiltro["sq_requisicao"] = requisicoesRecebimentos;

                            dsSource = Relatorio.getSource(htFiltro, relat);

                            //Logomarca da Entidade
                            relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsSource, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);
                            relatorio.RegistrarDados(dsSource);

                            relatorio.AddParametro(ht);

                            me.Executar(false);

                            viewer.AddRelatorio(relatorio);
                            viewer.Show();
                        }
                    }
                    else //Outra opção de relatório diferente de Aprovada (Solicitação de Material)
                    {
                        // The solicitation term for the Em Análise and Não Aprovada tabs. It uses
                        // requisicoes, which on those tabs holds every checked row.
                        relat = "relTermoSolicitacaoMaterial.frx";
                        nome = "Termo de Solicitação de Material";

                        relatorio = new Relatorio(relat);
                        viewer.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

                        me.Executar(true);

                        ht["@Titulo"] = nome;
                        ht["@Informativo"] = "";

                        ht["@Contador"] = frmPrincipal.nm_contador;
                        ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;

                        ht["@Federacao"] = frmPrincipal.federacao;
                        ht["@Empresa"] = frmPrincipal.nm_unidGestora;

                        ht["@Exercicio"] = (Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);

                        ht["@Sistema"] = frmPrincipal.RodapeReport;

                        htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                        htFiltro["sq_requisicao"] = requisicoes;

                        dsSource = Relatorio.getSource(htFiltro, relat);

                        //Logomarca da Entidade
                        relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                        AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dsSource, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);
                        relatorio.RegistrarDados(dsSource);

                        relatorio.AddParametro(ht);

                        me.Executar(false);

                        viewer.AddRelatorio(relatorio);
                        viewer.Show();
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    // Runs on success and on failure, so the wait indicator is switched off even
                    // when loading a report throws.
                    me.Executar(false);
                }
            }
        }

        /// <summary>
        /// Shows how many rows are left in the filtered view handed over by the search control.
        /// </summary>
        private void txtPesquisarEmAnalise_RowFiltered(PesquisarEventArgs p)
        {
            lblTotalEmAnalise.Text = "Registros: " + p.DefaultView.Count;
        }

        /// <summary>
        /// On Enter, writes the overlay box's text into qt_aprovado of the item row under the
        /// grid's current cell, then hides the box. The KeyDown check further down reads the value
        /// from the table, not from the box, so it can only see what has already been written here.
        /// </summary>
        private void txtValor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_aprovado"] = txtQtAprovadaGvEmAnalise.Text;
                // Commits the edit so the row is not left in Modified state.
                dtItensEmAnalise.AcceptChanges();
                txtQtAprovadaGvEmAnalise.Visible = false;
            }
        }
        /// <summary>
        /// When a cell in the approved-quantity column is clicked, a text box is placed over it so
        /// the quantity can be edited. Clicks on header rows or columns give a negative index and
        /// are ignored.
        /// </summary>
        private void gvItensEmAnalise_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (gvItensEmAnalise[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "qt_aprovadoGvEmAnalise")
                {
                    // The box takes the cell's width and display position, shifted 24 pixels down.
                    // The Aprovada and Não Aprovada handlers use a 25-pixel shift.
                    Rectangle cellDisplayRectangle = gvItensEmAnalise.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    txtQtAprovadaGvEmAnalise.Text = gvItensEmAnalise[e.ColumnIndex, e.RowIndex].Value.ToString();
                    txtQtAprovadaGvEmAnalise.Width = gvItensEmAnalise[e.ColumnIndex, e.RowIndex].Size.Width;
                    txtQtAprovadaGvEmAnalise.Location = new Point((cellDisplayRectangle.Location.X), (cellDisplayRectangle.Location.Y + 24));
                    txtQtAprovadaGvEmAnalise.Visible = true;

                    // Moving focus into the box also lets its Leave handler hide it again once
                    // focus moves away.
                    txtQtAprovadaGvEmAnalise.Focus();
                }
            }
        }

        private void gvItensAprovados_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (gvItensAprovados[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "qt_aprovadoGvAprovado")
                {
                    Rectangle cellDisplayRectangle = gvItensAprovados.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    txtQtAprovadaGvAprovadas.Text = gvItensAprovados[e.ColumnIndex, e.RowIndex].Value.ToString();
                    txtQtAprovadaGvAprovadas.Width = gvItensAprovados[e.ColumnIndex, e.RowIndex].Size.Width;
                    txtQtAprovadaGvAprovadas.Location = new Point((cellDisplayRectangle.Location.X), (cellDisplayRectangle.Location.Y + 25));
                    txtQtAprovadaGvAprovadas.Visible = true;

                    txtQtAprovadaGvAprovadas.Focus();
                }
            }
        }

        /// <summary>
        /// The overlay is hidden on scroll because it does not move with the grid, and it would end
        /// up over a different cell.
        /// </summary>
        private void gvItensEmAnalise_Scroll(object sender, ScrollEventArgs e)
        {
            txtQtAprovadaGvEmAnalise.Visible = false;
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            txtQtAprovadaGvEmAnalise.Visible = false;
        }

        private void gvItensAprovados_Scroll(object sender, ScrollEventArgs e)
        {
            txtQtAprovadaGvAprovadas.Visible = false;
        }

        private void txtQtAtendidaAprovadas_Leave(object sender, EventArgs e)
        {
            txtQtAprovadaGvAprovadas.Visible = false;
        }
        /// <summary>
        /// Same write-back as the Em Análise version, applied to dtItensAprovados and the Aprovada
        /// item grid.
        /// </summary>
        private void txtQtAtendidaAprovadas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_aprovado"] = txtQtAprovadaGvAprovadas.Text;
                dtItensAprovados.AcceptChanges();
                txtQtAprovadaGvAprovadas.Visible = false;
            }
        }

        /// <summary>
        /// Same write-back, applied to dtItensNaoAprovados and the Não Aprovada item grid.
        /// </summary>
        private void txtQtAtendidaNaoAprovada_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_aprovado"] = txtQtAprovadaGvNaoAprovada.Text;
                dtItensNaoAprovados.AcceptChanges();
                txtQtAprovadaGvNaoAprovada.Visible = false;
            }
        }

        private void txtQtAtendidaNaoAprovada_Leave(object sender, EventArgs e)
        {
            txtQtAprovadaGvNaoAprovada.Visible = false;
        }

        /// <summary>
        /// Same overlay placement as the Em Análise item grid, for the Não Aprovada item grid's
        /// approved-quantity column.
        /// </summary>
        private void gvItensNaoAprovado_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (gvItensNaoAprovado[e.ColumnIndex, e.RowIndex].OwningColumn.Name == "qt_aprovadoGvNaoAprovado")
                {
                    Rectangle cellDisplayRectangle = gvItensNaoAprovado.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    txtQtAprovadaGvNaoAprovada.Text = gvItensNaoAprovado[e.ColumnIndex, e.RowIndex].Value.ToString();
                    txtQtAprovadaGvNaoAprovada.Width = gvItensNaoAprovado[e.ColumnIndex, e.RowIndex].Size.Width;
                    txtQtAprovadaGvNaoAprovada.Location = new Point((cellDisplayRectangle.Location.X), (cellDisplayRectangle.Location.Y + 25));
                    txtQtAprovadaGvNaoAprovada.Visible = true;

                    txtQtAprovadaGvNaoAprovada.Focus();
                }
            }
        }

        private void gvItensNaoAprovado_Scroll(object sender, ScrollEventArgs e)
        {
            txtQtAprovadaGvNaoAprovada.Visible = false;
        }

        /// <summary>
        /// On Enter, checks the current item's stored qt_aprovado against its requested qt_produto.
        /// Any failure resets the approved amount to the requested one.
        /// </summary>
        private void txtQtAprovadoEmAnalise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double qtRequisitada = 0;
                double qtAprovada = 0;

                // Both values are parsed with the current culture after trimming. If either parse
                // fails, for example on an empty cell, the else branch runs.
                if (double.TryParse(dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_produto"].ToString().Trim(), out qtRequisitada) &&
                    double.TryParse(dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_aprovado"].ToString().Trim(), out qtAprovada))
                {
                    // A negative amount is rejected here too, although the message mentions only
                    // the too-large case. For example, requested 10 and approved 12 shows the
                    // warning and sets qt_aprovado back to 10.
                    if ((qtRequisitada < qtAprovada) || (qtAprovada < 0))
                    {
                        MessageBox.Show("A Quantidade Aprovada não pode ser maior que a Quantidade Requisitada!", "Quantidade Aprovada", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_aprovado"] = dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_produto"];
                        dtItensEmAnalise.AcceptChanges();
                    }
                }
                else
                {
                    // The error is reported through Funcoes.TratarExcecao and not thrown, so the
                    // handler goes on to reset the value.
                    Funcoes.TratarExcecao(new Exception("Problemas de conversão numérica do valor inserido!"));
                    dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_aprovado"] = dtItensEmAnalise.DefaultView[gvItensEmAnalise.CurrentCell.RowIndex]["qt_produto"];
                    dtItensEmAnalise.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Same check as the Em Análise version, applied to the current Aprovada item row.
        /// </summary>
        private void txtQtAtendidaAprovadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double qtRequisitada = 0;
                double qtAprovada = 0;

                if (double.TryParse(dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_produto"].ToString().Trim(), out qtRequisitada) &&
                    double.TryParse(dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_aprovado"].ToString().Trim(), out qtAprovada))
                {
                    if ((qtRequisitada < qtAprovada) || (qtAprovada < 0))
                    {
                        MessageBox.Show("A Quantidade Aprovada não pode ser maior que a Quantidade Requisitada!", "Quantidade Aprovada", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_aprovado"] = dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_produto"];
                        dtItensAprovados.AcceptChanges();
                    }
                }
                else
                {
                    Funcoes.TratarExcecao(new Exception("Insira uma valor numérico!"));
                    dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_aprovado"] = dtItensAprovados.DefaultView[gvItensAprovados.CurrentCell.RowIndex]["qt_produto"];
                    dtItensAprovados.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Same check, applied to the current Não Aprovada item row.
        /// </summary>
        private void txtQtAtendidaNaoAprovada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double qtRequisitada = 0;
                double qtAprovada = 0;

                if (double.TryParse(dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_produto"].ToString().Trim(), out qtRequisitada) &&
                    double.TryParse(dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_aprovado"].ToString().Trim(), out qtAprovada))
                {
                    if ((qtRequisitada < qtAprovada) || (qtAprovada < 0))
                    {
                        MessageBox.Show("A Quantidade Aprovada não pode ser maior que a Quantidade Requisitada!", "Quantidade Aprovada", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_aprovado"] = dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_produto"];
                        dtItensNaoAprovados.AcceptChanges();
                    }
                }
                else
                {
                    Funcoes.TratarExcecao(new Exception("Insira uma valor numérico!"));
                    dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_aprovado"] = dtItensNaoAprovados.DefaultView[gvItensNaoAprovado.CurrentCell.RowIndex]["qt_produto"];
                    dtItensNaoAprovados.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Empties the overlay box when it gains focus, so any text placed there before, such as
        /// the cell value copied in the click handler, is replaced by blank text.
        /// </summary>
        private void txtQtAprovadaEmAnalise_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvEmAnalise.Text = "";
        }

        private void txtQtAtendidaAprovadas_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvAprovadas.Text = "";
        }

        private void txtQtAtendidaGvNaoAprovada_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvNaoAprovada.Text = "";
        }

        private void txtQtAprovadaGvEmAnalise_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvEmAnalise.Text = "";
        }

        private void txtQtAprovadaGvNaoAprovada_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvNaoAprovada.Text = "";
        }

        private void txtQtAprovadaGvAprovadas_Enter(object sender, EventArgs e)
        {
            txtQtAprovadaGvAprovadas.Text = "";
        }

        /// <summary>
        /// Shows how many item rows are left in the filtered view handed over by the search
        /// control.
        /// </summary>
        private void txtPesqItensAprov_RowFiltered(PesquisarEventArgs p)
        {
            lblTotalItemAprovada.Text = "Registros: " + p.DefaultView.Count;
        }
    }
}
