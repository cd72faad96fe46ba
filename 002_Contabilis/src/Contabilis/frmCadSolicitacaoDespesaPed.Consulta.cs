/*
 * Loads a solicitation picked on the query tab into the edit tab and supports editing it.
 * btnRetornar_Click reads the header fields from the selected query row through setCampoByGrid. It
 * then queues three jobs on taskManagerSolicitacaoDespesa: basic and dotação data, the items, and
 * the commitment summary. Each job runs its query and posts its control updates through
 * BeginInvoke, and a failed run cancels the form. RemoverEvento and AdicionarEvento bracket the
 * loading, with AdicionarEvento in a finally block. When the status is "5", only the controls
 * named in a semicolon list stay editable; the remaining handlers cover cost-centre lookup, date
 * changes, the items total and duplicate checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using _ixvivex.Tauro.Components;
using System.Data;
using static _ixvivex.Tauro.Components.DataList;

namespace Contabilis
{
    public partial class frmCadSolicitacaoDespesaPed : Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Wired to the Retornar button and the grid's "Editar" context item, and called from
        /// gridConsulta_KeyDown on Enter, so all three paths share this load sequence.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no query rows there is no current row for setCampoByGrid to read, so the form
            // falls back to cancel mode instead of loading.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
            }
            else
            {
                // Any exception, such as int.Parse on an empty code, is reported and the form is
                // cancelled. The finally block restores events even on the early return after a
                // failed task run.
                try
                {
                    //Habilitar botões
                    Preparar(Modo.ALTERAR);
                    RemoverEvento();
                    // The solicitation code is captured first because each queued job reads
                    // cdSolicitacao as its key.
                    cdSolicitacao = int.Parse(setCampoByGrid("cd_solicitacao"));
                    mskSolicitacao.Text = setCampoByGrid("cd_solicitacao");
                    mskData.Text = setCampoByGrid("dt_solicitacao");
                    tpSituacao = setCampoByGrid("tp_situacao");
                    // dataAnterior takes the freshly loaded date, so mskData_TextChanged only
                    // re-resolves the responsible person after the user actually changes the date.
                    dataAnterior = mskData.Text.ToString();

                    #region Verificação de situação Rascunho

                    // Status "4" both checks and enables the draft toggle; any other status leaves
                    // it unchecked and disabled.
                    btnModoRascunho.Checked = tpSituacao.Equals("4");
                    btnModoRascunho.Enabled = tpSituacao.Equals("4");

                    #endregion
                    // A linked purchase order locks the product list and disables Copiar SD.
                    // Without one, both are unlocked and the order selector is cleared.
                    if (!String.IsNullOrEmpty(setCampoByGrid("sq_pedidoCompra")))
                    {
                        sqPedidoCompra = Convert.ToInt32(setCampoByGrid("sq_pedidoCompra"));
                        dlProduto.ReadOnlyAll = true;
                        dlProduto.ReadOnlyValue = true;
                        btnCopiarSD.Enabled = false;
                        this.dlPedidoCompra.SelectedValue = sqPedidoCompra.ToString();
                    }
                    else
                    {
                        this.dlPedidoCompra.SelectedValue = "";
                        dlProduto.ReadOnlyAll = false;
                        dlProduto.ReadOnlyValue = false;
                        btnCopiarSD.Enabled = true;
                    }

                    dlResponsavel.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    dlResponsavel.SelectedText = setCampoByGrid("nm_responsavel");
                    chaveResponsavel = setCampoByGrid("chaveResponsavel");
                    // The responsible key is pipe-delimited, and fields 2 and 3 hold comma lists
                    // that become pipe lists. For example, "x|y|01,02|0101,0102" gives orgao
                    // "01|02" and unidOrcamentaria "0101|0102". The designer feeds these variables
                    // to dlAcao as @orgaos and @unidOrcs. A key with fewer than four fields throws
                    // and lands in the catch.
                    orgao = chaveResponsavel.Split('|')[2].Replace(',', '|');
                    unidOrcamentaria = chaveResponsavel.Split('|')[3].Replace(',', '|');
                    sqLotacao = Convert.ToInt32(setCampoByGrid("sq_lotacao"));

                    // The approval date is only parsed for status "2" with a non-empty value;
                    // otherwise dtAprovacao keeps whatever it held before.
                    if (tpSituacao == "2" && !setCampoByGrid("dt_aprovacao").Equals(""))
                    {
                        dtAprovacao = DateTime.Parse(setCampoByGrid("dt_aprovacao"));
                    }

                    // 5.ToString() is "5". This branch rebuilds the occurrence record from the
                    // grid row and shows its reason in the warning box.
                    if (tpSituacao == 5.ToString())
                    {
                        ocorrenciaSD = new OcorrenciaSolicitacaoDespesa();
                        ocorrenciaSD.SqOcorrencia = int.Parse(setCampoByGrid("sq_ocorrencia"));
                        ocorrenciaSD.DtOcorrencia = DateTime.Parse(setCampoByGrid("dt_ocorrencia"));
                        ocorrenciaSD.DsOcorrencia = setCampoByGrid("ds_ocorrencia");
                        ocorrenciaSD.NmCampoocorrencia = setCampoByGrid("nm_Campoocorrencia");
                        ocorrenciaSD.NuCpfocorrencia = setCampoByGrid("nu_Cpfocorrencia");

                        wbEmOcorrencia.Text = "<b>Motivo </b>" + ocorrenciaSD.DsOcorrencia;
                        // The field list is split on ';', so "txtObjeto;dlCredor" yields two
                        // control names. Only controls with those names stay editable in
                        // occurrence mode.
                        controlesHabilitados = new List<string>(setCampoByGrid("nm_campoOcorrencia").Split(';'));
                        AtivarModoOcorrencia(setCampoByGrid("nm_campoOcorrencia"));
                    }

                    nu_CpfInclusao = setCampoByGrid("nu_CpfInclusao");
                    nuCpfAprovacao = setCampoByGrid("nu_cpfAprovacao");
                    dlBaseLegal.SelectedValue = setCampoByGrid("cd_baseLegal");
                    dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");
                    getSituacao();

                    // The jobs are only queued here; RunWorkParallel below executes them. Each job
                    // does its query in the job body and touches controls only inside BeginInvoke,
                    // which runs the update on the form's thread.
                    taskManagerSolicitacaoDespesa.Push(delegate()
                    {
                        Hashtable Parametros = new Hashtable();
                        Parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        Parametros["dt_ano"] = frmPrincipal.anoReferencia;
                        Parametros["cd_solicitacao"] = cdSolicitacao;
                        Parametros["tp_consulta"] = 2;

                        // Only row 0 of the result is read, so the query is expected to return the
                        // single solicitation identified by the parameters.
                        DataTable DtDadosBasicos = SolicitacaoDespesa.ConsultarCompleto(txtBuscar.Text, Parametros);

                        this.BeginInvoke(new Action(() =>
                        {
                            // The bool column is compared through its string form "True".
                            // flRegistroPrecoAnt keeps the loaded value as a baseline for later
                            // comparison.
                            chkRegistroPreco.Checked = DtDadosBasicos.Rows[0]["fl_registroPreco"].ToString().Equals("True");
                            flRegistroPrecoAnt = chkRegistroPreco.Checked;

                            // desabilitarDotacao is also called after the summary job loads, so
                            // both callbacks apply it regardless of which finishes first.
                            desabilitarDotacao();

                            // Action code "0000" marks a solicitation without dotação, and the
                            // else branch blanks every dotação control. The else-if test is simply
                            // the negation of this one.
                            if (DtDadosBasicos.Rows[0]["cd_acao"].ToString() != "0000")
                            {
                                // dlAcao shows cd_acaoDsp but keeps the internal cd_acao as its
                                // data key (the designer's DataKey column). cdAcao feeds the
                                // @cd_acao parameter of the Elemento and Fonte lists.
                                dlAcao.DataKeys["cd_acao"] = DtDadosBasicos.Rows[0]["cd_acao"].ToString();
                                dlAcao.SelectedValue = DtDadosBasicos.Rows[0]["cd_acaoDsp"].ToString();
                                cdAcao = DtDadosBasicos.Rows[0]["cd_acao"].ToString();
                                dlAcao.SelectedText = DtDadosBasicos.Rows[0]["nm_acao"].ToString();
                                mskOrgao.Text = DtDadosBasicos.Rows[0]["cd_orgao"].ToString();
                                lblOrgao.Text = DtDadosBasicos.Rows[0]["nm_orgao"].ToString();
                                mskUnidOrc.Text = DtDadosBasicos.Rows[0]["cd_unidOrcamentaria"].ToString();
                                lblUnidOrc.Text = DtDadosBasicos.Rows[0]["nm_unidOrcamentaria"].ToString();
                                mskFuncao.Text = DtDadosBasicos.Rows[0]["cd_funcao"].ToString();
                                lblFuncao.Text = DtDadosBasicos.Rows[0]["nm_funcao"].ToString();
                                mskSubFuncao.Text = DtDadosBasicos.Rows[0]["cd_subfuncao"].ToString();
                                lblSubFuncao.Text = DtDadosBasicos.Rows[0]["nm_subfuncao"].ToString();
                                mskPrograma.Text = DtDadosBasicos.Rows[0]["cd_programa"].ToString();
                                lblPrograma.Text = DtDadosBasicos.Rows[0]["nm_programa"].ToString();
                                dlElemento.SelectedValue = DtDadosBasicos.Rows[0]["cd_itemDespesa"].ToString();
                                dlElemento.SelectedText = DtDadosBasicos.Rows[0]["nm_itemDespesa"].ToString();
                                dlSubElemento.SelectedValue = DtDadosBasicos.Rows[0]["cd_itemDespesaExecucao"].ToString();
                                dlSubElemento.SelectedText = DtDadosBasicos.Rows[0]["nm_itemDespesaTC"].ToString();
                                dlFonteRecurso.SelectedValue = DtDadosBasicos.Rows[0]["cd_fonterecurso"].ToString();
                                dlFonteRecurso.SelectedText = DtDadosBasicos.Rows[0]["nm_fonterecurso"].ToString();
                            }
                            else if (DtDadosBasicos.Rows[0]["cd_acao"].ToString() == "0000")
                            {
                                dlAcao.SelectedValue = string.Empty;
                                dlAcao.SelectedText = string.Empty;
                                mskOrgao.Text = string.Empty;
                                lblOrgao.Text = string.Empty;
                                mskUnidOrc.Text = string.Empty;
                                lblUnidOrc.Text = string.Empty;
                                mskFuncao.Text = string.Empty;
                                lblFuncao.Text = string.Empty;
                                mskSubFuncao.Text = string.Empty;
                                lblSubFuncao.Text = string.Empty;
                                mskPrograma.Text = string.Empty;
                                lblPrograma.Text = string.Empty;
                                dlElemento.SelectedValue = string.Empty;
                                dlElemento.SelectedText = string.Empty;
                                dlFonteRecurso.SelectedValue = string.Empty;
                                dlFonteRecurso.SelectedText = string.Empty;
                                dlSubElemento.SelectedText = string.Empty;
                                dlSubElemento.SelectedValue = string.Empty;
                            }

                            txtObjeto.Text = DtDadosBasicos.Rows[0]["ds_objeto"].ToString();
                            txtJustificativa.Text = DtDadosBasicos.Rows[0]["ds_justificativa"].ToString();
                            mskCentroCusto.Text = DtDadosBasicos.Rows[0]["cd_CentroCusto"].ToString();
                            lblCentroCusto.Text = DtDadosBasicos.Rows[0]["nm_CentroCusto"].ToString();
                            mskProcAdmin.Text = DtDadosBasicos.Rows[0]["nu_procAdmin"].ToString();
                            mskAnoProcAdmin.Text = DtDadosBasicos.Rows[0]["dt_anoProcAdmin"].ToString();
                            // Each amount is formatted as currency and then has "R$ " stripped for
                            // the money boxes. Under pt-BR, 1234.5 becomes "R$ 1.234,50" and then
                            // "1.234,50".
                            mskSaldoDia.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_saldoDia"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskSaldoAtual.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_saldoAtual"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorEstimado.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_estimadoLicitacao"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorAnulado.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_anulado"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorEmpenhado.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_utilizado"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorResumoEmpenhado.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorReforcado.Text = double.Parse(DtDadosBasicos.Rows[0]["vl_reforcoSD"].ToString()).ToString("C2").Replace("R$ ", "");
                            // Saldo = estimado + reforço − anulado − empenhado. For example, 1000
                            // + 200 − 50 − 300 = 850, shown as "850,00".
                            mskValorSaldo.Text = (double.Parse(DtDadosBasicos.Rows[0]["vl_estimadoLicitacao"].ToString()) + double.Parse(DtDadosBasicos.Rows[0]["vl_reforcoSD"].ToString()) - double.Parse(DtDadosBasicos.Rows[0]["vl_anulado"].ToString()) - double.Parse(DtDadosBasicos.Rows[0]["vl_empenhado"].ToString())).ToString("C2").Replace("R$ ", "");
                            // This and the other "Ant" fields snapshot the loaded values as a
                            // baseline, taken before the user edits anything.
                            vl_SolicitacaoAnterior = double.Parse(DtDadosBasicos.Rows[0]["vl_solicitacao"].ToString());

                            // ObterResumoCronograma fills mskSaldoCronograma, which is read back
                            // as a decimal only when it is not empty.
                            ObterResumoCronograma();
                            if (!string.IsNullOrEmpty(mskSaldoCronograma.Text)) vl_SaldoCronogramaAnt = Convert.ToDecimal(mskSaldoCronograma.Text);

                            cd_acaoAnt = DtDadosBasicos.Rows[0]["cd_acaoDsp"].ToString();
                            cd_itemDespesaAnt = DtDadosBasicos.Rows[0]["cd_itemDespesa"].ToString();
                            cd_fonteRecursoAnt = DtDadosBasicos.Rows[0]["cd_fonterecurso"].ToString();
                            // The day-balance baseline is taken from vl_saldoMes, while the
                            // displayed Saldo do Dia comes from vl_saldoDia.
                            vl_SaldoDiaAnt = double.Parse(DtDadosBasicos.Rows[0]["vl_saldoMes"].ToString());
                            vl_SaldoAtualAnt = double.Parse(DtDadosBasicos.Rows[0]["vl_saldoAtual"].ToString());

                            //Necessário devido ao Data Provider padrão ser Pessoa Jurídica 
                            if (DtDadosBasicos.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Length == 11)
                            {
                                // An 11-character document is read as a CPF (individual) and a
                                // 14-character one as a CNPJ (company). Any other length keeps the
                                // list's current data type before the value is assigned.
                                dlCredor.DataType = DataListType.ContasUsuariosPF;
                            }
                            else if (DtDadosBasicos.Rows[0]["nu_cnpjCpfForneCredor"].ToString().Length == 14)
                            {
                                dlCredor.DataType = DataListType.ContasUsuariosPJ;
                            }

                            dlCredor.SelectedValue = DtDadosBasicos.Rows[0]["nu_cnpjCpfForneCredor"].ToString();
                            dlCredor.SelectedText = DtDadosBasicos.Rows[0]["nm_forneCredor"].ToString();

                            // Occurrence locking is applied again after the fields are filled in
                            // this callback.
                            AtivarModoOcorrencia(setCampoByGrid("nm_campoOcorrencia"));

                            // The solicitation counts as committed when vl_utilizado is greater
                            // than zero.
                            isEmpenhado = double.Parse(DtDadosBasicos.Rows[0]["vl_utilizado"].ToString()) > 0;
                        }));
                    }, "Carregando dados básicos.");

                    taskManagerSolicitacaoDespesa.Push(delegate()
                    {
                        SolicitacaoDespesa objSolicitacaoDespesa = new SolicitacaoDespesa();
                        objSolicitacaoDespesa.NuCnpj = frmPrincipal.nu_cnpj;
                        objSolicitacaoDespesa.DtAno = frmPrincipal.anoReferencia;
                        objSolicitacaoDespesa.CdSolicitacao = cdSolicitacao;

                        // DtItens is a form field, later read by getValorSD and
                        // NaoExisteItemDuplicado.
                        DtItens = objSolicitacaoDespesa.getItemSolicitacaoDespesaCompleto();

                        this.BeginInvoke(new Action(() =>
                        {
                            if (DtItens.Rows.Count > 0)
                            {
                                // The total sums vl_total over rows where it is positive. If no
                                // row qualifies, Compute returns DBNull, which prints empty, so
                                // "R$ 0,000" is shown. C3 gives three decimals.
                                lblTotalRegistros.Text = "Registros: " + DtItens.Rows.Count + Funcoes.Replicate(" ", 10) +
                                                         "Total: " + (!String.IsNullOrEmpty(DtItens.Compute("SUM(vl_total)", "vl_total > 0").ToString()) ? double.Parse(DtItens.Compute("SUM(vl_total)", "vl_total > 0").ToString()).ToString("C3") : "R$ 0,000");
                            }
                            else
                            {
                                lblTotalRegistros.Text = "Registros: " + DtItens.Rows.Count + Funcoes.Replicate(" ", 10) + "Total: " + "R$ 0,000";
                            }

                            gridViewItem.DataSource = DtItens;
                            // The estimated value is replaced by the item-based total from
                            // getValorSD, overriding vl_estimadoLicitacao from the basic-data job
                            // when this callback runs later.
                            mskValorEstimado.Text = getValorSD().ToString("C2").Replace("R$ ", "");
                        }));
                    }, "Carregando itens.");

                    taskManagerSolicitacaoDespesa.Push(delegate()
                    {
                        SolicitacaoDespesa objSolicitacaoDespesa = new SolicitacaoDespesa();
                        objSolicitacaoDespesa.NuCnpj = frmPrincipal.nu_cnpj;
                        objSolicitacaoDespesa.DtAno = frmPrincipal.anoReferencia;
                        objSolicitacaoDespesa.CdSolicitacao = cdSolicitacao;

                        DtResumo = objSolicitacaoDespesa.ObterResumoEmpenho_SolicitacaoDespesa();

                        // A SUM over no matching rows yields DBNull, which falls back to "0.0".
                        // Pago and Liquidado include every row, while A Pagar and A Liquidar skip
                        // rows whose tipo contains "SD".
                        double vlPagoResumo   = double.Parse((DtResumo.Compute("sum(vl_pago)"      ,"vl_pago <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_pago)"      ,"vl_pago <> 0")).ToString());
                        double vlLiquidadoResumo = double.Parse((DtResumo.Compute("sum(vl_liquidado)","vl_liquidado <> 0") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_liquidado)","vl_liquidado <> 0")).ToString());
                        double vlPagarResumo  = double.Parse((DtResumo.Compute("sum(vl_apagar)","vl_apagar <> 0 and tipo not like '%SD%'") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_apagar)","vl_apagar <> 0 and tipo not like '%SD%'")).ToString());
                        double vlLiquidarResumo = double.Parse((DtResumo.Compute("sum(vl_aliquidar)","vl_aliquidar <> 0 and tipo not like '%SD%'") == DBNull.Value ? "0.0" : DtResumo.Compute("sum(vl_aliquidar)","vl_aliquidar <> 0 and tipo not like '%SD%'")).ToString());

                        this.BeginInvoke(new Action(() =>
                        {
                            mskTotalLiquidado.Text = vlLiquidadoResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalPago.Text = vlPagoResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalaLiquidar.Text   = vlLiquidarResumo.ToString("C2").Replace("R$ ", "");
                            mskTotalPagar.Text = vlPagarResumo.ToString("C2").Replace("R$ ", "");

                            gridViewResumo.DataSource = DtResumo;
                            // Edit locks for a committed solicitation are applied once the summary
                            // grid is bound.
                            DesabilitarSDEmpenhada();
                            desabilitarDotacao();

                        }));
                    }, "Carregando resumo do empenho.");
                    
                    // A false result means the load did not complete, so the form is cancelled and
                    // the attachments key is never set.
                    bool retorno = taskManagerSolicitacaoDespesa.RunWorkParallel();
                    if (!retorno)
                    {
                        Preparar(Modo.CANCELAR);
                        return;
                    }

                    // The attachments grid is keyed by CNPJ, anoCompetencia (not anoReferencia)
                    // and the solicitation code.
                    dgAnexos.Keys = new Object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoCompetencia, cdSolicitacao };
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Does nothing unless the status is "5". In that case it applies the editable-field list
        /// and shows the warning box with its options button hidden.
        /// </summary>
        private void AtivarModoOcorrencia(string Campos)
        {
            if (tpSituacao == 5.ToString())
            {
                AtivarManualModoOcorrencia(new List<string>(Campos.Split(';')));
                wbEmOcorrencia.Visible = true;
                wbEmOcorrencia.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Default;
                wbEmOcorrencia.OptionsButtonVisible = false;
            }
        }

        /// <summary>
        /// A null list unlocks every control; otherwise a control is editable only if its name is
        /// in the list. All item-entry controls follow the single name tabItensSolicitacao, and
        /// btnCentroCusto follows mskCentroCusto. Split never returns null, so from
        /// AtivarModoOcorrencia an empty field string gives [""], which matches nothing and locks
        /// everything.
        /// </summary>
        private void AtivarManualModoOcorrencia(List<string> controlNames)
        {
            dlResponsavel.ReadOnlyAll = controlNames != null && !IsEditableControl(dlResponsavel, controlNames);
            dlResponsavel.ReadOnlyValue = controlNames != null && !IsEditableControl(dlResponsavel, controlNames);
            mskCentroCusto.ReadOnly = controlNames != null && !IsEditableControl(mskCentroCusto, controlNames);
            btnCentroCusto.Enabled = controlNames == null || IsEditableControl(mskCentroCusto, controlNames);
            mskData.ReadOnly = controlNames != null && !IsEditableControl(mskData, controlNames);
            mskProcAdmin.ReadOnly = controlNames != null && !IsEditableControl(mskProcAdmin, controlNames);
            mskAnoProcAdmin.ReadOnly = controlNames != null && !IsEditableControl(mskAnoProcAdmin, controlNames);
            txtObjeto.ReadOnly = controlNames != null && !IsEditableControl(txtObjeto, controlNames);
            txtJustificativa.ReadOnly = controlNames != null && !IsEditableControl(txtJustificativa, controlNames);
            chkRegistroPreco.Enabled = controlNames == null || IsEditableControl(chkRegistroPreco, controlNames);
            dlCredor.ReadOnlyAll = controlNames != null && !IsEditableControl(dlCredor, controlNames);
            dlCredor.ReadOnlyValue = controlNames != null && !IsEditableControl(dlCredor, controlNames);
            dlAcao.ReadOnlyAll = controlNames != null && !IsEditableControl(dlAcao, controlNames);
            dlAcao.ReadOnlyValue = controlNames != null && !IsEditableControl(dlAcao, controlNames);
            dlElemento.ReadOnlyAll = controlNames != null && !IsEditableControl(dlElemento, controlNames);
            dlElemento.ReadOnlyValue = controlNames != null && !IsEditableControl(dlElemento, controlNames);
            dlFonteRecurso.ReadOnlyAll = controlNames != null && !IsEditableControl(dlFonteRecurso, controlNames);
            dlFonteRecurso.ReadOnlyValue = controlNames != null && !IsEditableControl(dlFonteRecurso, controlNames);
            dlSubElemento.ReadOnlyAll = controlNames != null && !IsEditableControl(dlSubElemento, controlNames);
            dlSubElemento.ReadOnlyValue = controlNames != null && !IsEditableControl(dlSubElemento, controlNames);
            dlProduto.ReadOnlyAll = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            dlProduto.ReadOnlyValue = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            mskQtdItem.ReadOnly = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            nudCasasDecimaisQtd.ReadOnly = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            mskValorItemEstimado.ReadOnly = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            nudCasasDecimais.ReadOnly = controlNames != null && !IsEditableControl(tabItensSolicitacao, controlNames);
            btnCancelarItens.Enabled = controlNames == null || IsEditableControl(tabItensSolicitacao, controlNames);
            btnAddPedido.Enabled = controlNames == null || IsEditableControl(tabItensSolicitacao, controlNames);
            btnRemPedido.Enabled = controlNames == null || IsEditableControl(tabItensSolicitacao, controlNames);
            btnCopiarSD.Enabled = controlNames == null || IsEditableControl(tabItensSolicitacao, controlNames);
            btnAnosAnteriores.Enabled = controlNames == null || IsEditableControl(tabItensSolicitacao, controlNames);
        }

        /// <summary>
        /// Exact, case-sensitive match of the control's Name against the list entries.
        /// </summary>
        private bool IsEditableControl(Control control, List<string> controlNames)
        {
            return controlNames.Contains(control.Name);
        }

        /// <summary>
        /// Indexes DtConsulta.DefaultView by the grid's current row index and trims the result. A
        /// DBNull cell yields "", and having no current cell throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter on a query row opens it for editing, as btnRetornar_Click does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The picker only opens while including or altering and while the field is not
            // read-only, which occurrence mode can set.
            if ((Estado == Modo.INCLUIR || Estado == Modo.ALTERAR) && !mskCentroCusto.ReadOnly)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    var frm = new frmListCentroCusto();
                    // Single selection: the picked code goes into mskCentroCusto and its name into
                    // the label.
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frm.SqItem.ToString();
                        lblCentroCusto.Text = frm.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Pai);
                    }
                    // The picker is disposed explicitly once its values have been copied out.
                    frm.Dispose();
                    txtObjeto.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Empty text clears the name label. Otherwise the trimmed code is looked up: a hit shows
        /// the name, and a miss marks the label as nonexistent. Query errors are reported but not
        /// rethrown.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable Parametros = new Hashtable();
                    Parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    Parametros["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable myDataTable = CentroCusto.Consultar(null, Parametros);
                    if (myDataTable.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = myDataTable.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Pai);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        private void mskData_TextChanged(object sender, EventArgs e)
        {
            // Runs only on a real change. The unmasked date must have 8 digits, as in dd/MM/yyyy,
            // and a responsible person must be selected; until both hold, dataAnterior is not
            // updated, so later keystrokes re-enter this check.
            if (dataAnterior != mskData.Text)
            {
                if (mskData.Text.RemoveMask().Length == 8 && !String.IsNullOrEmpty(dlResponsavel.SelectedValue.RemoveMask()))
                {
                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["dt_ano"] = frmPrincipal.anoReferencia;
                    parametros["data"] = mskData.Text;
                    parametros["nu_cpfFunc"] = dlResponsavel.SelectedValue.RemoveMask();

                    try
                    {
                        DataTable myDataTable = SolicitacaoDespesa.getResponsavel(parametros);

                        if (myDataTable.Rows.Count > 0)
                        {
                            // A different key for the new date clears the dotação and responsible
                            // fields only if its unit field no longer contains the current unit.
                            // With no match at all, they are always cleared.
                            string chave = myDataTable.Rows[0]["chaveResponsavel"].ToString();
                            if (chave != chaveResponsavel)
                            {
                                // Substring test: a unit field "0101,0102" contains the current
                                // unit "0101", so the fields are kept.
                                if (!string.IsNullOrEmpty(mskUnidOrc.Text) && !chave.Split('|')[3].Contains(mskUnidOrc.Text))
                                {
                                    Funcoes.LimparCampo(dlAcao, mskOrgao, lblOrgao, mskUnidOrc, lblUnidOrc, mskPrograma, lblPrograma, dlElemento, dlFonteRecurso, dlResponsavel, dlSubElemento);
                                }
                            }
                        }
                        else { Funcoes.LimparCampo(dlAcao, mskOrgao, lblOrgao, mskUnidOrc, lblUnidOrc, mskPrograma, lblPrograma, dlElemento, dlFonteRecurso, dlResponsavel, dlSubElemento); }

                        // The dotação summary is refreshed after either outcome. Errors in this
                        // block are swallowed without a message.
                        ObterResumoDotacao();
                    }
                    catch (Exception)
                    {
                    }

                    dataAnterior = mskData.Text;
                }
            }
        }
        
        /// <summary>
        /// Sums estimated unit value × quantity over DtItens, counting an empty unit value as zero.
        /// The result is rounded to two places by formatting it as currency and parsing it back.
        /// Under pt-BR, 3 × 10.004 = 30.012 gives "R$ 30,01", then "30,01", then 30.01. Null
        /// DtItens gives 0.
        /// </summary>
        private decimal getValorSD()
        {
            decimal vlTotal = new decimal();

            if (DtItens != null)
            {
                // Rows are visited backwards, which does not affect the sum.
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    decimal vlEstimado = !string.IsNullOrEmpty(DtItens.Rows[i]["vl_estimado"].ToString()) ? decimal.Parse(DtItens.Rows[i]["vl_estimado"].ToString().Trim()) : decimal.Zero;
                    // The quantity must parse as a decimal; an empty quantity throws.
                    vlTotal += vlEstimado * decimal.Parse(DtItens.Rows[i]["qt_itemsolicitacao"].ToString().Trim());
                }
            }

            return decimal.Parse(vlTotal.ToString("C2").Replace("R$ ", ""));
        }

        /// <summary>
        /// Returns false only when btnCancelarItens is hidden, DtItens exists and a row with the
        /// same sq_produto is present. The msg flag decides whether the repetition message box is
        /// shown first. The item value is quoted into the Select filter text.
        /// </summary>
        private bool NaoExisteItemDuplicado(string item, bool msg)
        {
            if (!btnCancelarItens.Visible && DtItens != null && DtItens.Select("sq_produto = '" + item + "'").Length != 0)
            {
                if (msg)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }
            return true;
        }
        #endregion
    }
}
