/*
 * Applies one set of bulk edits to every checked row of DtFuncionarios, one row at a time, with
 * cancellation and progress going through bgwFunc. For each row a new Funcionario is built section
 * by section. When a section's tab is listed in tbListagemPai, its fields come from the form
 * controls whose sub-panels are present; otherwise each field is copied from the row itself. The
 * tables returned by getLotacaoFuncionario and getCargoFuncionarioCompleto are edited in place,
 * handed back to the object, and the result is passed to AtualizarCascata, followed by Lancamento
 * processing when a competence month is set. UI work is marshalled with Invoke, and each row
 * records its own success or error status so that one failure does not stop the batch.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadFuncionarioRHCascata : Office2007Form
    {
		    #region bgwFuncionarios
        /// <summary>
        /// Shaped as a BackgroundWorker DoWork body. It reads its work list from DtFuncionarios and
        /// writes results back into the same DataRowView columns: im_status and ds_status, plus
        /// lb_erroMensagem and ds_erroMensagem on failure. It ends by marshalling ExibirResultado
        /// to the UI thread, but every cancellation check returns early and skips that call.
        /// </summary>
        private void AlterarFuncionarios(object sender, DoWorkEventArgs e)
        {
            // These three flags are set inside the loop and never reset. Once a section turns one
            // on, it stays on for every later row, and together they decide which Lancamento calls
            // run after each AtualizarCascata.
            bool bInsertFixos = false;
            bool bInsertAdiantamento = false;
            bool bAtualizarEnio = false;
            // With no table, or a table with no rows, the method goes straight to ExibirResultado.
            if (DtFuncionarios != null && DtFuncionarios.Rows.Count > 0)
            {
                int progressCount = 0;
                mudarLabelExecucao();
                // This is a lazy query over the default view: Count() enumerates it once and the
                // foreach enumerates it again. The unboxing cast requires every row's
                // fl_selecionar to hold a bool; a DBNull would throw here, outside the per-row
                // try.
                IEnumerable<System.Data.DataRowView> funcionarios = DtFuncionarios.DefaultView.Cast<System.Data.DataRowView>().Where(m => (bool)m["fl_selecionar"] == true);

                // Rows whose im_StatusAlterar equals imAlterarExec count as already done. They
                // seed both the counter and the total, so the reported percentage covers them as
                // well as the checked rows.
                progressCount = DtFuncionarios.DefaultView.Cast<System.Data.DataRowView>().Where(m => (bool)m["im_StatusAlterar"] == _ixvivex.Tauro.Funcoes.imAlterarExec).Count();
                
                int qtdRegistros = funcionarios.Count();
                // Example: 3 checked rows and 2 already-executed rows give qtdRegistros 5. The
                // first row raises progressCount to 3 and reports 100*3/5 = 60, and the last row
                // reports 100. Integer division truncates, and with no checked rows the loop body
                // never divides.
                qtdRegistros = qtdRegistros + progressCount;

                // Invoke blocks until the UI thread has run the delegate, so the grid is in update
                // mode before the first row is touched.
                Invoke(new Action(() => gridAlteracaoGrupo.BeginUpdate()));

                foreach (var RowFuncionario in funcionarios)
                {
                    // Cancellation is polled before every section, so a request stops the batch at
                    // the next check. The row in progress keeps whatever status it already had,
                    // and the final ExibirResultado call is skipped.
                    if (bgwFunc.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    try
                    {
                        progressCount = progressCount + 1;
                        // currentDataRowView is updated first, ahead of the two UI-thread calls
                        // that mark this row as the one being processed.
                        currentDataRowView = RowFuncionario;

                        Invoke(new Action(IniciarAlteracaoLinha));
                        Invoke(new Action(AtualizarLinhaAtual));
                        bgwFunc.ReportProgress((100 * progressCount) / qtdRegistros);

                        // A fresh Funcionario is built for each row. Only NuCnpj, NuCpffunc and
                        // NuMatricula identify it; the sections below fill every other property,
                        // so a field a section leaves unassigned keeps the new object's default.
                        var funcionario = new Funcionario();
                        funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                        funcionario.NuCnpj = frmPrincipal.nu_cnpj;
                        funcionario.NuCpffunc = RowFuncionario["nu_cpfFunc"].ToString();
                        funcionario.NuMatricula = RowFuncionario["nu_matricula"].ToString();

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // DtLotacaoFuncionario and DtCargo are form members replaced for each row.
                        // The Siope, Lotacao and Sindicato sections edit these tables in place and
                        // give them back to the same object.
                        DtLotacaoFuncionario = funcionario.getLotacaoFuncionario();

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        DtCargo = funcionario.getCargoFuncionarioCompleto();

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Banco
                        // Most sections follow this pattern. When the section's tab is listed, a
                        // field is taken from its control only if its sub-panel has been added to
                        // the section panel, and is copied from the row otherwise. When the tab is
                        // absent, every field of the section is copied from the row.
                        if (tbListagemPai.Contains("tbBanco"))
                        {
                            if (pnDadosBanco.Controls.Contains(pnBanco))
                            {
                                // With the panel present but an empty selection, CdBanco is left
                                // unassigned rather than copied from the row; agency and operation
                                // type below behave the same way.
                                if (!dlBanco.SelectedValue.Equals(""))
                                {
                                    funcionario.CdBanco = dlBanco.SelectedValue;
                                }
                            }
                            else
                            {
                                funcionario.CdBanco = RowFuncionario["cd_banco"].ToString();
                            }

                            if (pnDadosBanco.Controls.Contains(pnAgencia))
                            {
                                if (!mskAgencia.Text.Equals(""))
                                {
                                    funcionario.CdAgencia = mskAgencia.Text;
                                }
                            }
                            else
                            {
                                funcionario.CdAgencia = RowFuncionario["cd_agencia"].ToString();
                            }

                            if (pnDadosBanco.Controls.Contains(pnOperacao))
                            {
                                if (!mskTipoOperacao.Text.Equals(""))
                                {
                                    funcionario.NuTipooperacao = mskTipoOperacao.Text;
                                }


                            }
                            else
                            {
                                funcionario.NuTipooperacao = RowFuncionario["nu_tipoOperacao"].ToString();
                            }
                        }
                        else
                        {
                            funcionario.CdBanco = RowFuncionario["cd_banco"].ToString();
                            funcionario.CdAgencia = RowFuncionario["cd_agencia"].ToString();
                            funcionario.NuTipooperacao = RowFuncionario["nu_tipoOperacao"].ToString();
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Concurso
                        if (tbListagemPai.Contains("tbConcurso"))
                        {
                            // Whenever the tab is listed, the combo text is assigned as it stands,
                            // with no sub-panel check, even when it is empty.
                            funcionario.NuConcurso = cbbConcurso.Text as string;
                        }
                        else
                        {
                            funcionario.NuConcurso = RowFuncionario["nu_concurso"].ToString();
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Rais
                        if (tbListagemPai.Contains("tbRais"))
                        {
                            if (pnRais.Controls.Contains(pnDeclaraRais))
                            {
                                // Invoke runs the lambda on the UI thread and blocks until it
                                // returns, so FlDeclararais is already set when the worker moves
                                // on.
                                Invoke(new Action(() => funcionario.FlDeclararais = chkDeclaraRais.Checked));
                            }
                            else
                            {
                                // Boolean.Parse accepts only "True" or "False" text. A null column
                                // gives an empty string, which throws FormatException, and the
                                // per-row catch turns that into an Erro status.
                                funcionario.FlDeclararais = Boolean.Parse(RowFuncionario["fl_declaraRais"].ToString());
                            }

                            if (pnRais.Controls.Contains(pnVinculo))
                            {
                                // An empty selection leaves TpVinculorais unassigned instead of
                                // copying tp_vinculoRais.
                                if (!string.IsNullOrEmpty(dlVinculoRais.SelectedValue))
                                {
                                    funcionario.TpVinculorais = dlVinculoRais.SelectedValue;
                                }
                            }
                            else
                            {
                                funcionario.TpVinculorais = RowFuncionario["tp_vinculoRais"].ToString();
                            }
                        }
                        else
                        {
                            funcionario.FlDeclararais = Boolean.Parse(RowFuncionario["fl_declaraRais"].ToString());
                            funcionario.TpVinculorais = RowFuncionario["tp_vinculoRais"].ToString();
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Sefip
                        // Sefip follows the same panel-or-row pattern. Its two codes have the mask
                        // removed and respect the ManterExistentes choice described in the
                        // comments below.
                        if (tbListagemPai.Contains("tbSefip"))
                        {
                            if (pnSefip.Controls.Contains(pnDeclaraSefip))
                            {
                                Invoke(new Action(() => funcionario.FlDeclarasefip = chkDeclaraSefip.Checked));
                            }
                            else
                            {
                                funcionario.FlDeclarasefip = Boolean.Parse(RowFuncionario["fl_declaraSefip"].ToString());
                            }

                            // A selection whose unmasked value is empty and a selection showing
                            // ManterExistentes both end with the row's tp_categoria. Only a real
                            // choice writes the unmasked combo value.
                            if (pnSefip.Controls.Contains(pnTpCategoria))
                            {
                                //Caso o Item que aparece no comboBox seja igual a <Mandter os registros existentes> a variavel assume o 
                                //Valor que estava como existente no registro accessado e se o registro for nulo assume o valor de string.Empty
                                funcionario.TpCategoria = !dlTpCategoria.SelectedValue.RemoveMask().Equals("") ? !dlTpCategoria.SelectedText.Equals(_ixvivex.Tauro.Funcoes.tipoExistente.ManterExistentes) ? dlTpCategoria.SelectedValue.RemoveMask() : RowFuncionario["tp_categoria"].ToString() : RowFuncionario["tp_categoria"].ToString();
                            }
                            else
                            {
                                funcionario.TpCategoria = RowFuncionario["tp_categoria"].ToString();
                            }

                            if (pnSefip.Controls.Contains(pnTpOcorrencia))
                            {
                                //Caso o Item que aparece no comboBox seja igual a <Mandter os registros existentes> a variavel assume o 
                                //Valor que estava como existente no registro accessado e se o registro for nulo assume o valor de string.Empty
                                funcionario.TpOcorrencia = !dlTipoOcorrencia.SelectedValue.RemoveMask().Equals("") ? !dlTipoOcorrencia.SelectedText.Equals(_ixvivex.Tauro.Funcoes.tipoExistente.ManterExistentes) ? dlTipoOcorrencia.SelectedValue.RemoveMask() : RowFuncionario["tp_ocorrencia"].ToString() : RowFuncionario["tp_ocorrencia"].ToString();
                            }
                            else
                            {
                                funcionario.TpOcorrencia = RowFuncionario["tp_ocorrencia"].ToString();
                            }
                        }
                        else
                        {
                            funcionario.FlDeclarasefip = Boolean.Parse(RowFuncionario["fl_declaraSefip"].ToString());
                            funcionario.TpCategoria = RowFuncionario["tp_categoria"].ToString();
                            funcionario.TpOcorrencia = RowFuncionario["tp_ocorrencia"].ToString();
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Siope
                        // This section picks a target row in DtLotacaoFuncionario for
                        // anoReferencia plus the month chosen in monthBrush. It also picks a
                        // source row, drAnoLote, whose values are carried over where the form
                        // supplies none.
                        if (tbListagemPai.Contains("tbSiope"))
                        {
                            string mesEscolhido = "";

                            // The month is read on the UI thread and padded to two digits, so
                            // March gives "03". With a fixed-width year, anoReferencia +
                            // mesEscolhido is a fixed-width key, and the string comparisons in the
                            // Select filters follow month order.
                            Invoke(new Action(() => mesEscolhido = (monthBrush.SelectionStart.Month.ToString("D2"))));

                            System.Data.DataRow drAnoLote = null;
                            System.Data.DataRow drFuncLotacaoAtual = null;

                            // With no stored rows, a new table with untyped string columns and one
                            // blank row is built. drAnoLote stays null, so only form values fill
                            // that row.
                            if (DtLotacaoFuncionario == null || DtLotacaoFuncionario.Rows.Count == 0)
                            {
                                DtLotacaoFuncionario = new System.Data.DataTable();

                                DtLotacaoFuncionario.Columns.Add("dt_ano");
                                DtLotacaoFuncionario.Columns.Add("cd_orgao");
                                DtLotacaoFuncionario.Columns.Add("cd_unidorcamentaria");
                                DtLotacaoFuncionario.Columns.Add("cd_localtrabalho");
                                DtLotacaoFuncionario.Columns.Add("cd_centrocusto");
                                DtLotacaoFuncionario.Columns.Add("sq_tipo");
                                DtLotacaoFuncionario.Columns.Add("dt_anoMes");
                                DtLotacaoFuncionario.Columns.Add("sq_tipoSiope");
                                DtLotacaoFuncionario.Columns.Add("tp_aplicacaoSIOPE");
                                DtLotacaoFuncionario.Columns.Add("id_siopeSituacao");

                                drFuncLotacaoAtual = DtLotacaoFuncionario.NewRow();
                                DtLotacaoFuncionario.Rows.Add(drFuncLotacaoAtual);
                            }
                            else
                            {
                                // An exact match for the chosen year-month is edited in place and
                                // also acts as its own source row.
                                if (DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'").Length != 0)
                                {
                                    drFuncLotacaoAtual = DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'")[0];
                                    drAnoLote = DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'")[0];
                                }
                                else
                                {
                                    // Otherwise the source is an earlier row. The existence test
                                    // is limited to dt_ano equal to anoReferencia, while the row
                                    // actually taken is the newest at or before the chosen month,
                                    // with no year condition.
                                    if (DtLotacaoFuncionario.Select("dt_anoMes <= '" + frmPrincipal.anoReferencia + mesEscolhido + "' and dt_ano = " + frmPrincipal.anoReferencia, "dt_anomes desc").Length != 0)
                                    {
                                        drAnoLote = DtLotacaoFuncionario.Select("dt_anoMes <= '" + frmPrincipal.anoReferencia + mesEscolhido + "'", "dt_anomes desc")[0];
                                    }
                                    else
                                    {
                                        // Failing that, the earliest later row is used, falling
                                        // back to the newest earlier one. FirstOrDefault leaves
                                        // drAnoLote null when neither query matches.
                                        drAnoLote = DtLotacaoFuncionario.Select("dt_anoMes > '" + frmPrincipal.anoReferencia + mesEscolhido + "'", "dt_anomes asc").FirstOrDefault() ?? DtLotacaoFuncionario.Select("dt_anoMes <= '" + frmPrincipal.anoReferencia + mesEscolhido + "'", "dt_anomes desc").FirstOrDefault();
                                    }
                                    // In both non-exact cases a new blank row is appended for the
                                    // chosen month. Existing months keep their values, and only
                                    // the carried-over fields plus the form's edits land in the
                                    // new row.
                                    drFuncLotacaoAtual = DtLotacaoFuncionario.NewRow();
                                    DtLotacaoFuncionario.Rows.Add(drFuncLotacaoAtual);
                                }
                            }

                            // dt_ano and dt_anoMes are written on every path, including on an
                            // exact-match row that already holds these values.
                            drFuncLotacaoAtual["dt_ano"] = frmPrincipal.anoReferencia;
                            drFuncLotacaoAtual["dt_anoMes"] = frmPrincipal.anoReferencia + mesEscolhido;

                            #region AplicacaoSIOPE
                            if (pnSiope.Controls.Contains(pnAplicacaoSIOPE))
                            {
                                // Ticking any of the three checkboxes yields "F", and ticking none
                                // yields "A". The assignment sits inside the UI-thread delegate
                                // because the checkboxes are read there.
                                Invoke(new Action(() => drFuncLotacaoAtual["tp_aplicacaoSIOPE"] = cbTipoEnfermeiro.Checked || cbTipoMedico.Checked || cbTipoOdonto.Checked ? "F" : "A"));
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["tp_aplicacaoSIOPE"].ToString()))
                                {
                                    drFuncLotacaoAtual["tp_aplicacaoSIOPE"] = drAnoLote["tp_aplicacaoSIOPE"].ToString();
                                }
                            }
                            #endregion

                            #region CategoriaSIOPE
                            if (pnSiope.Controls.Contains(pnCategoriaSIOPE))
                            {
                                // A non-empty dlSiope choice wins; otherwise the source row's
                                // value is copied, even an empty one. The name sq_tipoSIOPE
                                // resolves to the sq_tipoSiope column because DataColumnCollection
                                // falls back to a case-insensitive name match.
                                if (!string.IsNullOrEmpty(dlSiope.SelectedValue))
                                {
                                    drFuncLotacaoAtual["sq_tipoSIOPE"] = dlSiope.SelectedValue;
                                }
                                else if (drAnoLote != null)
                                {
                                    drFuncLotacaoAtual["sq_tipoSIOPE"] = drAnoLote["sq_tipoSIOPE"].ToString();
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["sq_tipoSIOPE"].ToString()))
                                {
                                    drFuncLotacaoAtual["sq_tipoSIOPE"] = drAnoLote["sq_tipoSIOPE"].ToString();
                                }
                            }
                            #endregion

                            #region SiopeSituacao
                            if (pnSiope.Controls.Contains(pnSiopeSituacao))
                            {
                                if (!string.IsNullOrEmpty(dlSiopeSituacao.SelectedValue))
                                {
                                    // The stored value is parsed from the control's DataKeys
                                    // entry, not from SelectedValue. A non-numeric key throws and
                                    // marks the row as Erro.
                                    drFuncLotacaoAtual["id_siopeSituacao"] = int.Parse(dlSiopeSituacao.DataKeys["id_siopeSituacao"].ToString());
                                }
                                else if (drAnoLote != null)
                                {
                                    drFuncLotacaoAtual["id_siopeSituacao"] = drAnoLote["id_siopeSituacao"].ToString();
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["id_siopeSituacao"].ToString()))
                                {
                                    drFuncLotacaoAtual["id_siopeSituacao"] = drAnoLote["id_siopeSituacao"].ToString();
                                }
                            }
                            #endregion

                            // This section never edits the remaining allocation columns. Each is
                            // copied from the source row only when that row holds a non-empty
                            // value, so a newly appended row otherwise keeps it as DBNull.
                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_orgao"].ToString()))
                            {
                                drFuncLotacaoAtual["cd_orgao"] = drAnoLote["cd_orgao"].ToString();
                            }

                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_unidorcamentaria"].ToString()))
                            {
                                drFuncLotacaoAtual["cd_unidorcamentaria"] = drAnoLote["cd_unidorcamentaria"].ToString();
                            }

                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_localtrabalho"].ToString()))
                            {
                                drFuncLotacaoAtual["cd_localtrabalho"] = drAnoLote["cd_localtrabalho"];
                            }

                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_centrocusto"].ToString()))
                            {
                                drFuncLotacaoAtual["cd_centrocusto"] = drAnoLote["cd_centrocusto"].ToString();
                            }

                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["sq_tipo"].ToString()))
                            {
                                drFuncLotacaoAtual["sq_tipo"] = drAnoLote["sq_tipo"].ToString();
                            }

                            funcionario.LotacaoFuncionario = DtLotacaoFuncionario;
                        }
                        else
                        {
                            // When the tab is absent, the rows from getLotacaoFuncionario go back
                            // unchanged.
                            funcionario.LotacaoFuncionario = DtLotacaoFuncionario;
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Lotacao
                        // Target and source rows are chosen as in the Siope section, except that
                        // nothing falls back to later rows. If Siope already ran for this row, it
                        // has written a row with the exact key, so this section finds that row and
                        // edits it too.
                        if (tbListagemPai.Contains("tbLotacao"))
                        {
                            string mesEscolhido = "";
                            Invoke(new Action(() => mesEscolhido = (monthBrush.SelectionStart.Month.ToString("D2"))));

                            System.Data.DataRow drAnoLote = null;
                            System.Data.DataRow drFuncLotacaoAtual = null;

                            if (DtLotacaoFuncionario == null || DtLotacaoFuncionario.Rows.Count == 0)
                            {
                                DtLotacaoFuncionario = new System.Data.DataTable();

                                DtLotacaoFuncionario.Columns.Add("dt_ano");
                                DtLotacaoFuncionario.Columns.Add("cd_orgao");
                                DtLotacaoFuncionario.Columns.Add("cd_unidorcamentaria");
                                DtLotacaoFuncionario.Columns.Add("cd_localtrabalho");
                                DtLotacaoFuncionario.Columns.Add("cd_centrocusto");
                                DtLotacaoFuncionario.Columns.Add("sq_tipo");
                                DtLotacaoFuncionario.Columns.Add("dt_anoMes");
                                DtLotacaoFuncionario.Columns.Add("sq_tipoSiope");
                                DtLotacaoFuncionario.Columns.Add("tp_aplicacaoSIOPE");

                                drFuncLotacaoAtual = DtLotacaoFuncionario.NewRow();
                                DtLotacaoFuncionario.Rows.Add(drFuncLotacaoAtual);
                            }
                            else
                            {
                                if (DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'").Length != 0)
                                {
                                    drFuncLotacaoAtual = DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'")[0];
                                    drAnoLote = DtLotacaoFuncionario.Select("dt_anoMes = '" + frmPrincipal.anoReferencia + mesEscolhido + "'")[0];
                                }
                                else
                                {
                                    // The existence test uses only rows of the reference year. The
                                    // row fetched is the newest at or before the month across all
                                    // years; when the test fails, drAnoLote stays null.
                                    if (DtLotacaoFuncionario.Select("dt_anoMes <= '" + frmPrincipal.anoReferencia + mesEscolhido + "' and dt_ano = " + frmPrincipal.anoReferencia, "dt_anomes desc").Length != 0)
                                    {
                                        drAnoLote = DtLotacaoFuncionario.Select("dt_anoMes <= '" + frmPrincipal.anoReferencia + mesEscolhido + "'", "dt_anomes desc")[0];
                                    }
                                    drFuncLotacaoAtual = DtLotacaoFuncionario.NewRow();
                                    DtLotacaoFuncionario.Rows.Add(drFuncLotacaoAtual);
                                }
                            }

                            drFuncLotacaoAtual["dt_ano"] = frmPrincipal.anoReferencia;
                            drFuncLotacaoAtual["dt_anoMes"] = frmPrincipal.anoReferencia + mesEscolhido;

                            #region lotacao

                            #region CodigoOrgao
                            if (pnLotacao.Controls.Contains(pnOrgao))
                            {

                                // A form code is written only when the label does not read
                                // "Inexistente!" and a code is selected. This branch never reads
                                // drAnoLote, so an empty selection leaves cd_orgao as it was:
                                // blank on a new row, unchanged on an exact match.
                                if (!lblListOrgao.Text.Equals("Inexistente!") && !dlOrgao.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["cd_orgao"] = dlOrgao.SelectedValue;
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_orgao"].ToString()))
                                {
                                    drFuncLotacaoAtual["cd_orgao"] = drAnoLote["cd_orgao"].ToString();
                                }
                            }
                            #endregion

                            #region CodigoUnidadeOrcamentaria
                            // This follows the same rule as cd_orgao: an empty selection leaves
                            // the column untouched.
                            if (pnLotacao.Controls.Contains(pnUniOrc))
                            {
                                if (!lblListUniOrc.Text.Equals("Inexistente!") && !dlUnidadeOrc.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["cd_unidorcamentaria"] = dlUnidadeOrc.SelectedValue;
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_unidorcamentaria"].ToString()))
                                {
                                    drFuncLotacaoAtual["cd_unidorcamentaria"] = drAnoLote["cd_unidorcamentaria"].ToString();
                                }
                            }

                            #endregion

                            #region CodigoLocalTrabalho

                            if (pnLotacao.Controls.Contains(pnLocalTrabalho))
                            {

                                // Unlike orgao and unidade, an empty selection here clears
                                // cd_localtrabalho to DBNull. A label reading "Inexistente!"
                                // combined with a non-empty selection writes nothing.
                                if (!lblListLocalTrabalho.Text.Equals("Inexistente!") && !dlLocalTrabalho.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["cd_localtrabalho"] = dlLocalTrabalho.SelectedValue;
                                }
                                else if (dlLocalTrabalho.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["cd_localtrabalho"] = DBNull.Value;
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_localtrabalho"].ToString()))
                                {
                                    drFuncLotacaoAtual["cd_localtrabalho"] = drAnoLote["cd_localtrabalho"];
                                }
                            }

                            #endregion

                            #region CentroCusto
                            if (pnLotacao.Controls.Contains(pnCC))
                            {
                                if (!lblCCusto.Text.Equals("Inexistente!") && !mskCCusto.Text.Equals(""))
                                {
                                    // int.Parse throws on text that is not a plain integer, and
                                    // the per-row catch then records Erro. An empty box writes
                                    // DBNull instead.
                                    drFuncLotacaoAtual["cd_centrocusto"] = int.Parse(mskCCusto.Text);
                                }
                                else if (mskCCusto.Text.Equals(""))
                                {
                                    drFuncLotacaoAtual["cd_centrocusto"] = DBNull.Value;
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["cd_centrocusto"].ToString()))
                                {
                                    drFuncLotacaoAtual["cd_centrocusto"] = drAnoLote["cd_centrocusto"].ToString();
                                }
                            }

                            #endregion

                            #region RegimeFuncao
                            if (pnLotacao.Controls.Contains(pnRegFuncao))
                            {

                                // The same three outcomes apply to sq_tipo: write the selection,
                                // clear to DBNull when empty, or leave it when the label reads
                                // "Inexistente!".
                                if (!lblRegimeFuncionario.Text.Equals("Inexistente!") && !dlRegimeFuncionario.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["sq_tipo"] = dlRegimeFuncionario.SelectedValue;
                                }
                                else if (dlRegimeFuncionario.SelectedValue.Equals(""))
                                {
                                    drFuncLotacaoAtual["sq_tipo"] = DBNull.Value;
                                }
                            }
                            else
                            {
                                if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["sq_tipo"].ToString()))
                                {
                                    drFuncLotacaoAtual["sq_tipo"] = drAnoLote["sq_tipo"].ToString();
                                }
                            }
                            #endregion

                            #endregion

                            #region AplicacaoSIOPE
                            // The SIOPE columns cannot be edited from this section; they are only
                            // carried over from the source row.
                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["tp_aplicacaoSIOPE"].ToString()))
                            {
                                drFuncLotacaoAtual["tp_aplicacaoSIOPE"] = drAnoLote["tp_aplicacaoSIOPE"].ToString();
                            }
                            #endregion

                            #region CategoriaSIOPE
                            if (drAnoLote != null && !string.IsNullOrEmpty(drAnoLote["sq_tipoSIOPE"].ToString()))
                            {
                                drFuncLotacaoAtual["sq_tipoSIOPE"] = drAnoLote["sq_tipoSIOPE"].ToString();
                            }
                            #endregion

                            funcionario.LotacaoFuncionario = DtLotacaoFuncionario;
                        }
                        else
                        {
                            funcionario.LotacaoFuncionario = DtLotacaoFuncionario;
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Contracheque
                        if (tbListagemPai.Contains("tbContracheque"))
                        {
                            // A non-empty password passes through _ixvivexCriptografa before
                            // assignment, and an empty box stores string.Empty. Both checkboxes
                            // are taken as shown, with no sub-panel check.
                            _ixvivex.Funcoes.clsCriptografia crip = new _ixvivex.Funcoes.clsCriptografia();
                            funcionario.FlAlterarsenha = chkSolicitarAlteracao.Checked;
                            funcionario.DsSenha = string.IsNullOrEmpty(txtSenhaContraCheque.Text) ? string.Empty : crip._ixvivexCriptografa(txtSenhaContraCheque.Text);
                            funcionario.FlContrachequeonline = chkAtivoContraCheque.Checked;
                        }
                        else
                        {
                            // Without the tab, the stored ds_senha text is copied back as it is,
                            // with no encryption step.
                            funcionario.DsSenha = RowFuncionario["ds_senha"].ToString();
                            funcionario.FlAlterarsenha = Boolean.Parse(RowFuncionario["fl_alterarSenha"].ToString());
                            funcionario.FlContrachequeonline = Boolean.Parse(RowFuncionario["fl_contraChequeOnline"].ToString());
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Sindicato
                        if (tbListagemPai.Contains("tbSindicato"))
                        {
                            // Only the first cargo row receives the sindicato CNPJ, unmasked, or
                            // DBNull when nothing is selected. With no cargo rows,
                            // CargoFuncionario is not assigned at all in this branch.
                            if (DtCargo != null && DtCargo.Rows.Count > 0)
                            {
                                if (dlSindicato.SelectedValue.RemoveMask() != "")
                                {
                                    DtCargo.Rows[0]["nu_cnpjsindicato"] = dlSindicato.SelectedValue.RemoveMask();
                                }
                                else
                                {
                                    DtCargo.Rows[0]["nu_cnpjsindicato"] = DBNull.Value;
                                }
                                
                                funcionario.CargoFuncionario = DtCargo;
                            }
                        }
                        else
                        {
                            funcionario.CargoFuncionario = DtCargo;
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Lancamento
                        if (tbListagemPai.Contains("tbLancamento"))
                        {
                            // Showing the sub-panel both sets the flag from the checkbox and arms
                            // ProcessarFixos after saving, whatever the checkbox state.
                            if (pnLancamento.Controls.Contains(pnGerarLancamento))
                            {
                                funcionario.FlGerarlancamento = chkGerarLancamento.Checked;
                                bInsertFixos = true;
                            }
                            else
                            {
                                // Here the flag is copied from the row, and no Lancamento call is
                                // armed.
                                funcionario.FlGerarlancamento = Boolean.Parse(RowFuncionario["fl_gerarLancamento"].ToString());
                            }

                            if (pnLancamento.Controls.Contains(pnGerarAdiantamento))
                            {
                                funcionario.FlAdiantamentoquinzenal = chkGerarAdiantamento.Checked;
                                bInsertAdiantamento = true;
                            }
                            else
                            {
                                funcionario.FlAdiantamentoquinzenal = Boolean.Parse(RowFuncionario["fl_adiantamentoQuinzenal"].ToString());
                            }
                        }
                        else
                        {
                            funcionario.FlGerarlancamento = Boolean.Parse(RowFuncionario["fl_gerarLancamento"].ToString());
                            funcionario.FlAdiantamentoquinzenal = Boolean.Parse(RowFuncionario["fl_adiantamentoQuinzenal"].ToString());
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        #region Enio
                        if (tbListagemPai.Contains("tbEnio"))
                        {
                            // In this section the control's Visible property, not panel
                            // membership, decides whether each flag comes from the form.
                            if (chkAnuenio.Visible)
                            {
                                funcionario.FlAnuenio = chkAnuenio.Checked;
                            }
                            else
                            {
                                funcionario.FlAnuenio = Boolean.Parse(RowFuncionario["fl_anuenio"].ToString());
                            }

                            if (chkBienio.Visible)
                            {
                                funcionario.FlBienio = chkBienio.Checked;
                            }
                            else
                            {
                                funcionario.FlBienio = Boolean.Parse(RowFuncionario["fl_bienio"].ToString());
                            }

                            if (chkTrienio.Visible)
                            {
                                funcionario.FlTrienio = chkTrienio.Checked;
                            }
                            else
                            {
                                funcionario.FlTrienio = Boolean.Parse(RowFuncionario["fl_trienio"].ToString());
                            }

                            if (chkQuadrienio.Visible)
                            {
                                funcionario.FlQuadrienio = chkQuadrienio.Checked;
                            }
                            else
                            {
                                funcionario.FlQuadrienio = Boolean.Parse(RowFuncionario["fl_quadrienio"].ToString());
                            }

                            if (chkQuinquenio.Visible)
                            {
                                funcionario.FlQuinquenio = chkQuinquenio.Checked;
                            }
                            else
                            {
                                funcionario.FlQuinquenio = Boolean.Parse(RowFuncionario["fl_quinquenio"].ToString());
                            }

                            // The cessation year-month is considered only when at least one of the
                            // six checkboxes is ticked; otherwise DtAnomescessadoajusteenio stays
                            // unassigned. It also stays unassigned when chkAjustarEnio is ticked
                            // and AnoMesCessadoAjusteEnio is empty.
                            if ((chkAnuenio.Checked || chkBienio.Checked || chkTrienio.Checked || chkQuadrienio.Checked || chkQuinquenio.Checked) || chkOutros.Checked)
                            {
                                //data do mês de competência + mês de referência
                                if (!chkAjustarEnio.Checked && AnoMesCessadoAjusteEnio.Equals(""))
                                {
                                    funcionario.DtAnomescessadoajusteenio = frmPrincipal.anoReferencia + frmPrincipal.mesCompetenciaRH;
                                }
                                //caso o usuário não tenha selecionado a opção de ajustar e o registro tenha algum valor preenchido
                                else if (!chkAjustarEnio.Checked && !AnoMesCessadoAjusteEnio.Equals(""))
                                {
                                    funcionario.DtAnomescessadoajusteenio = AnoMesCessadoAjusteEnio;
                                }
                                //caso a opção de ajustar enio esteja selecionada e o valor da data do ultimo ajuste esteja preenchido
                                else if (chkAjustarEnio.Checked && !AnoMesCessadoAjusteEnio.Equals(""))
                                {
                                    //Caso esteja selecionado a opção de ajustar e o valor no mês e ano de ajuste esteja preenchido o valor passa a ser nulo
                                    funcionario.DtAnomescessadoajusteenio = null;
                                }

                            }

                            // A non-empty Tag on chkOutros supplies DsEventoespecial.
                            // Tag.Equals("") is false for any non-string object, so such a tag is
                            // always converted with ToString().
                            if (chkOutros.Tag != null && !chkOutros.Tag.Equals(""))
                            {
                                funcionario.DsEventoespecial = chkOutros.Tag.ToString();
                            }
                            else
                            {
                                funcionario.DsEventoespecial = RowFuncionario["ds_eventoEspecial"].ToString();
                            }

                            // This is set for every row once the tab is listed, so ProcessarFixos
                            // runs after each save whenever a competence month exists.
                            bAtualizarEnio = true;
                        }
                        else
                        {
                            funcionario.FlAnuenio = Boolean.Parse(RowFuncionario["fl_anuenio"].ToString());
                            funcionario.FlBienio = Boolean.Parse(RowFuncionario["fl_bienio"].ToString());
                            funcionario.FlTrienio = Boolean.Parse(RowFuncionario["fl_trienio"].ToString());
                            funcionario.FlQuadrienio = Boolean.Parse(RowFuncionario["fl_quadrienio"].ToString());
                            funcionario.FlQuinquenio = Boolean.Parse(RowFuncionario["fl_quinquenio"].ToString());
                            // When the tab is absent, the stored text is copied, which is an empty
                            // string for a null column.
                            funcionario.DtAnomescessadoajusteenio = RowFuncionario["dt_anoMesCessadoAjusteEnio"].ToString();
                            funcionario.DsEventoespecial = RowFuncionario["ds_eventoEspecial"].ToString();
                        }
                        #endregion

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Every section must have run first: AtualizarCascata receives the fully
                        // assembled object, and the Lancamento steps below run only if it returns
                        // without throwing.
                        funcionario.AtualizarCascata();

                        if (bgwFunc.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Lancamento processing is skipped entirely when mesCompetenciaRH is
                        // empty, even if the flags are set.
                        if (frmPrincipal.mesCompetenciaRH != "")
                        {
                            // Both calls share this one Hashtable of identifying keys. When both
                            // run, GerarLancamentoAdiantamento also receives the
                            // fl_encerramentoMes = false left by the first call, and its dt_anoMes
                            // keys are overwritten with identical values.
                            Hashtable ht = new Hashtable();
                            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            ht["dt_ano"] = frmPrincipal.anoReferencia;
                            ht["nu_cpffunc"] = funcionario.NuCpffunc;
                            ht["nu_matricula"] = funcionario.NuMatricula;


                            if (bInsertFixos || bAtualizarEnio)
                            {
                                ht["dt_anoMes"] = frmPrincipal.anoReferencia + frmPrincipal.mesCompetenciaRH;
                                ht["dt_anoMesContabil"] = frmPrincipal.anoReferencia + frmPrincipal.mesCompetenciaRH;
                                ht["fl_encerramentoMes"] = false;
                                ht["tp_lancamento"] = "01";
                                Lancamento.ProcessarFixos(ht);
                            }
                            if (bInsertAdiantamento)
                            {
                                ht["dt_anoMes"] = frmPrincipal.anoReferencia + frmPrincipal.mesCompetenciaRH;
                                ht["dt_anoMesContabil"] = frmPrincipal.anoReferencia + frmPrincipal.mesCompetenciaRH;
                                ht["tp_lancamento"] = "19";
                                Lancamento.GerarLancamentoAdiantamento(ht);
                            }
                        }

                        // Success is recorded only after the save and Lancamento steps, through
                        // the UI-thread completion call and the im_status and ds_status columns.
                        Invoke(new Action(ConcluirAlteracaoLinha));

                        RowFuncionario["im_status"] = Contabilis.Properties.Resources.icoOK;
                        RowFuncionario["ds_status"] = "Sucesso";
                    }
                    catch (Exception ex)
                    {
                        // Any exception from this row's reads, parses, AtualizarCascata or
                        // Lancamento calls lands here. The row is marked Erro with ex.Message kept
                        // behind the Detalhar link, and the loop moves on to the next checked row.
                        Invoke(new Action(ExibirErro)); //desocultar erro
                        RowFuncionario["im_status"] = Contabilis.Properties.Resources.icoFail;
                        RowFuncionario["lb_erroMensagem"] = "Detalhar";
                        RowFuncionario["ds_status"] = "Erro";
                        RowFuncionario["ds_erroMensagem"] = ex.Message;
                    }
                }

                // A cancel requested during the last row marks the batch as cancelled and skips
                // ExibirResultado.
                if (bgwFunc.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // This is reached after a full pass, or when there was nothing to process. The call
            // goes through the grid's Invoke because the worker must not touch the form directly.
            gridAlteracaoGrupo.Invoke(new Action(ExibirResultado)); //Exibir msg de Resultado da operação
        }
        

        #endregion
    }
}
