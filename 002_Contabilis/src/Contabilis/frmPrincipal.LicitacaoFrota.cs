/*
 * Handles the main window's ribbon menu clicks, most of which pass a new form instance to
 * formulario.Show or formulario.ShowDialog, some only after a check such as
 * VerificarBaseEmExecucao, UsuarioRoot, tp_UnidGestora, nu_cnpjSuperior or fl_autorizaRequisicao.
 * A timer tick starts a background thread that reloads the reference month and year, and in one
 * tab-dependent case puts the earlier values back. Background workers load organ, budget unit and
 * sector codes into pipe-separated strings. They also chain two report-signature loads, and the
 * image load starts only after the item load succeeds. Closing the window ends the message loop
 * when a child named Processo is open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using _ixvivex.Dominus;
using System.Threading;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using ContabilisComponents.Processo;
using System.Text;
using System.Data.SqlClient;
using Processo = ContabilisComponents.Processo.Processo;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {

        #region Eventos dos Menus

        #region Cadastros de Recursos Humanos

        /// <summary>
        /// Each handler in this region builds a new form instance on every click and hands it to
        /// formulario.Show with no check of its own, so whether a second window of the same type
        /// appears is decided by formulario.
        /// </summary>
        private void btnIRRF_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIrrf());
        }

        private void btnSalarioFamilia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSalarioFamilia());
        }

        private void btnFeriado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFeriado());
        }

        private void btnEnio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEnio());
        }

        private void btnParentesco_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadParentesco());
        }

        private void btnTipoAfastamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoAfastamento());
        }

        #endregion

        #region Cdastros da Frota

        /// <summary>
        /// The fleet handlers run no check before handing the form over, unlike the financial
        /// handlers further down that first call VerificarBaseEmExecucao.
        /// </summary>
        private void btnPneu_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPneu());
        }

        private void btnManutencaoVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencaoVeiculo());
        }

        private void btnInfracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInfracaoVeiculo());
        }       

        private void btnAbastecimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAbastecimentoVeiculo());
        }

        #endregion

        #region Cadastros de Eventos Contábeis

        private void btnEventoInterno_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEventoInterno());
        }

      
        #endregion

        #region Dispensa

        private void btnCadCancelamentoDispensa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoDispensa());
        }

        private void btnSolicitarViagem_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSolicitacaoViagem());
        }

        #endregion

        #region Cadastro de Contratos

        private void btnCadContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContrato());
        }

        private void btnCadCancContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoContrato());
        }

        /// <summary>
        /// btnAtualizaLotacao_Click further down creates the same form type, so a change to how
        /// this form is opened has to be made in both handlers.
        /// </summary>
        private void btnAtualizacaoLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        private void btnCadAjusteContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteContrato());
        }

        #endregion

        #region Cadastro de Convênios

        private void btnConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConvenio());
        }

        private void btnCancelamentoConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoConvenio());
        }

        private void btnAjusteConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteConvenio());
        }

        private void btnRepasseConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRepasseConvenio());
        }

        #endregion
        
        #region Ribbon Menu Contabilidade              

        private void btnalriRia_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only when UsuarioRoot is true does the backup form open, and it opens through
        /// ShowDialog. Every other user gets an information box instead, and nothing is opened.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (UsuarioRoot)
            {
                formulario.ShowDialog(new frmBackup());
            }
            else
            {
                MessageBox.Show("Funcionalidade em manuntenção.", "Backup indisponível", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnImportarConciliacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarConciliacao());
        }

        private void btnAutorizarViagem_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAutorizarViagem());
        }

        private void buttonItem102_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadProcurador());
        }

        private void btnSeguro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadApoliceSeguro());
        }

        private void btnRelatorioFrota_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioFrota());
        }

        private void btnRelatorioLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioLicitacao());
        }

        /// <summary>
        /// Bypasses formulario and opens the form directly as a modal dialog. sqGrupoEmpresa and
        /// nuCpf must be set before ShowDialog so the form opens already bound to the logged-in
        /// user's company group and CPF.
        /// </summary>
        private void btnAlterarDigital_Click(object sender, EventArgs e)
        {
            frmCadDigital obj = new frmCadDigital();
            obj.sqGrupoEmpresa = usuario.SqGrupoEmpresa;
            obj.nuCpf = usuario.NuCpf;
            obj.ShowDialog();
        }
        #endregion      

        private void buttonItem103_Click(object sender, EventArgs e)
        {

        }
        #region Ribbon Menu Veículos
        private void btnRetornoVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRetornoViagem());
        }

        private void btnAnulacaoMovFinanceira_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAnulacaoMovimentacaoFinanceira());
        }

        /// <summary>
        /// The form opens only when VerificarBaseEmExecucao returns true. On false the handler
        /// returns without a message of its own, so any feedback to the user has to come from that
        /// check.
        /// </summary>
        private void btnReforcoEmpenho_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadReforcoEmpenho());
        }

        private void btnIPVA_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIpvaVeiculo());
        }
        #endregion

        private void btnRecalcular_Click_1(object sender, EventArgs e)
        {
            formulario.Show(new frmRecalcularLancamentos());
        }

        private void btnReforcoSolicDespesa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReforcoSolicitacaoDespesa());
        }

        private void btnRetencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRetencao());
        }

        /// <summary>
        /// Runs on a worker thread started by timerParametros_Tick. It reloads the reference
        /// parameters, may undo the month/year change, then refreshes the screen. fl_thread is true
        /// for exactly the duration of this work.
        /// </summary>
        public void AtualizaParametrosThread()
        {
            fl_thread = true;
            try
            {
                // The three reference values are captured before SetParametrosPrincipal so they
                // can be put back if the newly loaded month is rejected below.
                string mesTemp = mesReferencia;
                string anoTemp = anoReferencia;
                string anoMesTemp = anoMesReferencia;

                SetParametrosPrincipal();


                // The freshly loaded month is kept only if it differs from "14" or if the
                // Planejamento or Contabilidade tab is selected. For example, with month "05"
                // saved, a reload to "14" while another tab is active restores "05" along with the
                // saved year and year-month. The same reload on the Contabilidade tab keeps "14".
                if(mesReferencia == "14" && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabPlanejamento && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabContabilidade)
                {
                    mesReferencia = mesTemp;
                    anoReferencia = anoTemp;
                    anoMesReferencia = anoMesTemp;
                }

                // Runs after the restore decision, so the screen always shows the values that
                // survived the check above. If an earlier step throws, this refresh is skipped.
                AtualizarParametrosTela();
            }
            catch (Exception)
            {

            }
            finally
            {
                // Placed in finally so the flag is cleared whether the refresh completes or ends
                // in an exception. The exception is swallowed by the empty catch above and never
                // reaches the thread.
                fl_thread = false;
            }
        }

        /// <summary>
        /// Every tick starts a new thread, with no wait on the previous one. If a refresh takes
        /// longer than the timer interval, two refreshes can overlap.
        /// </summary>
        private void timerParametros_Tick(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(AtualizaParametrosThread));
            // As a background thread it does not keep the process alive once the foreground
            // threads end, so a refresh in progress does not block application exit.
            th.IsBackground = true;
            th.Start();
        }
        private void btnConcurso_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConcurso());
        }

        private void btnAtualizaLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        private void btnEstruturaOrganizacional_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSetorOrgaoUnid());
        }

        private void btnRegistroPatrimonial_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPatrimonio());
        }
        private void btnRenumerarAcoes_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmRenumerarAcoes());

        }

        private void btnPagamentoRP_Click(object sender, EventArgs e)
        {
            // The form opens for every unit type except "005", and "005" gets the Acesso Negado
            // message. The same test guards the other restos a pagar handlers below, while
            // btnBaixaCreditosAReceber_Click uses the opposite test.
            if(tp_UnidGestora!="005")
            {
                formulario.Show(new frmCadPagamentoRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncionarioRHCascata());
        }

        private void btnAcessorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAcessorio());
        }

        private void btnCondutores_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadMotorista());
        }

        private void btnCadPesquisaMercado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPesquisa());
        }

        private void btnLotacaoUsuario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLotacaoFuncionario());
        }

        private void btnExportarLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoLicitacao());
        }

        private void btnPregao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPregao());
        }

        private void btnDocumentoExigido_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDocumentoExigido());
        }

        private void btnLinhaTransporte_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLinhaTransporte());
        }

        private void btnTempoContribuicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTempoContribuicao());
        }

        private void btnFolhaPagamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmInformePagamento());
        }

        private void btnFolhaEmpenho_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmInformeFolhaEmpenho());
        }

        private void btnManutencaoRetorno_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencaoVeiculoBaixa());
        }

        /// <summary>
        /// Like the other handlers wrapped in VerificarBaseEmExecucao, the form is created only
        /// after the check passes, so no instance is built when it fails.
        /// </summary>
        private void btnNotaSoliciDespesaLic_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadSolicitacaoDespesaPed());
            }
        }

        private void btnAnulacaoSDLic_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadAnulacaoSD());
            }
        }

        private void btnCadLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLotacaoSetor());
        }

        private void btnFeriasIndividual_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFerias());
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFeriasCascata());
        }

        private void btnAprovarDespesa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAprovacaoSD());
        }

        private void btnPesquisaMercado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPesquisa());
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. It queries the organ and budget unit codes the
        /// logged-in CPF is assigned to for the current CNPJ and reference year, and passes the
        /// DataTable on through e.Result.
        /// </summary>
        private void bgwOrgao_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both strings are emptied before the query. If the query fails, the completion
            // handler leaves them empty instead of keeping codes from an earlier company or year.
            Orgaos = "";
            UnidOrcs = "";
            Lotacao lotacao = new Lotacao();

            lotacao.NuCnpj = nu_cnpj;
            lotacao.DtAno = anoReferencia;
            lotacao.NuCpffunc = nu_cpfUsuario;
            e.Result = lotacao.getOrgaoUnidOrc();
        }

        /// <summary>
        /// Builds the pipe-separated Orgaos and UnidOrcs strings from the query result, and only
        /// when DoWork finished without an error.
        /// </summary>
        private void bgwOrgao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                StringBuilder orgaos = new StringBuilder();
                StringBuilder unidOrc = new StringBuilder();

                DataTable dtOrgaoUnidOrc = e.Result as DataTable;
                ArrayList alOrg = new ArrayList();
                ArrayList alUnidOrc = new ArrayList();

                // Each row contributes its organ code and its budget unit code independently, each
                // kept once in first-seen order. Example: rows (01,001), (01,002), (02,001) give
                // Orgaos "01|02|" and UnidOrcs "001|002|". The trailing pipe stays on both
                // strings.
                for (int i = 0; i < dtOrgaoUnidOrc.Rows.Count; i++)
                {
                    String codigoOrgao = dtOrgaoUnidOrc.Rows[i]["cd_orgao"].ToString();
                    // The ArrayList exists only to skip duplicates. Contains is a linear scan, so
                    // the cost grows with the square of the number of distinct codes.
                    if (!alOrg.Contains(codigoOrgao))
                    {
                        orgaos.Append(codigoOrgao + "|");
                        alOrg.Add(codigoOrgao);
                    }

                    String codigoUnidOrc = dtOrgaoUnidOrc.Rows[i]["cd_unidOrcamentaria"].ToString();
                    if (!alUnidOrc.Contains(codigoUnidOrc))
                    {
                        unidOrc.Append(codigoUnidOrc + "|");
                        alUnidOrc.Add(codigoUnidOrc);
                    }
                }
                // Shrinking the capacity to the length only trims the builder's buffer. The string
                // returned by ToString is the same with or without it.
                orgaos.Capacity = orgaos.Length;
                Orgaos = orgaos.ToString();

                unidOrc.Capacity = unidOrc.Length;
                UnidOrcs = unidOrc.ToString();
            }
        }
        #region Créditos
        private void btnAnulacaoCredito_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAnulacaoCreditoAdicional());
        }

        #endregion

        private void btnGrupoEvento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadGrupoEventoFinanceiro());
        }

        private void btnTipoGrupoFolha_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoFolha());
        }

        private void btnAssinaturaRelatorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAssinaturaRelatorio());
        }

        /// <summary>
        /// The first of two chained workers. It loads the signature items for the current CNPJ and
        /// reference year, and its completion handler starts the image worker.
        /// </summary>
        private void bgwAssinatura_DoWork(object sender, DoWorkEventArgs e)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;

            e.Result = obj.getItemAssinaturaRelatorioCompleto();
        }

        /// <summary>
        /// The image worker is started only after the item table has been stored without error, so
        /// both workers never run against the same signature data at once. A failed item load also
        /// means the images are not loaded.
        /// </summary>
        private void bgwAssinatura_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtItemAssinaturaRelatorio = e.Result as DataTable;
                bgwAssinaturaImagem.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Queries with the same CNPJ and year as bgwAssinatura_DoWork, so the images match the
        /// items loaded just before.
        /// </summary>
        private void bgwAssinaturaImagem_DoWork(object sender, DoWorkEventArgs e)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;

            e.Result = obj.getAssinaturaImagem();
        }

        /// <summary>
        /// On error DtImagemAssinaturaRelatorio keeps its previous value, which may belong to an
        /// earlier load.
        /// </summary>
        private void bgwAssinaturaImagem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DtImagemAssinaturaRelatorio = e.Result as DataTable;
            }

        }

        private void btnCadCargoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCargoRH());
        }

        private void btnPlanoCargoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPlanoCargos());
        }

        private void btnInventarioAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarSaldosAlmoxarifado());
        }

        private void buttonItem7_Click_1(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReforcoSolicitacaoDespesa());
        }

        /// <summary>
        /// Opens the net banking form only when VerificarBaseEmExecucao passes.
        /// </summary>
        private void btnNetBank_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmNetBanking());
            }
        }       

        private void btnProposta_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProposta());
        }
        private void brnCadPropostaReformulada_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPropostaReformulada());
        }
        private void btnIntegracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmIntegracaoItens());
        }

        private void btnImportarProposta_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmImportarProposta());
        }
        private void btnSolFornecimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSolicitacaoFornecimento());
        }
        private void btnRelatorioControleInterno_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmRelatorioControleInterno());
        }

        /// <summary>
        /// Two conditions must hold before the form opens: VerificarBaseEmExecucao returns true and
        /// nu_cnpjSuperior is null or empty. An entity that has a superior CNPJ gets the Acesso
        /// Negado message. A failed base check shows nothing from this handler.
        /// </summary>
        private void btnBloqueioDotacao_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                if (String.IsNullOrEmpty(nu_cnpjSuperior))
                {
                    formulario.Show(new frmBloqueioDotacao());
                }
                else
                {
                    MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnCredenciamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCredenciamento());
        }

        /// <summary>
        /// Restricted to UsuarioRoot. Other users get the Acesso Negado message.
        /// </summary>
        private void btnUsuarioOnline_Click(object sender, EventArgs e)
        {
            if (UsuarioRoot)
            {
                // Keeps a single window: a new UsuariosOnline is created only when none is open.
                // Otherwise the open one is found in Application.OpenForms by its name
                // "UsuariosOnline" and brought to the front, so that lookup depends on the form's
                // Name matching this string.
                if (Application.OpenForms.OfType<UsuariosOnline>().Count() == 0)
                {
                    // Shown with Show instead of through formulario, so it opens as an ordinary
                    // top-level window.
                    UsuariosOnline obj = new UsuariosOnline(Xmpp.Instance);
                    
                    obj.Show();
                }
                else
                {
                    (Application.OpenForms["UsuariosOnline"]).BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Somente usuários alriRia tem permissão.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnModeloPeticao_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadModeloPeticao());
        }

        /// <summary>
        /// Goes through the shared Processo.Instance instead of creating a form, so every click
        /// reuses that single object.
        /// </summary>
        private void btnFuncProcesso_Click(object sender, EventArgs e)
        {
            Processo.Instance.ShowFuncionario();
        }

        private void btnAprovaReq_Click(object sender, EventArgs e)
        {
            // fl_autorizaRequisicao decides the path: true opens the approval form, and false
            // shows a message that the selected managing unit does not use requisition approval.
            if (fl_autorizaRequisicao)
            {
                formulario.Show(new frmAprovacaoRequisicao());
            }
            else
            {
                MessageBox.Show("A Unidade Gestora selecionada não trabalha com Aprovação de Requisição!", "Autorização de Requisição", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAlmoxarifado());
        }

        private void btnMapaEstoque_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmMapaEstoque());
        }

        private void btnGerenciamentoProposta_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmProposta());
        }

        /// <summary>
        /// Uses the same tp_UnidGestora "005" exclusion as btnPagamentoRP_Click.
        /// </summary>
        private void btnLancamentoLiqRP_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora != "005")
            {
                formulario.Show(new frmCadLiqRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAnulacaoLiqRP_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora != "005")
            {
                formulario.Show(new frmCadAnulacaoLiqRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Works like bgwOrgao_DoWork, but for sectors: Setores is emptied first, then the sectors
        /// for the user's CPF, the CNPJ and the reference year are queried on the worker thread.
        /// </summary>
        private void bgwSetor_DoWork(object sender, DoWorkEventArgs e)
        {
            Setores = "";            
            Lotacao lotacao = new Lotacao();

            lotacao.NuCnpj = nu_cnpj;
            lotacao.DtAno = anoReferencia;
            lotacao.NuCpffunc = nu_cpfUsuario;
            e.Result = lotacao.getSetor();
        }

        /// <summary>
        /// Builds Setores from the sq_setor column, with each sector code appended once followed by
        /// a pipe. Example: rows 3, 7, 3 give "3|7|". With no rows or a failed query Setores stays
        /// empty.
        /// </summary>
        private void bgwSetor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                StringBuilder setores = new StringBuilder();
             
                DataTable dtOrgaoUnidOrc = e.Result as DataTable;
                ArrayList alOrg = new ArrayList();
               
                for (int i = 0; i < dtOrgaoUnidOrc.Rows.Count; i++)
                {
                    String codigoSetor = dtOrgaoUnidOrc.Rows[i]["sq_setor"].ToString();
                    if (!alOrg.Contains(codigoSetor))
                    {
                        setores.Append(codigoSetor + "|");
                        alOrg.Add(codigoSetor);
                    }

                }
                setores.Capacity = setores.Length;
                Setores = setores.ToString();
                           
            }
        }

        private void btnCatalogoProduto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCatalogoProduto());
        }  

        private void btnCreditoAreceber_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCreditoAreceber());
        }

        /// <summary>
        /// Modal opening, and only when VerificarBaseEmExecucao passes.
        /// </summary>
        private void btnBloqueioEmpOrdinario_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.ShowDialog(new frmBloqueioEmpOrdinario());
        }

        /// <summary>
        /// The permission check is turned off for this single call so frmVersao can open. It is set
        /// back to true right after Show returns, so later form openings run with the check on
        /// again.
        /// </summary>
        private void btnVersao_Click(object sender, EventArgs e)
        {
            formulario.VerificarPermissao = false;
            formulario.Show(new frmVersao());
            formulario.VerificarPermissao = true;
        }

        private void btnTipoDireito_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadTipoDireito());
        }

        /// <summary>
        /// Static so report code can call it without a frmPrincipal instance. It reloads both
        /// signature tables synchronously on the calling thread and then applies them to the report
        /// and the caller's DataSet.
        /// </summary>
        public static void SetAssinaturaRelatorio(Relatorio relatorio, ref DataSet DsLocal, Hashtable keys)
        {
            AssinaturaRelatorio obj = new AssinaturaRelatorio();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.DtAno = anoReferencia;
            // Overwrites the same static tables that bgwAssinatura and bgwAssinaturaImagem fill,
            // so the most recent load from either path is what later readers see.
            DtItemAssinaturaRelatorio =  obj.getItemAssinaturaRelatorioCompleto();
            DtImagemAssinaturaRelatorio = obj.getAssinaturaImagem();

            // DsLocal is passed by ref, so setAssinaturaRelatorio can change which DataSet the
            // caller's variable refers to, not only its contents.
            AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, DtItemAssinaturaRelatorio, DtImagemAssinaturaRelatorio, ref DsLocal, keys, false);
        }

        private void btnAnulacaoRP_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora != "005")
            {
                formulario.Show(new frmCadAnulacaoMovimentacaoRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPrestacaoContas_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadPrestacaoContas());
        }

        private void btnPropostaOrcamentaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPropostaOrcamentaria());
        }

        private void btnProgramacaoFinanceira_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProgramacaoFinanceira());
        }

        private void btnProvisoes_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioProvisoes());
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates the same form type as btnCreditoAreceber_Click, but only after
        /// VerificarBaseEmExecucao passes.
        /// </summary>
        private void btnLancCreditosAReceber_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadCreditoAreceber());
        }

        private void btnBaixaCreditosAReceber_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                // The reverse of the restos a pagar handlers: the baixa form opens only when
                // tp_UnidGestora equals "005", and every other unit type gets the Acesso Negado
                // message.
                if (tp_UnidGestora == "005")
                {
                    formulario.Show(new frmBaixaCreditoAReceber());
                }
                else
                {
                    MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnReceitaContabil_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReceitaContabil());
        }

        /// <summary>
        /// Both contas a pagar handlers open their forms only when VerificarBaseEmExecucao returns
        /// true.
        /// </summary>
        private void btnLancamentoContasApagar_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadContaAPagar());
            }
        }
        private void btnContasApagarAnterior_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadContaApagarAnterior());
            }
        }
        private void btnComissaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissaoPatrimonio());
        }

        private void btnRelFinanceiro_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmRelatorioFinanceiro());
        }

        #endregion

        /// <summary>
        /// The closing event is never cancelled here. The scan only decides whether to also end the
        /// message loop on the current thread.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {            
            foreach (Form child in this.MdiChildren)
            {
                // The match is on the child's Name property, not its type. The first child named
                // "Processo" triggers Application.ExitThread and ends the loop, and with no such
                // child, closing continues with no extra step.
                if (child.Name.Equals("Processo")){
                    Application.ExitThread();
                    break;
                }
            }
           
        }
        private void btnPainelControle_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPainelControle());
        }

        /// <summary>
        /// The LDO handlers that follow each open their registration or report form with no check
        /// before it.
        /// </summary>
        private void btnInscricaoLdo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDO());
        }

        private void btnLdoItemReceita_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOElementoReceita());
        }

        private void btnLdoPrevisaoReceita_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOPrevisaoReceita());
        }

        private void btnLdoOrgao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOOrgao());
        }

        private void btnLdoUnidOrcamentaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOUnidOrcamentaria());
        }

        private void btnLdoPrograma_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOPrograma());
        }

        private void btnLdoAcao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOAcao());
        }

        private void btnRiscoFiscal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDORiscoFiscal());
        }

        private void brnEvolucaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOEvolucaoPatrimonial());
        }

        private void btnRelatorioLDO_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioLDO());
        }

        private void btnCadCandidato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCandidatos());
        }

        #region Saúde Ocupacional

        /// <summary>
        /// The occupational health handlers that follow hand a new form to formulario.Show on every
        /// click, with no check of their own.
        /// </summary>
        private void btnRelogioPonto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRelogioPonto());
        }

        private void btnFuncaoCipa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncaoCipa());
        }

        private void btnComissaoCipa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissaoCipa());
        }

        private void btnCadastroEpi_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEquipamentoProtecao());
        }

        private void btnEntregaEpi_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEntregaEquipamento());
        }

        private void btnPpra_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPlanoPrevencao());
        }

        #endregion
    }

}
