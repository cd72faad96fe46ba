/*
 * Prepares, loads and validates the process registration form. When the background load finishes,
 * bgw_RunWorkerCompleted branches on sqProcesso. Zero sets up a blank new process and checks the
 * user's lotação before showing the routing panels. A positive value first locks every editor,
 * then fills the editors from the first row of the worker's DataTable, and unlocks editing again
 * only when the process is a draft. That branch also starts bgwPartesEnvolvidas for the involved
 * parties and resets docGrid with the process keys. AdicionandoColunas creates the movement and
 * party tables once, and ValidaCampos runs an ordered chain of checks that stops at the first
 * failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using _ixvivex.Report;
using ContabilisComponents.Processo.Shared;
using _ixvivex.Dominus;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Store;

namespace ContabilisComponents.Processo.Forms
{
    public partial class frmCadProcesso : DevComponents.DotNetBar.Office2007Form
    {

        #region - Métodos -

        /// <summary>
        /// Completion handler for the worker that loads the process. When sqProcesso is positive,
        /// e.Result is read as a DataTable. A negative sqProcesso matches neither branch, so the
        /// form is left as it was.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (sqProcesso == 0)
                {
                    // New-process path: fields are cleared and the document grid toolbar is
                    // enabled so documents can be attached before the first save.
                    Funcoes.LimparCampo(this);
                    docGrid.ToolStripVisible = true;
                    docGrid.ToolStripEnabled = true;

                    // The entry date stays read-only unless daily process numbering is enabled.
                    if (dataContext.Fl_NumeracaoDiariaProcesso)
                    {
                        txtDataEntrada.ReadOnly = false;
                        txtDataEntrada.Tag = "Data de Cadastro";
                    }
                    // The entry date comes from the server clock, not the local one. AnoProcesso
                    // is taken from its year, so the lotação lookup below uses the server's year.
                    txtDataEntrada.Text = Funcoes.DataHoraServidor().ToShortDateString();
                    AnoProcesso = Convert.ToDateTime(txtDataEntrada.Text).Year.ToString();
                    btnExcluirProcesso.Enabled = false;
                    dlTipoParteEnvolvida.SelectedValue = "4";

                    // Both lookups use the same Hashtable. The first checks the user's lotação for
                    // the reference CNPJ and year. fl_comResponsavelSetor = 1 is added only
                    // afterwards, so the second call repeats the check with that extra parameter.
                    // Setting the flag before the first call would change the first result.
                    Hashtable hParametro = new Hashtable();

                    hParametro["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
                    hParametro["dt_ano"] = AnoProcesso;
                    hParametro["nu_cpfFunc"] = dataContext.NuCpfEmulate;
                    bool fl_Lotacao = Lotacao.ExisteSetorLotacao(hParametro);
                    hParametro["fl_comResponsavelSetor"] = 1;
                    bool fl_responsavelSetor = Lotacao.ExisteSetorLotacao(hParametro);

                    // Only one warning is ever shown, chosen in this order: no lotação, then no
                    // responsible person for the sector, then a missing solicitation when
                    // flObrigarRoteiro is set. For example, a user failing the first two checks
                    // sees only the lotação message.
                    string text = string.Empty;
                    if (!fl_Lotacao)
                    {
                        text += "<b>Aviso</b> Não há lotação para este usuário.";
                    }
                    else if (!fl_responsavelSetor)
                    {
                        text += "<b>Aviso</b> Não foi definido o responsável para o setor.";
                    }
                    else if ((flObrigarRoteiro) && String.IsNullOrEmpty(dlSolicitacao.SelectedValue))
                    {
                        text += "<b>Aviso</b> Não foi definido uma solicitação para este processo.";
                    }

                    // With no warning, the origin and destination groups, the inner tab control
                    // and the routing toggle are shown. Otherwise they are hidden and the warning
                    // label shows the marked-up text, which keeps the routing controls out of
                    // reach.
                    if (String.IsNullOrEmpty(text))
                    {
                        gbxSetorOrigem.Visible = true;
                        gbxSetorDestino.Visible = true;
                        tabControl2.Visible = true;
                        wbLotacaoInexistente.Visible = false;
                        btnTramitacaoCollapsed.Visible = true;
                    }
                    else
                    {
                        gbxSetorOrigem.Visible = false;
                        gbxSetorDestino.Visible = false;
                        tabControl2.Visible = false;
                        wbLotacaoInexistente.Visible = true;
                        wbLotacaoInexistente.Text = text;
                        btnTramitacaoCollapsed.Visible = false;
                    }
                }
                else
                    if (sqProcesso > 0)
                    {
                        try
                        {
                            // Existing-process path: every editor is locked here, and only the
                            // draft block further down unlocks them again. A control added to this
                            // lock list must also be unlocked in that block if drafts should edit
                            // it.
                            Cursor = Cursors.WaitCursor;
                            btnGravarProcesso.Enabled = false;
                            btnCancelar.Enabled = false;
                            btnExcluirProcesso.Enabled = false;
                            txtDescricao.ReadOnly = true;
                            dlProcurador.ReadOnlyAll = true;
                            // The parties group is shown only while the process is a draft.
                            grbPartesEnvolvidas.Visible = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho ? true : false;
                            pnTipoParteEnvolvida.Visible = false;
                            dlTipoSolicitacao.ReadOnlyAll = true;
                            dlSolicitacao.ReadOnlyAll = true;
                            dlParteEnvolvida.ReadOnlyAll = true;
                            dlUnidOrcamentaria.ReadOnlyAll = true;
                            tsParteEnvolvida.Visible = false;

                            btnCancelarInteressado.Visible = false;
                            dlTipoDespacho.ReadOnlyAll = true;
                            txtDespacho.ReadOnly = true;
                            docGrid.ToolStripVisible = false;
                            docGrid.ToolStripEnabled = false;
                            chkAll.Enabled = false;
                            dlSetorOrigem.ReadOnlyAll = true;
                            dlSetorDestino.ReadOnlyAll = true;
                            dlUsuario.ReadOnlyAll = true;
                            dlTipoDespacho.Required = false;
                            lblObrDespacho.Visible = false;
                            dlTipoParteEnvolvida.ReadOnlyAll = true;
                            gvRoteiro.ReadOnly = true;
                            gvDocumento.ReadOnly = true;
                            mskCNJ.ReadOnly = true;
                            dlTipoDireito.ReadOnlyAll = true;
                            dlProcurador.ReadOnlyAll = true;
                            cbPossibilidade.Enabled = false;
                            mskPedido.ReadOnly = true;
                            mskAceito.ReadOnly = true;
                            mskDataPeticao.ReadOnly = true;
                            txtLocalizacao.ReadOnly = true;
                            txtPeticao.ReadOnly = true;
                            chkTipoJuridico.Enabled = false;

                            // When Acao is 0 the routing tab is removed. The Contains test keeps a
                            // second run of this handler from trying to remove it again.
                            if (Acao == 0)
                            {
                                if (tabControl.TabPages.Contains(tabTramitar))
                                {
                                    tabControl.TabPages.Remove(tabTramitar);
                                }
                            }

                            // The as-cast gives null when the result is not a DataTable, and Rows
                            // then throws into the catch below. With zero rows, every editor stays
                            // locked and only the cursor is reset.
                            dtConsulta = e.Result as DataTable;
                            if (dtConsulta.Rows.Count > 0)
                            {
                                // Only row 0 is read. sq_processo must parse as an int; otherwise
                                // a FormatException goes to Funcoes.TratarExcecao.
                                int sqProcessoConsulta = int.Parse(dtConsulta.Rows[0]["sq_processo"].ToString());

                                btnModoRascunho.Checked = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
                                // A tp_acao of 2 or more hides the draft toggle entirely. For
                                // example, tp_acao 1 keeps it visible, and it is checked only when
                                // Acao is Rascunho.
                                if (Convert.ToInt16(dtConsulta.Rows[0]["tp_acao"].ToString()) >= 2)
                                {
                                    btnModoRascunho.Visible = false;
                                }
                                mskNuProcesso.Text = dtConsulta.Rows[0]["nu_processo"].ToString();
                                // The entry date becomes editable again only when daily numbering
                                // is on and the process is Recebido or Cancelado.
                                if (dataContext.Fl_NumeracaoDiariaProcesso && (Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Recebido || Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Cancelado))
                                {
                                    txtDataEntrada.ReadOnly = false;
                                    txtDataEntrada.Tag = "Data de Cadastro";
                                }
                                txtDataEntrada.Text = dtConsulta.Rows[0]["dt_tramitacao"].ToString();

                                chkExclusivo.Checked = Convert.ToBoolean(dtConsulta.Rows[0]["confidencial"]) ? true : false;

                                dlTipoSolicitacao.SelectedValue = dtConsulta.Rows[0]["sq_tipoSolicitacao"].ToString();
                                dlTipoSolicitacao.SelectedText = dtConsulta.Rows[0]["nm_tipoSolicitacao"].ToString();
                                dlSolicitacao.SelectedValue = dtConsulta.Rows[0]["sq_solicitacao"].ToString();
                                dlSolicitacao.SelectedText = dtConsulta.Rows[0]["nm_solicitacao"].ToString();
                                // The handler is called directly after both solicitation values
                                // are set, so its dependent setup runs with the loaded value just
                                // as if the control had raised the event.
                                dlSolicitacao_AfterLoadedValueMember(dlSolicitacao, new EventArgs());
                                txtDescricao.Text = dtConsulta.Rows[0]["ds_assunto"].ToString();
                                // A tp_processo of 2 marks a juridical process.
                                // OcultarDadosJuridico runs after the checkbox is set so that it
                                // sees the loaded state.
                                chkTipoJuridico.Checked = int.Parse(dtConsulta.Rows[0]["tp_processo"].ToString()) == 2;
                                OcultarDadosJuridico();

                                dlOrgaoOrigem.SelectedValue = dtConsulta.Rows[0]["cd_orgaoDe"].ToString();
                                dlOrgaoOrigem.SelectedText = dtConsulta.Rows[0]["nm_orgaoDe"].ToString();
                                dlUnidOrcOrigem.SelectedValue = dtConsulta.Rows[0]["cd_unidOrcamentariaDe"].ToString();
                                dlUnidOrcOrigem.SelectedText = dtConsulta.Rows[0]["nm_unidOrcamentariaDe"].ToString();
                                // The sq_setor stored in DataKeys is what ValidaCampos compares
                                // between origin and destination, while SelectedValue holds
                                // nu_setorDe.
                                dlSetorOrigem.DataKeys.Add("sq_setor", dtConsulta.Rows[0]["sq_setorDe"].ToString());
                                dlSetorOrigem.SelectedValue = dtConsulta.Rows[0]["nu_setorDe"].ToString();
                                dlSetorOrigem.SelectedText = dtConsulta.Rows[0]["nm_setorDe"].ToString();
                                // The origin lotação ids are kept in form fields only and are not
                                // shown in any control.
                                sqLotacaoDe = dtConsulta.Rows[0]["sq_lotacaoDe"].ToString();
                                sqLotacaoSetorDe = dtConsulta.Rows[0]["sq_lotacaoSetorDe"].ToString();

                                // The destination is filled only when the row has a destination
                                // sector. Otherwise the destination, user and responsible lotação
                                // fields keep whatever they held before.
                                if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["sq_setorPara"].ToString()))
                                {
                                    dlOrgaoDestino.SelectedValue = dtConsulta.Rows[0]["cd_orgaoPara"].ToString();
                                    dlOrgaoDestino.SelectedText = dtConsulta.Rows[0]["nm_orgaoPara"].ToString();
                                    dlUnidOrcDestino.SelectedValue = dtConsulta.Rows[0]["cd_unidOrcamentariaPara"].ToString();
                                    dlUnidOrcDestino.SelectedText = dtConsulta.Rows[0]["nm_unidOrcamentariaPara"].ToString();
                                    dlSetorDestino.DataKeys.Add("sq_setor", dtConsulta.Rows[0]["sq_setorPara"].ToString());
                                    dlSetorDestino.SelectedValue = dtConsulta.Rows[0]["nu_setorPara"].ToString();
                                    dlSetorDestino.SelectedText = String.IsNullOrEmpty(dtConsulta.Rows[0]["sq_setorPara"].ToString()) ? "" : dtConsulta.Rows[0]["nm_setorPara"].ToString();
                                    dlUsuario.SelectedValue = dtConsulta.Rows[0]["nu_cpfFuncPara"].ToString();
                                    dlUsuario.SelectedText = dtConsulta.Rows[0]["nm_funcionarioPara"].ToString();
                                    sqLotacaoResponsavel = dtConsulta.Rows[0]["sq_lotacaoPara"].ToString();
                                    sqLotacaoSetorResponsavel = dtConsulta.Rows[0]["sq_lotacaoSetorPara"].ToString();
                                }

                                // tp_despacho is tested against DBNull, while ds_despacho is
                                // tested by its text, so an empty description also leaves
                                // txtDespacho untouched.
                                if (dtConsulta.Rows[0]["tp_despacho"] != DBNull.Value)
                                {
                                    dlTipoDespacho.SelectedValue = dtConsulta.Rows[0]["tp_despacho"].ToString();
                                    dlTipoDespacho.SelectedText = dtConsulta.Rows[0]["nm_tipoDespacho"].ToString();
                                }
                                if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["ds_despacho"].ToString()))
                                {
                                    txtDespacho.Text = dtConsulta.Rows[0]["ds_despacho"].ToString();
                                }

                                pnInteressados.Visible = true;
                                // The juridical fields are read only when the checkbox is set. In
                                // that case the parties panel, made visible just above, is shown
                                // only for drafts.
                                if (chkTipoJuridico.Checked)
                                {
                                    mskCNJ.Text = dtConsulta.Rows[0]["nu_cnj"].ToString();
                                    dlProcurador.SelectedValue = dtConsulta.Rows[0]["nu_cpfProcurador"].ToString();
                                    dlProcurador.SelectedText = dtConsulta.Rows[0]["NomeProcurador"].ToString();
                                    dlTipoDireito.SelectedValue = dtConsulta.Rows[0]["tp_direito"].ToString();
                                    dlTipoDireito.SelectedText = dtConsulta.Rows[0]["nm_tipoDireito"].ToString();

                                    if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["vl_aceito"].ToString()))
                                    {
                                        mskAceito.Text = String.Format("{0:n2}", Convert.ToDouble(dtConsulta.Rows[0]["vl_aceito"].ToString()));
                                    }

                                    if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["vl_pedido"].ToString()))
                                    {
                                        mskPedido.Text = String.Format("{0:n2}", Convert.ToDouble(dtConsulta.Rows[0]["vl_pedido"].ToString()));
                                    }

                                    if (!String.IsNullOrEmpty(dtConsulta.Rows[0]["tp_possibilidade"].ToString()))
                                    {
                                        // tp_possibilidade is used directly as the item index. A
                                        // stored 0 selects index 0, which ValidaCampos rejects as
                                        // not chosen, and a value beyond the item count throws.
                                        cbPossibilidade.SelectedIndex = Convert.ToInt16(dtConsulta.Rows[0]["tp_possibilidade"].ToString());
                                    }
                                    mskDataPeticao.Text = dtConsulta.Rows[0]["dt_movimentacao"].ToString();
                                    txtLocalizacao.Text = dtConsulta.Rows[0]["nm_localizacao"].ToString();
                                    txtPeticao.Text = dtConsulta.Rows[0]["ds_movimento"].ToString();
                                    pnInteressados.Visible = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
                                }

                                // Solicitation type "58" removes the roteiro and required-document
                                // tabs. ValidaCampos then requires at least one row in dtSetores
                                // for that same type.
                                if (dlTipoSolicitacao.SelectedValue == "58")
                                {
                                    tabControl.TabPages.Remove(tabRoteiro);
                                    tabControl.TabPages.Remove(tabDocExigidos);
                                }

                                // Party loading starts only when that worker is idle. If it is
                                // still busy, it is only asked to cancel and no new run starts
                                // here, so this process's parties are not requested in that case.
                                if (!bgwPartesEnvolvidas.IsBusy)
                                {
                                    Dictionary<string, string> p = new Dictionary<string, string>();
                                    p.Add("dt_ano", dtConsulta.Rows[0]["dt_ano"].ToString());
                                    p.Add("sq_processo", dtConsulta.Rows[0]["sq_processo"].ToString());
                                    bgwPartesEnvolvidas.RunWorkerAsync(p);
                                }
                                else
                                    bgwPartesEnvolvidas.CancelAsync();

                                docGrid.Reset();
                                // The grid keys are the reference CNPJ, the form's current
                                // AnoProcesso (not the row's dt_ano) and sq_processo from the row.
                                // Reset runs first so that no documents from a previous process
                                // remain.
                                docGrid.Keys = new object[] { dataContext.Nu_CnpjReferencia, this.AnoProcesso, sqProcessoConsulta };

                                // The draft block undoes the locks set above. Inside it, every
                                // comparison with Rascunho is already true, so btnExcluirProcesso
                                // depends only on sqProcessoConsulta > 0. The party type becomes
                                // editable only for a juridical process, and the destination
                                // sector and user become editable only once an origin sector has a
                                // value.
                                if (Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho)
                                {
                                    btnExcluirProcesso.Enabled = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho && sqProcessoConsulta > 0;
                                    chkTipoJuridico.Enabled = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
                                    chkAll.Enabled = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
                                    dlTipoParteEnvolvida.ReadOnlyAll = Acao != (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho || !chkTipoJuridico.Checked;
                                    btnGravarProcesso.Enabled = true;
                                    btnCancelar.Enabled = true;
                                    dlTipoSolicitacao.ReadOnlyAll = false;
                                    dlSolicitacao.ReadOnlyAll = false;
                                    txtDescricao.ReadOnly = false;
                                    tsParteEnvolvida.Visible = true;
                                    dlSetorOrigem.ReadOnlyAll = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Enviado && sqProcessoConsulta > 0;
                                    dlSetorDestino.ReadOnlyAll = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho && !String.IsNullOrEmpty(dlSetorOrigem.SelectedValue) ? false : true;
                                    dlUsuario.ReadOnlyAll = Acao == (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho && !String.IsNullOrEmpty(dlSetorOrigem.SelectedValue) ? false : true;
                                    dlParteEnvolvida.ReadOnlyAll = false;
                                    dlTipoDespacho.ReadOnlyAll = false;
                                    txtDespacho.ReadOnly = false;
                                    docGrid.ToolStripVisible = true;
                                    docGrid.ToolStripEnabled = true;
                                    mskCNJ.ReadOnly = false;
                                    dlTipoDireito.ReadOnlyAll = false;
                                    dlProcurador.ReadOnlyAll = false;
                                    cbPossibilidade.Enabled = true;
                                    mskPedido.ReadOnly = false;
                                    mskAceito.ReadOnly = false;
                                    mskDataPeticao.ReadOnly = false;
                                    txtLocalizacao.ReadOnly = false;
                                    txtPeticao.ReadOnly = false;
                                    chkTipoJuridico.Enabled = true;

                                }


                                // Locks the first cell of each party row when Acao is above 1.
                                // gvInteressados is indexed by the position of the row in
                                // dtInteressado, so the grid must have at least as many rows, in
                                // the same order.
                                for (int i = 0; i < dtInteressado.Rows.Count; i++)
                                {
                                    if (Acao > 1)
                                    {
                                        gvInteressados.Rows[i].Cells[0].ReadOnly = true;
                                    }
                                }

                                // The despacho tab replaces the sector tab and is selected, so a
                                // loaded process opens on its dispatch details.
                                tabDespacho.Visible = true;
                                tabSetores.Visible = false;
                                tabControl2.SelectedTab = tabDespacho;
                            }

                            // The cursor is reset both here and in the finally block, so it also
                            // returns to normal when the catch handles an exception.
                            Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
            }
            else
            {
                // A worker error is shown in a message box and no field is changed.
                MessageBox.Show(e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cria as tabelas de movimentação e de interessados com suas colunas
        /// </summary>
        private void AdicionandoColunas()
        {
            // Both tables are created lazily and only once, so later calls keep the existing
            // tables and their rows. Columns added without a type default to string.
            if (dtMovimentacao == null)
            {
                dtMovimentacao = new DataTable();
                dtMovimentacao.Columns.Add(new DataColumn("nu_cnpj"));
                dtMovimentacao.Columns.Add(new DataColumn("dt_ano"));
                dtMovimentacao.Columns.Add(new DataColumn("sq_processo"));
                dtMovimentacao.Columns.Add(new DataColumn("sq_movimentacaoProcesso"));
                dtMovimentacao.Columns.Add(new DataColumn("dt_movimentacao"));
                dtMovimentacao.Columns.Add(new DataColumn("tp_movimentacao"));
                dtMovimentacao.Columns.Add(new DataColumn("ds_movimento"));
                dtMovimentacao.Columns.Add(new DataColumn("nm_localizacao"));
                dtMovimentacao.Columns.Add(new DataColumn("dt_pubDiario"));
            }

            if (dtInteressado == null)
            {

                dtInteressado = new DataTable();
                // chkInteressado is the first column and is typed Boolean with a default of false,
                // so a new row starts unchecked instead of DBNull.
                DataColumn dataColumn = new DataColumn("chkInteressado", typeof(Boolean));
                dataColumn.DefaultValue = false;
                dtInteressado.Columns.Add(dataColumn);
                dtInteressado.Columns.Add(new DataColumn("nu_cnpj"));
                dtInteressado.Columns.Add(new DataColumn("sq_interessado"));
                dtInteressado.Columns.Add(new DataColumn("sq_contribuinte"));
                dtInteressado.Columns.Add(new DataColumn("codigo"));
                dtInteressado.Columns.Add(new DataColumn("nome"));
                dtInteressado.Columns.Add(new DataColumn("nu_cnpjCpfForneCredor"));
                dtInteressado.Columns.Add(new DataColumn("nm_ForneCredor"));
                dtInteressado.Columns.Add(new DataColumn("cd_orgao"));
                dtInteressado.Columns.Add(new DataColumn("nm_orgao"));
                dtInteressado.Columns.Add(new DataColumn("cd_unidorcamentaria"));
                dtInteressado.Columns.Add(new DataColumn("nm_unidOrcamentaria"));
                dtInteressado.Columns.Add(new DataColumn("dt_ano"));
                dtInteressado.Columns.Add(new DataColumn("fl_orgao"));
                dtInteressado.Columns.Add(new DataColumn("tp_interessado"));
                dtInteressado.Columns.Add(new DataColumn("ds_TipoInteressado"));
                dtInteressado.Columns.Add(new DataColumn("sq_processo"));
                dtInteressado.Columns.Add(new DataColumn("nu_matricula"));
                dtInteressado.Columns.Add(new DataColumn("tipo"));
            }
        }

        /// <summary>
        /// Método validar os campos
        /// </summary>
        private bool ValidaCampos()
        {
            // Checks run in a fixed order, and the first failure shows a message, may switch tabs,
            // focuses the field and returns false. The two date checks apply only to non-juridical
            // processes whose entry date is not empty. They compare dates without times, so a
            // DataTramitacao later on the same day passes. DateTime.Parse throws on unreadable
            // text, and nothing here catches it.
            if (!chkTipoJuridico.Checked && !String.IsNullOrEmpty(txtDataEntrada.Text.RemoveMask()) &&
                !String.IsNullOrEmpty(DataTramitacao) &&
                DateTime.Parse(DataTramitacao).Date > DateTime.Parse(txtDataEntrada.Text).Date)
            {
                MessageBox.Show("A data do recebimento não pode ser anterior que a data do envio!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataEntrada.Focus();
                return false;
            }
            else if (!chkTipoJuridico.Checked && !String.IsNullOrEmpty(txtDataEntrada.Text.RemoveMask()) &&
                     DateTime.Parse(txtDataEntrada.Text).Date > Funcoes.DataHoraServidor().Date)
            {
                // This compares against the server's date, not the local clock, so an entry date
                // after the server's today is rejected.
                MessageBox.Show("A data do recebimento não pode ser superior que a data de hoje!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataEntrada.Focus();
                return false;
            }
            else
            {
                // The CPF is checked only when the draft toggle is enabled but not checked. An
                // empty value passes; otherwise its length after RemoveMask must be exactly 11, so
                // 10 characters are rejected.
                if (this.btnModoRascunho.Enabled && !this.btnModoRascunho.Checked)
                {
                    if (this.dlUsuario.SelectedValue.RemoveMask().Length != 0 && (this.dlUsuario.SelectedValue.RemoveMask().Length != 11))
                    {
                        MessageBox.Show("O CPF informado é inválido!", "CPF inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.dlUsuario.Focus();
                        return false;
                    }
                }
                // For a juridical process whose origin and destination match on órgão, unidade and
                // sq_setor, a destination user is required. If any of the three differs, this
                // check is skipped.
                if (chkTipoJuridico.Checked &&
                    (dlOrgaoOrigem.SelectedValue == dlOrgaoDestino.SelectedValue &&
                    dlUnidOrcOrigem.SelectedValue == dlUnidOrcDestino.SelectedValue &&
                    dlSetorOrigem.DataKeys["sq_setor"].ToString() == dlSetorDestino.DataKeys["sq_setor"].ToString()) &&
                    String.IsNullOrEmpty(dlUsuario.SelectedValue))
                {
                    this.tabControl.SelectedTab = this.tabTramitar;
                    MessageBox.Show("O Destinatário precisa ser informado!", "CPF inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.dlUsuario.Focus();
                    return false;
                }
                else if (chkTipoJuridico.Checked && cbPossibilidade.SelectedIndex == 0)
                {
                    // Index 0 of the possibility list is treated as not chosen.
                    MessageBox.Show("Campo [Possibilidade] é obrigatório!", "Possibilidade", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabControl.SelectedTab = tabCadastro;
                    cbPossibilidade.Focus();
                    return false;
                }
                else
                {
                    // These juridical checks are reached only when the ones above pass, and they
                    // run in order: CNJ, an 11-character procurador CPF, aceito not above pedido,
                    // petition date, petition and location. For example, aceito 500 with pedido
                    // 400 is rejected, equal values pass and an empty field skips the comparison.
                    if (chkTipoJuridico.Checked)
                    {
                        if (mskCNJ.Text.RemoveMask().Trim().Length == 0)
                        {
                            MessageBox.Show("Campo [CNJ] é obrigatório!", "CNJ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tabControl.SelectedTab = tabCadastro;
                            mskCNJ.Focus();
                            return false;
                        }
                        else if (dlProcurador.SelectedValue.RemoveMask().Length != 11)
                        {
                            MessageBox.Show("CPF do Procurador é inválido!", "Procurador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tabControl.SelectedTab = tabCadastro;
                            dlProcurador.Focus();
                            return false;
                        }
                        else if (!String.IsNullOrEmpty(mskPedido.Text) && !String.IsNullOrEmpty(mskAceito.Text) &&
                                 double.Parse(mskAceito.Text) > double.Parse(mskPedido.Text))
                        {
                            MessageBox.Show("Valor aceito não pode ser maior que o valor pedido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.tabCadastro.Select();
                            mskAceito.Focus();
                            return false;
                        }
                        else if (mskDataPeticao.Text.RemoveMask().Trim().Length == 0)
                        {
                            MessageBox.Show("Data Petição inválida!", "Data Petição", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tabControl.SelectedTab = tabPeticao;
                            mskDataPeticao.Focus();
                            return false;
                        }
                        else if (String.IsNullOrEmpty(txtPeticao.Text))
                        {
                            MessageBox.Show("Campo [Petição] é obrigatório!", "Petição", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tabControl.SelectedTab = tabPeticao;
                            txtPeticao.Focus();
                            return false;
                        }
                        else if (String.IsNullOrEmpty(txtLocalizacao.Text))
                        {
                            MessageBox.Show("Campo [Localização] é obrigatório!", "Localização", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            tabControl.SelectedTab = tabPeticao;
                            txtLocalizacao.Focus();
                            return false;
                        }
                    }
                    // The description is required only when txtDespacho.Tag holds non-empty text,
                    // so whatever code sets that Tag decides whether this rule applies.
                    if (txtDespacho.Tag != null &&
                        !String.IsNullOrEmpty(txtDespacho.Tag.ToString()) && String.IsNullOrEmpty(txtDespacho.Text.ToString()))
                    {
                        MessageBox.Show("O Campo[Descrição do Despacho] é obrigatório !", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl.SelectedTab = tabTramitar; this.txtDespacho.Focus(); return false;
                    }
                    else if (dtInteressado.Rows.Count == 0)
                    {
                        // dtInteressado must already exist, as AdicionandoColunas ensures, or Rows
                        // throws here. The save needs at least one involved party.
                        MessageBox.Show("Adicione pelo menos uma parte envolvida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tabControl.SelectedTab = tabCadastro;
                        return false;
                    }

                    else if (dlTipoSolicitacao.SelectedValue == "58" && (dtSetores == null || dtSetores.Rows.Count == 0))
                    {
                        // For solicitation type "58", a null or empty dtSetores is rejected. Both
                        // tab controls are switched so the sector tab is the one shown.
                        MessageBox.Show("É necessário adicionar um setor!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tabControl.SelectedTab = tabTramitar;
                        tabControl2.SelectedTab = tabSetores;
                        return false;
                    }
                    else
                        return true;
                }
            }
        }

        #endregion

    }
}
