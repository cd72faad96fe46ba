// Peça dos módulos: os tratadores dos botões da faixa de opções cujos formulários já compilam, movidos de
// frmPrincipal.2.cs, que fica fora da compilação enquanto os formulários que os seus outros botões abrem não
// compilam.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Funcoes;

namespace Contabilis {
	public partial class frmPrincipal : RibbonForm {
		private void btnPecaOrcamentaria_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadPecasOrcamentaria());
		}

		private void btnAnaliseDespesa_Click(object sender, EventArgs e) {
			formulario.Show(new frmAnaliseQDDFixado());
		}

		private void btnAnaliseReceita_Click(object sender, EventArgs e) {
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmAnaliseReceitaPrevista());
			} else {
				MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnAtualizacaoReceita_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmAtualizacaoReceita());
			}
		}

		private void btnFechamentoDia_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (formulario.ShowDialog(new frmEncerramentoDia()) == DialogResult.OK) {
					SetParametrosPrincipal();
					AtualizarParametrosTela();
				}
			}
		}

		private void btnFechamentoMes_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (formulario.ShowDialog(new frmEncerramentoMes()) == DialogResult.OK) {
					SetParametrosPrincipal();
					AtualizarParametrosTela();
					AlterarMesAposFechamento(2);
				}
			}
		}

		private void btnAtividadeEconomica_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadAtividadeEconomica());
		}

		private void btnOrdenador_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadOrdenador());
		}

		private void btnContaBancaria_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadContaCorrenteBasica());
		}

		private void btnRelOrcamentario_Click(object sender, EventArgs e) {
			formulario.Show(new frmRelatorioOrcamentario());
		}

		private void btnPrevisaoReceita_Click(object sender, EventArgs e) {
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmCadPrevisaoReceita());
			} else {
				MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnUnidOrcamentaria_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadUnidOrcamentaria());
		}

		private void btnPrograma_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadPrograma());
		}

		private void btnItemDespesa_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadElementoDespesa());
		}

		private void btnAcaoDotacao_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadAcaoDotacao());
		}

		private void btnCheckListOrcamento_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadOrcamento(this));
		}

		private void btnGuiaRecolhimento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
					formulario.Show(new frmCadRecolhimento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnRestituicao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
					formulario.Show(new frmCadRestituicaoReceita());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnAnulacaoReceita_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
					formulario.Show(new frmCadAnulacaoRecolhimento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnAnulacaoEmpenho_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadAnulacaoEmpenho());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnAnulacaoLiquidacao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadAnulacaoLiquidacao());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnAnulacaoPagamento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadAnulacaoPagamento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnLeiAutorizativa_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadLeiAutorizativa());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnEmissaoCheque_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmEmissaoRecibo());
			}
		}

		private void btnConciliacaoLanc_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmCadConciliacao());
			}
		}

		private void btnRelContabil_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioContabil());
			}
		}
	
		private void btnNotaEmpenho_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadEmpenho());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnNotaLiquidacao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadLiqEmpenho());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnNotaPagamento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadNotaPagamento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnMovFinanceira_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmCadMovFinanceira());
			}
		}

		private void btnRPCancelamento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadRestosApagarCancelamento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnRPInscricao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadRestosAPagar());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
	
		private void btnFonteRecurso_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadFonteRecurso());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnFuncao_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadFuncao());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnSubFuncao_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadSubFuncao());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnAgencia_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadAgencia());
		}
	
		private void btnBanco_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadBanco());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnCargo_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadCargoGlobal());
		}

		private void btnFornecedor_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadFornecedor());
		}

		private void btnCentroCusto_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadCentroCusto());
		}

		private void btnCompensacao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmCompensacao());
			}
		}

		private void btnFechamentoExercicio_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (mesReferencia == "12" || AnoEncerrado) {
					if(!(int.Parse(anoCompetencia) >= 2017 && sg_uf == "SE") || tp_UnidGestora.Equals("005")) formulario.Show(new frmEncerramentoAno());
					else formulario.Show(new frmEncerramentoAno13());
				} else {
					MessageBox.Show("A tela apenas será visualizada no Mês de Dezembro.", "Acesso Restrito", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnRelFiscal_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmRelatorioFiscal());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnRelExecucao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioExecucao());
			}
		}

		private void btnRelBalancoAnual_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioBalancoAnual());
			}
		}

		private void btnBaseLegal_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadBaseLegal());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnRespContabil_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadRespContabil());
		}

		private void btnItemReceita_Click(object sender, EventArgs e) {
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmCadElementoReceita());
			} else {
				MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnUnidGestora_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadUnidGestora());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnCreditoAdicional_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadCreditoAdicional());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnFechamentoFolha_Click(object sender, EventArgs e) {
			if (formulario.ShowDialog(new frmEncerramentoMesRH()) == DialogResult.OK) {
				SetParametrosPrincipal();
				AtualizarParametrosTela();
				AlterarMesAposFechamento(5);
			}
		}

		private void btnSetor_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadSetor());
		}

		private void btnFuncionario_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadFuncionarioGlobal());
		}

		private void btnGrupo_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadGrupo());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
