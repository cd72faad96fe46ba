// Peça dos módulos: os tratadores dos botões da faixa de opções cujos formulários já compilam, movidos de
// frmPrincipal.cs, que fica fora da compilação enquanto os formulários que os seus outros botões abrem não
// compilam.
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

namespace Contabilis {
    public partial class frmPrincipal : RibbonForm {
        private void btnFolhaPagamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmInformePagamento());
        }

        private void btnBloqueioEmpOrdinario_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.ShowDialog(new frmBloqueioEmpOrdinario());
        }

        private void btnRelatorioLDO_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioLDO());
        }

        private void btnRenumerarAcoes_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmRenumerarAcoes());

        }

        private void btnIRRF_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIrrf());
        }

        private void btnSalarioFamilia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSalarioFamilia());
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

        private void btnInfracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInfracaoVeiculo());
        }       

        private void btnAbastecimento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAbastecimentoVeiculo());
        }

        private void btnEventoInterno_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEventoInterno());
        }

        private void btnCadCancelamentoDispensa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoDispensa());
        }

        private void btnSolicitarViagem_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSolicitacaoViagem());
        }

        private void btnCadCancContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoContrato());
        }

        private void btnCadAjusteContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteContrato());
        }

        private void btnCancelamentoConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoConvenio());
        }

        private void btnAutorizarViagem_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAutorizarViagem());
        }

        private void buttonItem102_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadProcurador());
        }

        private void btnRelatorioLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioLicitacao());
        }

        private void btnReforcoEmpenho_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadReforcoEmpenho());
        }

        private void btnRelatorioFrota_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioFrota());
        }

        private void btnComissaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissaoPatrimonio());
        }

        private void btnIPVA_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadIpvaVeiculo());
        }

        private void btnConcurso_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConcurso());
        }

        private void btnEstruturaOrganizacional_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSetorOrgaoUnid());
        }

        private void btnRegistroPatrimonial_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPatrimonio());
        }

        private void btnAcessorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAcessorio());
        }

        private void btnCondutores_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadMotorista());
        }

        private void btnExportarLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoLicitacao());
        }

        private void btnTempoContribuicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTempoContribuicao());
        }

        private void btnManutencaoRetorno_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencaoVeiculoBaixa());
        }

        private void btnCadLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLotacaoSetor());
        }

        private void btnFeriasIndividual_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFerias());
        }

        private void btnGrupoEvento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadGrupoEventoFinanceiro());
        }

        private void btnTipoGrupoFolha_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoFolha());
        }

        private void btnCadCargoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCargoRH());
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

        private void btnModeloPeticao_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadModeloPeticao());
        }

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

        private void btnPropostaOrcamentaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPropostaOrcamentaria());
        }

        private void btnReceitaContabil_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReceitaContabil());
        }

        private void btnContasApagarAnterior_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadContaApagarAnterior());
            }
        }

        private void btnRelFinanceiro_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmRelatorioFinanceiro());
        }

        private void btnLdoAcao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOAcao());
        }

        private void btnRelogioPonto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRelogioPonto());
        }

        private void btnFuncaoCipa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncaoCipa());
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
    
        private void btnPagamentoRP_Click(object sender, EventArgs e)
        {
            if(tp_UnidGestora!="005")
            {
                formulario.Show(new frmCadPagamentoRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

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

        private void btnCreditoAreceber_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCreditoAreceber());
        }

        private void btnLancCreditosAReceber_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadCreditoAreceber());
        }

        private void btnLancamentoContasApagar_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadContaAPagar());
            }
        }
    
        private void btnDocumentoExigido_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDocumentoExigido());
        }

        private void btnPlanoCargoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPlanoCargos());
        }

        private void btnInscricaoLdo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDO());
        }

        private void btnLdoPrevisaoReceita_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOPrevisaoReceita());
        }

        private void brnEvolucaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOEvolucaoPatrimonial());
        }

        private void btnCadCandidato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCandidatos());
        }

        private void btnComissaoCipa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissaoCipa());
        }
    
        private void btnLdoItemReceita_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDOElementoReceita());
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

        private void btnRecalcular_Click_1(object sender, EventArgs e)
        {
            formulario.Show(new frmRecalcularLancamentos());
        }

        private void btnImportarConciliacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarConciliacao());
        }

        private void btnProvisoes_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioProvisoes());
        }

        private void btnAnulacaoCredito_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAnulacaoCreditoAdicional());
        }

        private void btnProgramacaoFinanceira_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProgramacaoFinanceira());
        }

        private void btnNotaSoliciDespesaLic_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadSolicitacaoDespesaPed());
            }
        }

        private void btnAprovarDespesa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAprovacaoSD());
        }

        private void btnReforcoSolicDespesa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReforcoSolicitacaoDespesa());
        }

        private void btnAnulacaoSDLic_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmCadAnulacaoSD());
            }
        }

        private void buttonItem7_Click_1(object sender, EventArgs e)
        {
            formulario.Show(new frmCadReforcoSolicitacaoDespesa());
        }

        private void btnAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAlmoxarifado());
        }

        private void btnLinhaTransporte_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLinhaTransporte());
        }

        private void btnPneu_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPneu());
        }

        private void btnSeguro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadApoliceSeguro());
        }

        private void btnManutencaoVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencaoVeiculo());
        }

        private void btnRetornoVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRetornoViagem());
        }

        private void btnAprovaReq_Click(object sender, EventArgs e)
        {
            if (fl_autorizaRequisicao)
            {
                formulario.Show(new frmAprovacaoRequisicao());
            }
            else
            {
                MessageBox.Show("A Unidade Gestora selecionada não trabalha com Aprovação de Requisição!", "Autorização de Requisição", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnMapaEstoque_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmMapaEstoque());
        }

        private void btnBaixaCreditosAReceber_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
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

        private void btnAssinaturaRelatorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAssinaturaRelatorio());
        }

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

        private void btnCadContrato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadContrato());
        }

        private void btnConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadConvenio());
        }

        private void btnFolhaEmpenho_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmInformeFolhaEmpenho());
        }

        private void btnFeriado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFeriado());
        }

        private void btnLotacaoUsuario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLotacaoFuncionario());
        }

        private void btnAtualizaLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        private void btnAtualizacaoLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFeriasCascata());
        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncionarioRHCascata());
        }

        private void btnAlterarDigital_Click(object sender, EventArgs e)
        {
            frmCadDigital obj = new frmCadDigital();
            obj.sqGrupoEmpresa = usuario.SqGrupoEmpresa;
            obj.nuCpf = usuario.NuCpf;
            obj.ShowDialog();
        }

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

        private void btnAnulacaoMovFinanceira_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAnulacaoMovimentacaoFinanceira());
        }

        private void btnPrestacaoContas_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadPrestacaoContas());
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

        private void btnRetencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRetencao());
        }

        private void btnAjusteConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteConvenio());
        }

        private void btnRepasseConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRepasseConvenio());
        }

        private void btnRendimentosConvenio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmConvenioRendimentos());
        }

        private void btnCadCancelamentoLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCancelamentoLicitacao());
        }

        private void btnPesquisaMercado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPesquisa());
        }

        private void btnCadPesquisaMercado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPesquisa());
        }

        private void btnProposta_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProposta());
        }

        private void btnCredenciamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCredenciamento());
        }

        private void brnCadPropostaReformulada_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPropostaReformulada());
        }

        private void btnPregao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPregao());
        }

        private void btnItemAtaLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadItemAtaLicitacao());
        }

        private void btnCatalogoProduto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCatalogoProduto());
        }

        private void btnInventarioAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarSaldosAlmoxarifado());
        }

        private void btnPainelControle_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPainelControle());
        }

        private void btnRiscoFiscal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDORiscoFiscal());
        }
    }
}
