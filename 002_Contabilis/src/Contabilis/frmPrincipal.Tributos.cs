/*
 * Connects the ribbon buttons of the main window to the screens they open, and handles choosing
 * the user's default module tab. Most handlers build a new form on each click and pass it to
 * formulario.Show or formulario.ShowDialog. Some first check shared fields set elsewhere in the
 * class (mesReferencia through VerificarBaseEmExecucao, tp_UnidGestora, nu_cnpj, nu_cnpjSuperior,
 * fl_resolucao296Tce, usuario) and show an "Acesso Negado" style message instead of the screen
 * when the check fails. One handler reaches into another form by reflection, and one opens a
 * data-migration window only when none is already open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Components.DataBaseImport;
using _ixvivex.Tauro.Components.SuporteRemoto;

using _ixvivex.ContabilisBusinessRules;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        #region Botões

        /// <summary>
        /// Each of the plain handlers below builds a new form instance on every click and keeps no
        /// reference to it here; nothing in these handlers checks whether a screen of the same type
        /// is already open, so any such handling lives inside formulario.
        /// </summary>
        private void btnLicencaPremio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLicencaPremio());
        }

        private void btnOcorrenciaMedica_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadOcorrenciaFuncionario());
        }

        private void btnTipoFator_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoFator());
        }

        private void btnTipoBox_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoBox());
        }

        private void btnTipoImovel_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoImovel());
        }

        private void btnTipoRequerimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoRequerimento());
        }
        
        private void btnFatoMotivador_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFatoMotivador());
        }

        private void btnDocumentoFiscal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDocumentoFiscal());
        }
        
        private void btnHorarioFuncionamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadHorarioFuncionamento());
        }
        
        private void btnZona_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadZona());
        }
        
        private void btnDistrito_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDistrito());
        }
        
        private void btnTipoAlvara_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoAlvara());
        }

        private void btnCartorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCartorio());
        }

        private void btnContadorMunicipio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContadorMunicipio());
        }

        private void btnAgenteFiscal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAgenteFiscal());
        }

        private void btnRequerimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRequerimento());
        }

        private void btnBox_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBox());
        }

        private void btnMercado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadMercado());
        }

        private void btnContribuintePrincipal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContribuinte());
        }

        private void btnImovel_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadImovel());
        }
        
        private void btnSetorMunicipio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSetorMunicipio());           
        }
        
        private void btnQuadra_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadQuadra());
        }
        
        private void btnBairro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBairro());
        }
        
        private void btnLogradouro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLogradouro());
        }

        private void btnArrecadacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadArrecadacao());
        }

        private void btnCondominio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCondominio());
        }

        private void btnAlvara_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAlvara());
        }

        private void btnEconomico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEconomico());
        }

        private void btnRamoAtividade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRamoAtividade());
        }
        
        private void btnGrafica_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadGrafica());
        }
        
        private void btnTipoTransferencia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoTransferencia());
        }

        private void btnSubTransferencia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTransferenciaImovel());
        }

        private void btnIptuProgressivo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIptuProgressivo());
        }

        private void btnTomador_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTomador());
        }
        
        
        private void btnSubNotaFiscalServico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadNotaFiscalServico());
        }

        private void btnMotivoIsencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadMotivoIsencao());
        }

        private void btnSubIsencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIsencao());
        }

        private void btnOrdemServico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadOrdemServico());
        }
        
        private void btnConcessao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConcessao());
        }

        /// <summary>
        /// This is the report screen for the tax area; like the other plain handlers it has no
        /// entity or period check, so it opens whatever the current base state is.
        /// </summary>
        private void btnSubRelTributos_Click(object sender, EventArgs e)        
        {
            formulario.Show(new frmRelatorioTributos());
        }

        private void btnFichaFinanceiraContribuinte_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFichaFinanceira());
        }

        private void btnParametrosTributos_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmParametrosTributos());
        }

        private void btnGerarIptu_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmGerarIPTU());
        }

        private void btnGerarTLFTFF_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmGerarTLFTFF());
        }

        /// <summary>
        /// The return-file processing screen goes through formulario.ShowDialog rather than
        /// formulario.Show, as do a few others here (frmAtualizarVenal, frmUnificarContribuinte,
        /// frmCadEntrega, frmCadLotacaoSetor, frmPPAImportacao); keep that choice when moving a
        /// button between the two groups.
        /// </summary>
        private void btnProcessarArquivoRetorno_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmProcessarRetorno());
        }

        private void btnGerarContribuicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmGerarContribuicao());
        }

        private void btnCartaCobranca_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmGerarCartaCobranca());
        }

        private void btnTermoFiscalizacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTermo());
        }

        private void btnNotificacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadNotificacao());
        }

        private void btnAutoInfracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAutoInfracao());
        }

        private void btnNotaAquisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAquisicao());
        }

        private void btnCancelamentoAquisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoAquisicao());
        }

        private void btnRendimentosConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmConvenioRendimentos());
        }
        
        /// <summary>
        /// Two checks run in order: the period check first, then the entity type. When
        /// mesReferencia is "14", only the "O Orçamento Atual não foi Gerado." message appears and
        /// the entity type is never looked at; otherwise only a tp_UnidGestora of exactly "005"
        /// opens the screen.
        /// </summary>
        private void btnAnulacaoNotaPagamentoEmpresa_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                if (tp_UnidGestora == "005")
                {
                    formulario.Show(new frmCadAnulacaoPagamentoEmpresa());
                }
                else
                {
                    MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same two-step gate as the payment annulment handler above: VerificarBaseEmExecucao must
        /// pass, then tp_UnidGestora must equal "005", or the "Essa Entidade não gera essa
        /// informação." message is shown.
        /// </summary>
        private void btnAnulacaoRetencaoEmpresa_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                if (tp_UnidGestora == "005")
                {
                    formulario.Show(new frmCadAnulacaoRetencaoEmpresa());
                }
                else
                {
                    MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        private void btnAgenteImobiliario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAgenteImobiliario());
        }

        private void btnContribuinteRecadastramento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContribuinteRecadastramento());
        }

        private void btnImovelRecadastramento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadImovelRecadastramento());
        }

        /// <summary>
        /// Opens the document-delivery screen only when fl_resolucao296Tce is set and, if a sector
        /// table comes back, it contains a sector of the required type.
        /// </summary>
        private void btnEntregaDocumentoCobranca_Click(object sender, EventArgs e)
        {
            if (fl_resolucao296Tce)
            {
                // The sector lookup is filtered by the current entity's nu_cnpj, passed under the
                // "nu_cnpj" key that Setor.obterSetorAtendimento reads from the Hashtable.
                Hashtable htParam = new Hashtable();
                htParam.Add("nu_cnpj", nu_cnpj);

                DataTable dtSetorTvCNPJ = Setor.obterSetorAtendimento(htParam);
                // A null table skips this check and the screen still opens; a non-null table must
                // hold at least one row whose sq_tipoAtendimento is 2. Example: rows with types 1
                // and 3 make Select return zero rows, so the warning is shown and the method
                // returns before frmCadEntrega is created.
                if (dtSetorTvCNPJ != null && dtSetorTvCNPJ.Select("sq_tipoAtendimento = 2").Length == 0)
                {
                    MessageBox.Show("É necessário configurar o setor de atendimento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                formulario.ShowDialog(new frmCadEntrega());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnExportacaoSagres_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmSagresExportacao());
        }

        /// <summary>
        /// frmCadRespSD serves two buttons: here it gets TypeAcessoExclusivoForm.RespSD and the
        /// name "frmCadRespSD", while btnAcessoExclusivo_Click passes AcessoExclusivo and
        /// "frmAcessoExclusivo", so the two uses of one form class carry different names into
        /// formulario.Show.
        /// </summary>
        private void btnRespSD_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRespSD((byte)TypeAcessoExclusivoForm.RespSD), "frmCadRespSD");
        }
        
        private void btnLotacaoSetor_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadLotacaoSetor());
        }

        /// <summary>
        /// Guarded only by VerificarBaseEmExecucao; when it returns false the message has already
        /// been shown there, so nothing more happens here.
        /// </summary>
        private void btnJustificarPagamento_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmOrdemCronologica());
        }

        private void btnRemanejamento_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadRemanejamento());
            }
        }

        /// <summary>
        /// Remote support needs no form instance; the static Show call on the remote-support helper
        /// does all of the work.
        /// </summary>
        private void btnSuporteRemoto_Click(object sender, EventArgs e)
        {
            TeamViewer.Show();
        }

        private void btnAcessoExclusivo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRespSD((byte)TypeAcessoExclusivoForm.AcessoExclusivo), "frmAcessoExclusivo");
        }

        /// <summary>
        /// Runs only when nu_cnpjSuperior is null or empty, which the message ties to the
        /// consolidating base; an entity that has a superior CNPJ set gets the "apenas na base
        /// consolidadora" refusal. The period check still runs first.
        /// </summary>
        private void btnConversaoContaContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                if (string.IsNullOrEmpty(nu_cnpjSuperior))
                {
                    formulario.Show(new frmConversaoContaContabil());
                }
                else
                {
                    MessageBox.Show("Funcionalidade disponível apenas na base consolidadora.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The permission check uses formulario.EstaNoModulo with the key
        /// "frmImpressaoContraCheque" and the module value 5; only when it answers true does the
        /// payslip printing go ahead.
        /// </summary>
        private void btnImpressaoContraCheque_Click(object sender, EventArgs e)
        {
            if (formulario.EstaNoModulo("frmImpressaoContraCheque", 5))
            {
                // The report form is created but not passed to formulario.Show here; the work is
                // done by calling its own filter handler directly on this unshown instance.
                var frmImpressaoContraCheque = new frmRelatorioRH();
                // GetMethod with Instance | NonPublic finds the private or protected
                // btnFiltrar_Click of frmRelatorioRH by name, so renaming or removing that handler
                // still compiles and only shows the "Método não encontrado" error at run time. If
                // several non-public overloads with that name existed, GetMethod would throw
                // AmbiguousMatchException instead of returning null.
                var method = frmImpressaoContraCheque.GetType().GetMethod("btnFiltrar_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                if (method != null)
                {
                    // The payslip button's own sender and EventArgs are forwarded, so the invoked
                    // handler sees this button as its sender; any exception it throws reaches here
                    // wrapped in a TargetInvocationException.
                    method.Invoke(frmImpressaoContraCheque, new object[] { sender, e });
                }
                else
                {
                    MessageBox.Show("Método de filtro não está disponível no Relatório!", "Método não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void btnCadContaCorrente_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContaCorrente());
        }

        /// <summary>
        /// Guarded by VerificarBaseEmExecucao only, without an entity-type check.
        /// </summary>
        private void btnMoviRepasse_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadRepasseFinanceiro());
        }

        private void btnItemAtaLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadItemAtaLicitacao());
        }

        private void btnAreaCliente_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAreaCliente());
        }

        private void btnExportacaoFrota_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoFrota());
        }

        private void btnLivroDivAtiva_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLivroDividaAtiva());
        }

        private void btnFundamentoDivAtiva_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFundamento());
        }

        private void btnCertidaoDivAtiva_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCertidaoDividaAtiva());
        }

        private void btnRelacaoRelatorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRelacaoRelatorio());
        }

        /// <summary>
        /// frmRelatorioDinamico gets true here, which sets this entry apart from any other use of
        /// the same dynamic report form.
        /// </summary>
        private void btnMinhasRelacoes_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioDinamico(true));
        }

        private void brnCadLicitacaoDivisaoCotaEPPME_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLicitacaoDivisaoCotaEPPME());
        }

        private void btnAnulacaoContasAPagar_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadAnulacaoContasApagar());
        }

        private void btnProdutoAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProdutoAlmoxarifado());
        }
        
        /// <summary>
        /// The net banking screens for bank orders and sent remittances both need the period check
        /// to pass; they have no entity-type check.
        /// </summary>
        private void btnOrdemBancaria_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmNetBanking());
            }
        }

        private void btnRemessasEnviadas_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmNetbankingRemessasEnviadas());
            }
        }

        private void btnExportacaoTributos_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoTributos());
        }

        private void btnCronogramaReceita_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCronogramaReceita());
        }

        private void btnAlertaEstoqueAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAlertaPorEmail());
        }

        /// <summary>
        /// The PPA import opens only for a tp_UnidGestora of "001" or "015"; any other value,
        /// including null, gets the refusal. No period check is made here.
        /// </summary>
        private void btnAberturaPPA_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
            {
                formulario.ShowDialog(new frmPPAImportacao());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// frmCronogramaDespesa backs two buttons: the default constructor with the name
        /// "DespesaOrc" here, and TipoCronogramaDespesa.Financeiro with the name "DespesaFin"
        /// below, so the two schedules are opened under different names.
        /// </summary>
        private void btnCronogramaDespesaOrc_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCronogramaDespesa(), "DespesaOrc");
        }

        private void btnCronogramaDespesaFinan_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCronogramaDespesa(frmCronogramaDespesa.TipoCronogramaDespesa.Financeiro), "DespesaFin");
        }

        private void btnSolicitacaoDiaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSolicitacaoDiaria());
        }

        private void btnRemanejamentoCronograma_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRemanejamentoCronograma());
        }

        private void btnRelGraficoProcesso_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioProtocolo());
        }

        private void btnRelatorioCronograma_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioCronograma());
        }

        /// <summary>
        /// Migration requires either the root flag or a profile name equal to "Administrador" with
        /// exact, case-sensitive string comparison; any other profile gets the plain "Acesso
        /// Negado" stop message.
        /// </summary>
        private void btnMigracaoDados_Click(object sender, EventArgs e)
        {
            if (usuario.Root || usuario.NmPerfil == "Administrador")
            {
                // The migration definitions are read for the CNPJ and year held in
                // RuntimeInfo.Instance, not for the nu_cnpj field of this form; OnMigration then
                // decides whether migration is enabled for that entity and year.
                var createMigrationForm = new DataBaseImportDefinitions(RuntimeInfo.Instance.NuCnpj, RuntimeInfo.Instance.DtAno);
                if (createMigrationForm.OnMigration)
                {
                    // At most one migration window is opened: Application.OpenForms is scanned for
                    // an existing DataBaseImportWindow, and if one is found the click does
                    // nothing, without bringing it forward.
                    if (Application.OpenForms.Cast<Form>().Where(it => it is DataBaseImportWindow).Count() == 0)
                    {
                        // This window is shown directly with its own Show call, bypassing
                        // formulario, and gets the entity name nm_unidGestora.
                        var wndMigration = new DataBaseImportWindow(nm_unidGestora);
                        wndMigration.Show();
                    }
                }
                else
                {
                    // The refusal names the year from RuntimeInfo.Instance.DtAno, e.g. "...
                    // migração de dados em 2024." when that year is 2024.
                    MessageBox.Show(String.Format("A Unidade Gestora não está habilitada para migração de dados em {0}.", RuntimeInfo.Instance.DtAno), "Migração", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                MessageBox.Show("Acesso Negado", "Migração", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnReformaPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadObraMedicao());
        }

        private void btnSolicitacaoProcesso_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSolicitacaoProcesso());
        }

        private void btnLiberarSetor_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmLiberarSetor());
        }

        private void btnImportarTributos_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportacaoTributos());
        }

        private void btnTransferenciaAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTransferenciaAlmoxarifado());
        }

        private void btnEnioEspecial_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEnio());
        }

        private void btnIntencaoCompra_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPedidoCompra());
        }

        private void btnRatFapSefip_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRatFapSefip());
        }

        private void btnCertidaoNarrativa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCertidaoNarrativa());
        }
        
        private void btnPedidoConsolidado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConsolidacaoPedidoCompra());
        }

        private void btnAreaConhecimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAreaConhecimento());
        }        

        private void btnReligiao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReligiao());
        }

        private void buttonItem40_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIdioma());
        }

        private void btnTipoTreinamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoTreinamento());
        }

        private void btnTreinamentoFornecedorCredor_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTreinamentoFornecedorCredor());
        }

        private void btnCadTreinamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTreinamento());
        }

        private void btnContratoAnterior_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContratoAnterior());
        }

        private void btnDepreciacaoGrupo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDepreciacaoGrupo());
        }

        #region Métodos Auxiliares
        /// <summary>
        /// Shared period gate for several screens (annulments, payment justification, reallocation,
        /// account conversion, transfers, bank orders, remittances, previous-year balances). It
        /// returns false only when mesReferencia equals the string "14", and in that case shows the
        /// message itself, so callers just skip opening their screen. It is a string comparison, so
        /// a value such as " 14" would not match.
        /// </summary>
        private Boolean VerificarBaseEmExecucao()
        {
            if (mesReferencia == "14")
            {
                MessageBox.Show("O Orçamento Atual não foi Gerado.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }
        #endregion Métodos Auxiliares

        #endregion Botões

        private void lblUnidGestora_Click(object sender, EventArgs e)
        {

        }

        private void btnMes_SubItemsChanged(object sender, CollectionChangeEventArgs e)
        {

        }

        /// <summary>
        /// Opens the same narrative certificate form as btnCertidaoNarrativa_Click, but with the
        /// named argument isCadastroEconomico set to true instead of the constructor default.
        /// </summary>
        private void btnCertidaoNarrativaEconomico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCertidaoNarrativa(isCadastroEconomico: true));
        }

        private void btnDesmembramentoImovel_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmClonarImovel(-1));
        }

        private void btnSecao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSecao());
        }

        private void btnLoteamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLoteamento());
        }

        /// <summary>
        /// The entity check is the reverse of the annulment handlers: here every tp_UnidGestora
        /// except "005" opens the screen, and "005" gets the refusal. The period check still runs
        /// first.
        /// </summary>
        private void btnSaldosExerciciosAnteriores_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) 
            {
                if (tp_UnidGestora != "005")
                {
                    formulario.Show(new frmParametosExercicioAnterior());
                }
                else
                {
                    MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnLimiteBaseLegal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLimiteBaseLegal());
        }

        private void chkModuloPadrao_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a right-button release opens the default-module menu. It is placed at
        /// Cursor.Position, in screen coordinates, rather than at e.Location, which is relative to
        /// the clicked tab.
        /// </summary>
        private void TabItemMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                contexMenuModuloPadrao.Show(System.Windows.Forms.Cursor.Position);
            }
        }

        private void tsMenuDefinirModuloPadrao_Click(object sender, EventArgs e)
        {
            // The selected tab's Tag must hold an integer: a null Tag throws
            // NullReferenceException on ToString and a non-numeric one throws FormatException from
            // int.Parse, so any tab that can reach this menu needs a numeric Tag.
            var sqModulo = int.Parse(ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());
            usuario.SqModuloPadrao = sqModulo;
            // The user's default module is stored first, then resetConfigModuloPadrao runs, and
            // only after it the chosen tab is made bold, so whatever the reset changes on the tabs
            // is done before this tab is marked.
            resetConfigModuloPadrao();
            ribbonControlPrincipal.SelectedRibbonTabItem.FontBold = true;
        }

        private void ribbonTabRH_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void ribbonTabRH_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Asking for a transfer needs a non-empty nu_cnpjSuperior, the reverse of
        /// btnAutorizarRepasse_Click, so each entity can use only one of the two transfer screens.
        /// </summary>
        private void btnSolicitarRepasse_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(nu_cnpjSuperior))
            {
                formulario.Show(new frmNetBankingPedidoRepasse());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Approving transfers is open only when nu_cnpjSuperior is null or empty; an entity with a
        /// superior CNPJ gets the refusal. Example: a value such as "12345678000199" shows the
        /// message, while an empty string opens the approval screen.
        /// </summary>
        private void btnAutorizarRepasse_Click(object sender, EventArgs e)
        {
            
            if (string.IsNullOrEmpty(nu_cnpjSuperior))
            {
                formulario.Show(new frmNetbankingAprovacaoRepasse());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Designer-style disposal: the components container is disposed only when disposing is
        /// true and it exists, while base.Dispose runs in every case so the form's own resources
        /// are released either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
