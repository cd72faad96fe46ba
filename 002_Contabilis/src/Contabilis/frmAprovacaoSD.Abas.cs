/*
 * Runs the tab actions of the Solicitação de Despesa (SD) approval form: four grids (Em Análise,
 * Aprovada, Não Aprovada, Em Ocorrência), each bound to a DataTable with a boolean "chk" column
 * that marks the rows an action applies to. The status buttons turn the checked rows into
 * SolicitacaoDespesa objects and queue them in ListSD. They then call Gravar and move each SD that
 * Gravar reports in ListSDAlterada from one DataTable to another, clearing that list afterwards.
 * Approval goes instead through an approval dialog and a progress dialog that can stop at an SD
 * without balance. Every move ends with getTotais and getItemByRowEnterEvent so totals and the
 * detail of the current row follow the new contents. The print menu items join the checked codes
 * with semicolons and hand them, with the unit and reference period, to GerarRelatorio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Data;
using DevComponents.DotNetBar.Controls;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using DevComponents.DotNetBar;
using _ixvivex.Report;
using _ixvivex.Funcoes;
using _ixvivex.Web;
using System.Data.SqlClient;
using System.Drawing;
using Ionic.Zip;
using System.Xml.Serialization;
using _ixvivex.Dominus;



namespace Contabilis
{
    public partial class frmAprovacaoSD : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Approves the checked SDs of the Não Aprovada tab. The selection is checked on the
        /// DataTable, the approval date and reason come from one dialog and apply to every checked
        /// SD, and a progress dialog processes the collected list. Only the rows up to the SD
        /// reported without balance are moved to the Aprovada table.
        /// </summary>
        private void btnAprovar2_Click(object sender, EventArgs e)
        {
            if (gvNaoAprovada.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente Aprovar as Solicitações de Despesa selecionadas?", "Aprovar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {

                    // The list is handed to the approval dialog while still empty and is filled
                    // only after that dialog returns OK.
                    List<SolicitacaoDespesa> _listSolicitacao = new List<SolicitacaoDespesa>();
                    // Maps each nu_cpfInclusao value to the list of SDs with that CPF approved in
                    // this run, so that RetirarDoAvisoSDsNaoAprovadas and EnviarMensagemXmpp can
                    // work per user.
                    Hashtable _hashTableUsuarioXSD = new Hashtable();

                    //Valida se tem alguma SD sem usuario responsavel por aprovar (fl_chave)
                    bool _flChave = true;

                    // Field<bool> requires "chk" to be non-null in every row of dtNaoAprovada;
                    // this test reads the table, while the loops below read the grid's first cell.
                    bool count = dtNaoAprovada.AsEnumerable().Any(x => x.Field<bool>("chk") == true);
                    if (!count)
                    {
                        MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        frmAprovacaoSDAprovacao frmParticipantes = new frmAprovacaoSDAprovacao(_listSolicitacao, frmAprovacaoSDAprovacao.Modo.APROVACAO);
                        if (frmParticipantes.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Walks the view from the last row to the first, reading the check
                            // from grid row i and the data from DefaultView[i], which relies on
                            // the grid listing rows in the same order as the view.
                            for (int i = dtNaoAprovada.DefaultView.Count - 1; i >= 0; i--)
                            {
                                bool chk = gvNaoAprovada.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvNaoAprovada.Rows[i].Cells[0].Value.ToString()) : false;
                                if (chk)
                                {
                                    int cdSolicitacao = Convert.ToInt32(dtNaoAprovada.DefaultView[i]["cd_solicitacao"].ToString());

                                    SolicitacaoDespesa _SD = new SolicitacaoDespesa();
                                    _SD.NuCnpj = dlUnidadeGestora.SelectedValue;
                                    _SD.DtAno = frmPrincipal.anoReferencia;
                                    _SD.DtAnomes = getAnoMes(Convert.ToDateTime(dtNaoAprovada.DefaultView[i]["dt_solicitacao"].ToString()));
                                    _SD.DtSolicitacao = Convert.ToDateTime(dtNaoAprovada.DefaultView[i]["dt_solicitacao"].ToString());
                                    _SD.CdSolicitacao = cdSolicitacao;
                                    _SD.SgUf = frmPrincipal.sg_uf;
                                    _SD.CdFonterecurso = dtNaoAprovada.DefaultView[i]["cd_fonteRecurso"].ToString();
                                    _SD.CdItemdespesa = dtNaoAprovada.DefaultView[i]["cd_itemDespesa"].ToString();
                                    _SD.CdAcao = dtNaoAprovada.DefaultView[i]["cd_acao"].ToString();
                                    _SD.VlSolicitacao = Convert.ToDouble(dtNaoAprovada.DefaultView[i]["vl_solicitacao"].ToString());
                                    _SD.FlRegistropreco = Convert.ToBoolean(dtNaoAprovada.DefaultView[i]["fl_registroPreco"].ToString());
                                    _SD.NuCpfinclusao = dtNaoAprovada.DefaultView[i]["nu_cpfInclusao"].ToString();
                                    // The same approval date and reason are copied onto every SD
                                    // of this run.
                                    _SD.DtAprovacao = frmParticipantes.Aprovacao;
                                    _SD.DsMotivo = frmParticipantes.Motivo;

                                    _listSolicitacao.Add(_SD);

                                    // Groups SDs by including CPF. For example, three checked SDs
                                    // with CPFs A, A and empty give one entry A holding two SDs,
                                    // and the empty CPF sets _flChave to false, which later
                                    // suppresses the message for A too.
                                    if (!string.IsNullOrEmpty(_SD.NuCpfinclusao))
                                    {
                                        if (!_hashTableUsuarioXSD.ContainsKey(_SD.NuCpfinclusao))
                                        {
                                            List<SolicitacaoDespesa> _listSDUsuario = new List<SolicitacaoDespesa>();
                                            _listSDUsuario.Add(_SD);
                                            _hashTableUsuarioXSD.Add(_SD.NuCpfinclusao, _listSDUsuario);
                                        }
                                        else
                                        {
                                            List<SolicitacaoDespesa> _listSDUsuario = (List<SolicitacaoDespesa>)_hashTableUsuarioXSD[_SD.NuCpfinclusao];
                                            _listSDUsuario.Add(_SD);
                                            _hashTableUsuarioXSD[_SD.NuCpfinclusao] = _listSDUsuario;
                                        }
                                    }
                                    else
                                        _flChave = false;
                                }
                            }

                            // Reached when the table had a checked row but no grid row was read as
                            // checked, so nothing is sent to the progress dialog.
                            if (_listSolicitacao.Count == 0)
                            {
                                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // After this modal dialog closes, SDSemSaldo or SDSemSaldoCronograma
                            // hold the SD that could not be approved for lack of balance, if any.
                            frmAprovacaoSDProgresso frm = new frmAprovacaoSDProgresso(_listSolicitacao);
                            frm.ShowDialog();

                            RetirarDoAvisoSDsNaoAprovadas(_hashTableUsuarioXSD, _listSolicitacao, frm);

                            // Messages go out only if at least one CPF was grouped and no checked
                            // SD had an empty CPF.
                            if (_hashTableUsuarioXSD != null && _hashTableUsuarioXSD.Count > 0 && _flChave)
                                EnviarMensagemXmpp(_hashTableUsuarioXSD);

                            // Second pass in the same last-to-first order used to build the list,
                            // so rows moved before the break are those that came before the
                            // failing SD in _listSolicitacao.
                            for (int i = dtNaoAprovada.DefaultView.Count - 1; i >= 0; i--)
                            {

                                bool chk = gvNaoAprovada.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvNaoAprovada.Rows[i].Cells[0].Value.ToString()) : false;
                                if (chk)
                                {
                                    // Stopping here leaves the failing SD and every checked row
                                    // above it in the view in the Não Aprovada table.
                                    int cdSolicitacao = Convert.ToInt32(dtNaoAprovada.DefaultView[i]["cd_solicitacao"].ToString());

                                    //Se for a Solicitação que não tem saldo deve parar de marcar e sair do laço.
                                    if ((frm.SDSemSaldo != null && frm.SDSemSaldo.CdSolicitacao == cdSolicitacao) ||
                                        (frm.SDSemSaldoCronograma != null && frm.SDSemSaldoCronograma.CdSolicitacao == cdSolicitacao))
                                        break;


                                    // The reason and date are written into the row before it is
                                    // copied, so the imported Aprovada row shows them;
                                    // AcceptChanges makes the copy arrive unchanged.
                                    dtNaoAprovada.DefaultView[i].Row["ds_motivo"] = frmParticipantes.Motivo;
                                    dtNaoAprovada.DefaultView[i].Row["dt_aprovacao"] = frmParticipantes.Aprovacao;
                                    dtNaoAprovada.AcceptChanges();
                                    dtAprovada.ImportRow(dtNaoAprovada.DefaultView[i].Row);
                                    // Delete removes the row from DefaultView, which is why the
                                    // loop runs backwards: indices below i are not shifted.
                                    dtNaoAprovada.DefaultView[i].Row.Delete();
                                }

                            }
                            dtNaoAprovada.AcceptChanges();
                            getTotais();
                            getItemByRowEnterEvent();
                            // Only SDSemSaldo produces this warning and the grid focus; a match on
                            // SDSemSaldoCronograma only stops the move loop above.
                            if (frm.SDSemSaldo != null)
                            {
                                MessageBox.Show("Não há saldo na Dotação para aprovar a SD: " + frm.SDSemSaldo.CdSolicitacao.ToString() + " - " + frm.SDSemSaldo.DtSolicitacao.Value.ToShortDateString() + " \n\n" +
                                    "Ação: " + frm.SDSemSaldo.CdAcao + "\n" +
                                    "Elemento: " + frm.SDSemSaldo.CdItemdespesa + "\n" +
                                    "Fonte: " + frm.SDSemSaldo.CdFonterecurso + "\n" +
                                    "Solicitado: " + Convert.ToDouble(frm.SDSemSaldo.VlSolicitacao).ToString("C2") + "\n" +
                                    "Saldo da Dotação: " + frm.SDSemSaldo.VlSaldoDotacao.ToString("C2")

                                    , "Saldo Insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                // Finds the grid row of the SD without balance by its code,
                                // selects that cell and scrolls it to the top so the user sees
                                // which SD stopped.
                                for (int i = 0; i < gvNaoAprovada.Rows.Count; i++)
                                {
                                    if (gvNaoAprovada.Rows[i].Cells["cd_solicitacaoNaoAprovada"].Value.ToString() == frm.SDSemSaldo.CdSolicitacao.ToString())
                                    {
                                        gvNaoAprovada.Rows[i].Cells["cd_solicitacaoNaoAprovada"].Selected = true;
                                        gvNaoAprovada.FirstDisplayedScrollingRowIndex = i;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Puts the checked Não Aprovada SDs Em Análise: each gets TpSituacao "1" in ListSD,
        /// Gravar(null) runs, and every SD listed in ListSDAlterada is moved from dtNaoAprovada to
        /// dtEmAnalise.
        /// </summary>
        private void btnEmAnalise2_Click(object sender, EventArgs e)
        {
            if (gvNaoAprovada.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente colocar Em Análise as Solicitações de Despesa selecionadas?", "Em Análise", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    bool flAlterouDataTable = false;
                    for (int i = dtNaoAprovada.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool chk = gvNaoAprovada.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvNaoAprovada.Rows[i].Cells[0].Value.ToString()) : false;
                        if (chk)
                        {
                            flAlterouDataTable = true;
                            int cdSolicitacao = Convert.ToInt32(dtNaoAprovada.DefaultView[i]["cd_solicitacao"].ToString());
                            // Reuses an SD already queued in ListSD for the same code instead of
                            // adding a second entry.
                            int exists = ListSD.FindIndex(delegate(SolicitacaoDespesa _obj) { return _obj.CdSolicitacao == cdSolicitacao; });

                            if (exists >= 0)
                                ListSD[exists].TpSituacao = "1";
                            else
                            {
                                SolicitacaoDespesa _obj = new SolicitacaoDespesa();
                                _obj.CdSolicitacao = cdSolicitacao;
                                _obj.TpSituacao = "1"; //Em Analise
                                ListSD.Add(_obj);
                            }
                        }
                    }

                    Gravar(null);

                    for (int i = 0; i < ListSDAlterada.Count; i++)
                    {
                        // Select(...)[0] needs every code in ListSDAlterada to be present in
                        // dtNaoAprovada.
                        DataRow dr = dtNaoAprovada.DefaultView.Table.Select("cd_solicitacao = '" + ListSDAlterada[i].CdSolicitacao + "'")[0];
                        if (dr != null)
                        {
                            dtEmAnalise.ImportRow(dr);
                            dtNaoAprovada.DefaultView.Table.Rows.Remove(dr);
                        }
                    }

                    // Emptied so the next action starts without rows from this one.
                    ListSDAlterada.Clear();

                    getTotais();
                    getItemByRowEnterEvent();

                    // The warning for an empty selection is shown only after Gravar and the
                    // refresh have run.
                    if (!flAlterouDataTable)
                        MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Re-fires the RowEnter handler of the grid on the visible tab so its detail follows the
        /// current row. It uses the current cell when the grid has rows, and cell (0,0) when it is
        /// empty. The Ocorrência tab first refreshes its status icons.
        /// </summary>
        private void getItemByRowEnterEvent()
        {
            if (tabSD.SelectedTab == tabEmAnalise)
            {
                if (gvEmAnalise.Rows.Count > 0)
                {

                    gvEmAnalise_RowEnter(gvEmAnalise, new DataGridViewCellEventArgs(gvEmAnalise.CurrentCell.ColumnIndex, gvEmAnalise.CurrentCell.RowIndex));
                }
                else
                {
                    gvEmAnalise_RowEnter(gvEmAnalise, new DataGridViewCellEventArgs(0, 0));
                }
            }
            else if (tabSD.SelectedTab == tabAprovada)
            {
                if (gvAprovada.Rows.Count > 0)
                {

                    gvAprovada_RowEnter(gvAprovada, new DataGridViewCellEventArgs(gvAprovada.CurrentCell.ColumnIndex, gvAprovada.CurrentCell.RowIndex));
                }
                else
                {
                    gvAprovada_RowEnter(gvAprovada, new DataGridViewCellEventArgs(0, 0));
                }
            }
            else if (tabSD.SelectedTab == tabNaoAprovada)
            {
                if (gvNaoAprovada.Rows.Count > 0)
                {
                    gvNaoAprovada_RowEnter(gvNaoAprovada, new DataGridViewCellEventArgs(gvNaoAprovada.CurrentCell.ColumnIndex, gvNaoAprovada.CurrentCell.RowIndex));
                }
                else
                {
                    gvNaoAprovada_RowEnter(gvNaoAprovada, new DataGridViewCellEventArgs(0, 0));
                }
            }
            else if (tabSD.SelectedTab == tabOcorrencia)
            {
                setImageOcorrencia();

                if (gvEmOcorrencia.Rows.Count > 0)
                {
                    gvEmOcorrencia_RowEnter(gvEmOcorrencia, new DataGridViewCellEventArgs(gvEmOcorrencia.CurrentCell.ColumnIndex, gvEmOcorrencia.CurrentCell.RowIndex));
                }
                else
                {
                    gvEmOcorrencia_RowEnter(gvEmOcorrencia, new DataGridViewCellEventArgs(0, 0));
                }
            }
        }

        /// <summary>
        /// Runs after every tab switch: shows the detail of the new tab's current row, then clears
        /// all check marks, so a selection made on one tab never carries into another.
        /// </summary>
        private void tabSD_SelectedIndexChanged(object sender, EventArgs e)
        {
            getItemByRowEnterEvent();
            LimpaCheckBoxDoDataTables();
            mapearEventoVisualizarItens();
        }

        private void mapearEventoVisualizarItens()
        {
        }

        /// <summary>
        /// Unchecks every "chk" in the four tables and the select-all box of the visible tab. Its
        /// name comes from the tab name, e.g. "tabAprovada" gives "chkTodosAprovada", and
        /// Controls.Find(...)[0] requires that control to exist.
        /// </summary>
        private void LimpaCheckBoxDoDataTables()
        {
            string sufixo = tabSD.SelectedTab.Name.Replace("tab", "");

            CheckBox chkMarcarTodos = (CheckBox)Controls.Find("chkTodos" + sufixo, true)[0];
            chkMarcarTodos.Checked = false;

            foreach (DataRow row in dtEmAnalise.Rows)
            {
                row["chk"] = false;
            }
            foreach (DataRow row in dtEmOcorrencia.Rows)
            {
                row["chk"] = false;
            }
            foreach (DataRow row in dtAprovada.Rows)
            {
                row["chk"] = false;
            }
            foreach (DataRow row in dtNaoAprovada.Rows)
            {
                row["chk"] = false;
            }
            // Committing keeps the cleared checks from leaving the rows in the Modified state.
            dtEmAnalise.AcceptChanges();
            dtEmOcorrencia.AcceptChanges();
            dtAprovada.AcceptChanges();
            dtNaoAprovada.AcceptChanges();
        }

        /// <summary>
        /// Copies the select-all box into the first cell of every row the grid currently shows; the
        /// other three handlers below do the same for their own grids.
        /// </summary>
        private void chkTodosEmAnalise_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvEmAnalise.Rows.Count; i++)
            {
                gvEmAnalise.Rows[i].Cells[0].Value = chkTodosEmAnalise.Checked;
            }
        }

        private void chkTodosEmOcorrencia_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvEmOcorrencia.Rows.Count; i++)
            {
                gvEmOcorrencia.Rows[i].Cells[0].Value = chkTodosOcorrencia.Checked;
            }
        }

        private void chkTodosAprovadas_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvAprovada.Rows.Count; i++)
            {
                gvAprovada.Rows[i].Cells[0].Value = chkTodosAprovada.Checked;
            }
        }

        private void chkTodosNaoAprovadas_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvNaoAprovada.Rows.Count; i++)
            {
                gvNaoAprovada.Rows[i].Cells[0].Value = chkTodosNaoAprovada.Checked;
            }
        }

        /// <summary>
        /// Returns the codes of the checked rows in the visible tab's grid, each followed by a
        /// semicolon, e.g. codes 12 and 15 give "12;15;". With nothing checked it returns an empty
        /// string, which the callers treat as no selection. Grid and column names are built from
        /// the tab name, e.g. "gvAprovada" and "cd_solicitacaoAprovada".
        /// </summary>
        private String getCdSolicitacoes()
        {
            StringBuilder sb = new StringBuilder();
            string sufixo = tabSD.SelectedTab.Name.Replace("tab", "");

            Control[] gv = tabSD.Controls.Find("gv" + sufixo, true);

            if (gv.Length > 0)
            {
                DataGridView gridview = gv[0] as DataGridView;
                foreach (DataGridViewRow row in gridview.Rows)
                {
                    bool chk = row.Cells[0].Value != null ? Convert.ToBoolean(row.Cells[0].Value.ToString()) : false;
                    if (chk)
                    {
                        sb.Append(row.Cells["cd_solicitacao" + sufixo].Value.ToString() + ";");
                    }
                }
            }

            // Only trims the builder's buffer to the text length; the returned string is the same.
            sb.Capacity = sb.Length;
            return sb.ToString();
        }

        /// <summary>
        /// Same as getCdSolicitacoes but always reads the Aprovada grid, whatever tab is visible.
        /// </summary>
        private String getCdSolicitacoesAprovadas()
        {
            StringBuilder sb = new StringBuilder();

            Control[] gv = tabSD.Controls.Find("gvAprovada", true);

            if (gv.Length > 0)
            {
                DataGridView gridview = gv[0] as DataGridView;
                foreach (DataGridViewRow row in gridview.Rows)
                {
                    bool chk = row.Cells[0].Value != null ? Convert.ToBoolean(row.Cells[0].Value.ToString()) : false;
                    if (chk)
                    {
                        sb.Append(row.Cells["cd_solicitacaoAprovada"].Value.ToString() + ";");
                    }
                }
            }

            sb.Capacity = sb.Length;
            return sb.ToString();
        }

        /// <summary>
        /// Totals are recomputed whenever the search filter changes the rows shown.
        /// </summary>
        private void txtPesquisarEmAnalise_RowFiltered(PesquisarEventArgs p)
        {
            getTotais();
        }

        /// <summary>
        /// When a unit has been loaded, returns to the first tab and calls the tab handler
        /// directly, so the refresh also runs when the index was already 0. It then empties the
        /// tables and starts the background worker with the progress panel shown.
        /// </summary>
        private void dlUnidadeGestora_AfterLoadedValueMember(object sender, EventArgs e)
        {
            tabSD.SelectedIndex = 0;
            tabSD_SelectedIndexChanged(null, null);
            LimparTela();

            pnProgress.Visible = true;

            try
            {
                // RunWorkerAsync throws if the worker is still busy; the exception is passed to
                // Funcoes.TratarExcecao instead of escaping the handler.
                bgwSd.RunWorkerAsync();
            }
            catch (Exception _e)
            {
                Funcoes.TratarExcecao(_e);
            }
        }

        /// <summary>
        /// Clears the Em Análise, Aprovada, Não Aprovada, item and empenho tables and resets all
        /// four total labels to zero.
        /// </summary>
        private void LimparTela()
        {
            dtEmAnalise.Clear();
            dtAprovada.Clear();
            dtNaoAprovada.Clear();
            dtItens.Clear();
            dtEmpenho.Clear();
            lblTotalEmAnalise.Text = "Total: 0";
            lblTotalAprovada.Text = "Total: 0";
            lblTotalNaoAprovada.Text = "Total: 0";
            lblTotalEmOcorrencia.Text = "Total: 0";
        }

        /// <summary>
        /// Puts the checked Em Análise SDs into Ocorrência: the dialog is told whether more than
        /// one SD is checked, each checked SD gets TpSituacao "5", and one occurrence record built
        /// from the dialog is passed to Gravar.
        /// </summary>
        private void btnEmOcorrenciaTabAnalise_Click(object sender, EventArgs e)
        {
            if (gvEmAnalise.Rows.Count > 0 && ContarItensMarcados(dtEmAnalise) > 0)
            {
                bool all = ContarItensMarcados(dtEmAnalise) > 1;
                LicitacaoContrato.frmAprovacaoSDEmOcorrencia oc = new LicitacaoContrato.frmAprovacaoSDEmOcorrencia(all);

                if (oc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Unlike btnEmAnalise2_Click, this adds a new ListSD entry per row without
                    // looking for one already queued with the same code.
                    var rowsToEdit = dtEmAnalise.AsEnumerable().Where(x => x.Field<bool>("chk") == true);
                    foreach (DataRow row in rowsToEdit)
                    {
                        int cdSolicitacao = Convert.ToInt32(row["cd_solicitacao"].ToString());

                        SolicitacaoDespesa _obj = new SolicitacaoDespesa();
                        _obj.CdSolicitacao = cdSolicitacao;
                        _obj.TpSituacao = "5"; //Ocorrência
                        ListSD.Add(_obj);
                    }

                    try
                    {
                        // One occurrence object serves every checked SD; its CdSolicitacao is set
                        // to -1, its date comes from the server clock and its user is the
                        // logged-in CPF.
                        OcorrenciaSolicitacaoDespesa _oSD = new OcorrenciaSolicitacaoDespesa();
                        _oSD.NuCnpj = dlUnidadeGestora.SelectedValue;
                        _oSD.DtAno = frmPrincipal.anoReferencia;
                        _oSD.CdSolicitacao = -1;
                        _oSD.DtOcorrencia = Funcoes.DataHoraServidor();
                        _oSD.DsOcorrencia = oc.Description;
                        _oSD.NmCampoocorrencia = oc.ControlNames.ToString();
                        _oSD.NuCpfocorrencia = frmPrincipal.nu_cpfUsuario;
                        _oSD.FlRetificada = false;

                        Gravar(_oSD);

                        for (int i = 0; i < ListSDAlterada.Count; i++)
                        {
                            // fl_retificada is set to false before the copy, so setImageOcorrencia
                            // shows the moved SD with the not-rectified icon; ds_ocorrencia
                            // carries the text typed in the dialog.
                            DataRow dr = dtEmAnalise.DefaultView.Table.Select("cd_solicitacao = '" + ListSDAlterada[i].CdSolicitacao + "'")[0];
                            dr["fl_retificada"] = false;
                            dr["ds_ocorrencia"] = _oSD.DsOcorrencia;
                            dtEmAnalise.AcceptChanges();

                            if (dr != null)
                            {
                                dtEmOcorrencia.ImportRow(dr);
                                dtEmAnalise.DefaultView.Table.Rows.Remove(dr);
                            }
                            dtEmAnalise.AcceptChanges();
                        }

                        ListSDAlterada.Clear();
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    getTotais();
                    getItemByRowEnterEvent();
                }
            }
            else
            {
                MessageBox.Show("Selecione uma Solicitação de Despesa para colocar Em Ocorrência!", "Em Ocorrência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Counts rows whose "chk" is true; Field&lt;bool&gt; requires the column to be non-null in
        /// every row.
        /// </summary>
        private int ContarItensMarcados(DataTable dataTable)
        {
            return dataTable.AsEnumerable().Count(x => x.Field<bool>("chk") == true);
        }

        /// <summary>
        /// Returns the checked Ocorrência SDs to Em Análise after a Yes/No confirmation, queueing
        /// each with TpSituacao "1", calling Gravar(null) and moving the rows listed in
        /// ListSDAlterada to dtEmAnalise.
        /// </summary>
        private void btnEmAnaliseTabOcorrencia_Click(object sender, EventArgs e)
        {
            if (gvEmOcorrencia.Rows.Count > 0 && ContarItensMarcados(dtEmOcorrencia) > 0)
            {
                if (MessageBox.Show("Ao colocar uma SD em análise sua ocorrência é excluída. Deseja realmente fazer isso?", "Em Análise", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    var rowsToEdit = dtEmOcorrencia.AsEnumerable().Where(x => x.Field<bool>("chk") == true);

                    foreach (DataRow row in rowsToEdit)
                    {
                        int cdSolicitacao = Convert.ToInt32(row["cd_solicitacao"].ToString());

                        SolicitacaoDespesa _obj = new SolicitacaoDespesa();
                        _obj.CdSolicitacao = cdSolicitacao;
                        _obj.TpSituacao = "1"; //Em Análise
                        ListSD.Add(_obj);
                    }

                    try
                    {
                        Gravar(null);

                        for (int i = 0; i < ListSDAlterada.Count; i++)
                        {
                            DataRow dr = dtEmOcorrencia.DefaultView.Table.Select("cd_solicitacao = '" + ListSDAlterada[i].CdSolicitacao + "'")[0];
                            if (dr != null)
                            {
                                dtEmAnalise.ImportRow(dr);
                                dtEmOcorrencia.DefaultView.Table.Rows.Remove(dr);
                            }
                        }

                        ListSDAlterada.Clear();
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    getTotais();
                    getItemByRowEnterEvent();
                }
            }
            else
            {
                MessageBox.Show("Selecione uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds the Bitmap column "im_status" on first use and fills each row with the rectified or
        /// not-rectified icon from fl_retificada. bool.Parse needs that column to hold "True" or
        /// "False" in every row.
        /// </summary>
        private void setImageOcorrencia()
        {
            if (!dtEmOcorrencia.Columns.Contains("im_status"))
            {
                dtEmOcorrencia.Columns.Add("im_status", typeof(System.Drawing.Bitmap));
            }

            foreach (DataRow dr in dtEmOcorrencia.Rows)
            {
                dr["im_status"] = bool.Parse(dr["fl_retificada"].ToString()) == true ? icoRetificado : icoNaoRetificado;
            }

            dtEmOcorrencia.AcceptChanges();
        }

        /// <summary>
        /// Prints the SDs checked on the visible tab; the semicolon-joined codes go under
        /// "cd_solicitacao" together with unit, year and reference month.
        /// </summary>
        private void impressãoSDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cdSolicitacoes = getCdSolicitacoes();

            if (string.IsNullOrEmpty(cdSolicitacoes))
            {
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa!", "Impressão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = dlUnidadeGestora.SelectedValue;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                keys["cd_solicitacao"] = cdSolicitacoes;
                GerarRelatorio("Solicitação / Reserva de Dotação", "relSolicitacaoDespesa.frx", keys);
            }
        }

        /// <summary>
        /// Prints the impact declaration only for checked Aprovada SDs, and only when
        /// SDPossuiDotacao accepts the selection.
        /// </summary>
        private void declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string cdSolicitacoes = getCdSolicitacoesAprovadas();

            if (string.IsNullOrEmpty(cdSolicitacoes))
            {
                MessageBox.Show("Selecione pelo menos uma solicitação de despesa aprovada!", "Impressão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = dlUnidadeGestora.SelectedValue;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                keys["cd_solicitacao"] = cdSolicitacoes;

                if (this.SDPossuiDotacao())
                {
                    GerarRelatorio("Declaração sobre estimativa do impacto Orçamentário", "relDeclaracaoOrcamentoImpacto.frx", keys);
                }
                else
                {
                    MessageBox.Show("Não é possivel efetuar a impressão de SD que sejam \"Registro de Preço ou que não possuam Dotação\"!", "Impressão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Looks at checked Aprovada rows whose column 17 is non-null and false, and sets the
        /// result from whether columns 4 and 5 both have values. Each such row overwrites the
        /// previous result, so only the last one counts. For example, a first row with both values
        /// and a second with column 5 empty gives false. If no checked row qualifies, the result is
        /// false.
        /// </summary>
        private bool SDPossuiDotacao()
        {

            bool sdValida = false;

            try
            {
                Control[] gv = tabSD.Controls.Find("gvAprovada", true);

                if (gv.Length > 0)
                {
                    DataGridView gridview = gv[0] as DataGridView;
                    foreach (DataGridViewRow row in gridview.Rows)
                    {
                        bool chk = row.Cells[0].Value != null ? Convert.ToBoolean(row.Cells[0].Value.ToString()) : false;
                        if (chk && ((row.Cells[17].Value != null) && !(Convert.ToBoolean(row.Cells[17].Value.ToString()))))
                        {
                            sdValida = row.Cells[4].Value != null
                                && row.Cells[5].Value != null;
                        }
                    }
                    return sdValida;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return sdValida;
        }
        #region Métodos Auxiliares impressão

        /// <summary>
        /// Builds and shows one report. The report name chooses both the layout and the data
        /// source, the keys filter the data, and the fixed parameters (title, accountant, unit,
        /// period, footer) fill the header. Editing in the viewer is allowed only for the "Root"
        /// profile.
        /// </summary>
        private void GerarRelatorio(string tituloDoRelatorio, string NomeDoRelatorioComExtensao, Hashtable keys)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rel = new Relatorio(NomeDoRelatorioComExtensao);
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);

                Hashtable parametros = new Hashtable();

                parametros.Add("@Titulo", tituloDoRelatorio);
                parametros.Add("@Informativo", "");
                parametros.Add("@Contador", frmPrincipal.nm_contador);
                parametros.Add("@FuncaoContador", frmPrincipal.nm_funcaoContador);
                parametros.Add("@Federacao", frmPrincipal.federacao);
                parametros.Add("@Empresa", frmPrincipal.nm_unidGestora);
                // @Exercicio is the month name from mesReferencia, a slash and the reference year.
                parametros.Add("@Exercicio", Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);
                parametros.Add("@Sistema", frmPrincipal.RodapeReport);

                DataSet ds = Relatorio.getSource(keys, NomeDoRelatorioComExtensao);
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The signature step receives the data set by reference, so it may replace ds
                // before it is registered.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, keys, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(ds);
                rel.AddParametro(parametros);

                mostraEspera.Executar(false);

                // The report is added to the shared Viewer instance and that viewer is shown.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }

            finally { mostraEspera.Executar(false); }
        }

        /// <summary>
        /// Supplies the column names that hold the key of an Em Análise SD: CNPJ, year and request
        /// code.
        /// </summary>
        private void gvEmAnalise_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            showMenuItem(sender, e, gvEmAnalise, new string[] { "nu_cnpjEmAnalise", "dt_anoEmAnalise", "cd_solicitacaoEmAnalise" });
        }

        private void showMenuItem(object sender, DataGridViewCellMouseEventArgs e, DataGridView gridview, string[] pk)
        {
            // Only right clicks on data rows count; header clicks have RowIndex -1. The clicked
            // row becomes current, and its key values are stored in _nuCnpj, _dtAno and
            // _cdSolicitacao for the menu actions.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];

                //Seta os valores da SD selecionada
                _nuCnpj = gridview[pk[0], e.RowIndex].Value.ToString();
                _dtAno = gridview[pk[1],e.RowIndex].Value.ToString();
                _cdSolicitacao = gridview[pk[2], e.RowIndex].Value.ToString();

                // The menu opens only for columns past the first two.
                if (e.ColumnIndex > 1)
                {
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // e.X and e.Y are relative to the cell, so adding the cell's top-left corner
                    // opens the menu at the mouse point in grid coordinates.
                    Rectangle rCell = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    menuVisualizarItens.Show((Control)sender, rCell.Left + e.X, rCell.Top + e.Y);
                }
            }
        }
        #endregion Métodos Auxiliares impressão
    }
}
