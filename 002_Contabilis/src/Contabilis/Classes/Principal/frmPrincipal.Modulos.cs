// Peça dos módulos: os tratadores dos botões da faixa de opções cujos formulários já compilam, movidos de
// frmPrincipal.cs, que fica fora da compilação enquanto os formulários que os seus outros botões abrem não
// compilam.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using _ixvivex;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Web;
using ContabilisComponents.Processo;

namespace Contabilis {
    public partial class frmPrincipal : RibbonForm {
        private void btnPpaObjetivoEstrategico_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAObjetivoEstrategico());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImportarOrcUGSuperior_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(nu_cnpjSuperior))
                formulario.Show(new frmImportarOrcSuperior());
            else
                MessageBox.Show("Essa entidade não tem UG Superior.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAtualizacaoReceita_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmPPAAtualizacaoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnAberturaSaldosContabeis_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadAberturaSaldos());
        }

        private void btnMovContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadMovContabil());
        }

        private void btnProduto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadProduto());
        }

        private void btnAvaria_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAvaria());
        }

        private void btnRelAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioAlmoxarifado());
        }

        private void btnRelPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioPatrimonio());
        }

        private void btnPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPatrimonio());
        }

        private void btnManutencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadManutencao());
        }

        private void btnBaixaPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBaixaPatrimonio());
        }

        private void btnOrgao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadOrgao());
        }

        private void btnAtoAdministrativo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAtoAdministrativo());
        }

        private void btnFaltas_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFalta());
        }

        private void btnRais_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRais());
        }

        private void btnAfastamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAfastamento());
        }

        private void btnCadSindicato_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSindicato());
        }

        private void btnAjusteSalarial_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAjusteSalarial());
        }

        private void btnEstornoBaixa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEstornoBaixaRequisicao());
        }

        private void btnCbo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCbo());
        }

        private void btnEscolaridade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEscolaridade());
        }

        private void btnFechamentoMesPatrimonio_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmEncerramentoMesPatrimonio()) == DialogResult.OK) { SetParametrosPrincipal(); AtualizarParametrosTela(); AlterarMesAposFechamento(8); }
        }

        private void btnFuncaoFuncionario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncaoCargo());
        }

        private void btnRegimeFuncao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTipoRegimeFuncionario());
        }

        private void btnCheklist_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCheckList());
        }

        private void btnVeiculo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadVeiculo());
        }

        private void btnPPAIndicador_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAIndicador());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaPrograma_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAPrograma());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAcaoDotacao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAAcao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnRelPPA_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001")
                formulario.Show(new frmRelatorioPPA());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaItemReceita_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAElementoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void btnPpaPrevisaoReceita_Click(object sender, EventArgs e)
        {
            if (listUnidGeraOrcamento.Contains(tp_UnidGestora))
                formulario.Show(new frmCadPPAPrevisaoReceita());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaEixoEstruturante_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAEixoEstruturante());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnMeta_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAMeta());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnItemOrgaoExterno_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadInteressado(false));
        }

        private void btnAberturaExercicio_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmAberturaExercicio()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnGeraOrcamento_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmGerarOrcamentoPPA(this));
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnRelDinamico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioDinamico());
        }

        private void btnParametrosContabilidade_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosContabilidade()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnParametrosRH_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosRH()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnExportacaoContabilidade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacao());
        }

        private void btnExportacaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoPatrimonio());
        }

        private void btnINSS_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInss());
        }

        private void btnRPPS_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRpps());
        }
    
        private void btnLocalTrabalho_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLocalTrabalho());
        }

        private void btnPpaInscricao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPA());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnItemTipoProcesso_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmCadTipoProcesso());
        }

        private void btnParametrosAlmoxarifado_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosAlmoxarifado()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnParametrosPatrimonio_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosPatrimonio()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
                AtualizarParametrosTela();
            }
        }

        private void btnItemRelatorioProtocolo_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioProtocolo());
        }

        // O processo do protocolo: aberto, enviado ao setor de destino (ou gravado como rascunho)
        private void btnCadProcesso_Click(object sender, EventArgs e)
        {
            formulario.Show(new ContabilisComponents.Processo.Forms.frmCadProcesso());
        }

        private void btnParametrosProcesso_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmParametrosProcesso()) == DialogResult.OK)
            {
                SetParametrosPrincipal();
            }
        }
    
        private void btnPpaOrgao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAOrgao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaMacroAcao_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAMacroAcao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void btnPpaUnidOrcamentaria_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAUnidOrcamentaria());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaRegiao_Click(object sender, EventArgs e)
        {
            if (listUnidGeraOrcamento.Contains(tp_UnidGestora))
                formulario.Show(new frmCadPPARegiao());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaIniciativa_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAIniciativa());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnPpaAreaTematica_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora == "001" || tp_UnidGestora == "015")
                formulario.Show(new frmCadPPAAreaTematica());
            else
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCadDispensa_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDispensa());
        }

        private void btnComissaoLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissao());
        }

        private void btnContaContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadContaContabil());
        }

        private void btnEventoPcasp_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmCadEventoPCASP());
        }

        private void btnParametrizacaoContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmParametrizacaoContabil());
        }

        private void btnParametrizacaoTC_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmParametrizacaoTC());
        }

        private void btnLancContabil_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmLancamento());
        }

        private void btnImportarSaldosExercicioAnterior_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarSaldos());
        }

        private void btnImportacaoContabilidade_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportacaoContabilidade());
        }

        private void btnCadFuncionarioRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncionarioRH());
        }

        private void btnLancamentoNormal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLancamento());
        }

        private void btnEvento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadEvento());
        }

        private void btnSeguradora_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadSeguradora());
        }

        private void btnApoliceSeguro_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadApoliceSeguro());
        }

        private void btnRequisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRequisicao());
        }

        private void btnBaixaRequisicao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadBaixaRequisicao());
        }

        private void btnInventario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadInventario());
        }

        private void btnFechamentoMesAlmoxarifado_Click(object sender, EventArgs e)
        {
            if (formulario.ShowDialog(new frmEncerramentoMesAlmoxarifado()) == DialogResult.OK) { SetParametrosPrincipal(); AtualizarParametrosTela(); AlterarMesAposFechamento(3); }
        }

        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadTransferencia());
        }

        private void btnCadLicitacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLicitacao());
        }

        private void btnFolhaMensal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFolhaPagamento());
        }

        private void btnRelatoriosRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioRH());
        }

        private void btnLancamentoCascata_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLancamentoCascata());
        }

        private void btnExportacaoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmExportacaoRH());
        }

        private void btnImportacaoRH_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportacaoRH());
        }

        private void btnDirf_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadDirf());
        }

        private void btnGrfDespesaCategoria_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                try
                {
                    MostraEspera espera = new MostraEspera();
                    espera.Executar(true);

                    Hashtable conditions = new Hashtable();
                    conditions["nu_cnpj"] = nu_cnpj;
                    conditions["dt_ano"] = anoCompetencia;

                    DataTable dt = _ixvivex.ContabilisBusinessRules.Graficos.getDespesaPorCategoria(conditions);
                    
                    if (dt.Rows.Count > 0)
                    {
                        System.Text.StringBuilder strXML = new System.Text.StringBuilder();
                        strXML.Append("<chart palette='2' caption='Despesa de " + anoCompetencia + " Categoria Econômica' xAxisName='" + anoCompetencia + "' yAxisName='Valores' formatNumberScale='0' thousandSeparator='.' decimalPrecision='2' decimalSeparator=',' useRoundEdges='1'>");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string vl_pago = dt.Rows[i]["vl_pago"].ToString().Replace(",", ".");
                            strXML.Append("<set label='" + dt.Rows[i]["nm_itemDespesa"].ToString() + "' value='" + vl_pago + "'  /> ");
                        }
                        strXML.Append("</chart>");

                        formulario.Show(new frmGrafico("Bar2D.swf", strXML.ToString()), "getDespesaPorCategoria");
                    }
                    espera.Executar(false);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void btnConfigRelDinamico_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioConfiguracao());
        }

        // frmGerarDadosIniciais é a cópia dos dados iniciais de uma unidade modelo (frmCopiaDadosIniciais)
        private void btnEventoManual_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCopiaDadosIniciais());
        }

        private void btnIndices_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao()) formulario.Show(new frmAnaliseIndice());
        }
    }
}
