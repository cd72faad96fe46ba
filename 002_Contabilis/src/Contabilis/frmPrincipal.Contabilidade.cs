/*
 * Manages the main ribbon form's managing-unit session and routes ribbon buttons to child screens.
 * getUnidadeGestora closes open MDI children and shows the unit dialog. After OK it starts
 * background loads, reloads parameters, sets module flags from the unit's system codes, queries
 * pending processes and selects the user's default tab through settingModuloPadrao and
 * resetConfigModuloPadrao. Most click handlers open a screen through formulario, gated by
 * VerificarBaseEmExecucao, the "Root" profile, unit type "005" or listUnidGeraOrcamento.
 * Closing-period dialogs that return OK reload the shared parameters, and the update button
 * launches an external updater and ends the application.
 */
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
#region Metodos de Trabalho
		/// <summary>
		/// Reopens the unit-selection flow: nothing is reloaded unless every closable MDI child
		/// actually closed and the user confirms ugBox with OK.
		/// </summary>
		private void getUnidadeGestora(bool jaIniciou) {
			//Fechar Janelas do Aplicativo
			foreach (Form child in MdiChildren) {
				// The name is captured before Close so the check below can still look for the form
				// after it has been closed.
				string nomefrm = child.Name;
				// The mailbox and background chart windows survive a unit switch and are never
				// closed here.
				if (nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground") {
					// Close can be cancelled by the child itself, in which case it stays in
					// MdiChildren.
					child.Close();
				}
				//Caso Existir janela aberta nao fechar. Sera deixado aberto.
				foreach (Form filho in MdiChildren) {
					// MdiChildren is read again here, so a form with the same name still present
					// means its close was refused; the method then stops without showing the unit
					// dialog. A child named "Processo" that stays open does not stop it.
					if (filho.Name == nomefrm && nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground" && nomefrm != "Processo") {
						return;
					}
				}
			}


			// Cancelling the dialog leaves the previous unit's parameters and flags untouched.
			if (ugBox.ShowDialog() == DialogResult.OK) {
				try {
					// The progress range is 0 to 2, matching the two increments further down.
					ProgressBox.Instance.Show("Preparando Ambiente", 0, 2, this);
					// Both workers run concurrently with the rest of this method; RunWorkerAsync
					// throws if a worker is still busy, which lands in the catch below.
					bgwOrgao.RunWorkerAsync();
					bgwSetor.RunWorkerAsync();

					// The selected month is cleared so it is chosen again for the new unit.
					mesPadrao = "";
					this.btnMes.Text = "";

					ProgressBox.Instance.Operation = "Carregando os parâmetros iniciais";
					SetParametrosPrincipal();
					AtualizarParametrosTela();
					ProgressBox.Instance.Value++;

					//Limpar variaveis de assinatura
					if (DtItemAssinaturaRelatorio != null) DtItemAssinaturaRelatorio.Rows.Clear();
					// Signature tables are emptied before bgwAssinatura refills them, so rows from
					// the previous unit do not mix with the new ones.
					if (DtImagemAssinaturaRelatorio != null) DtImagemAssinaturaRelatorio.Rows.Clear();

					//Carregamento da Imagem da Assinatura
					bgwAssinatura.RunWorkerAsync();

					// The numeric system codes 2, 3, 5, 8, 16 and 21 are the same ones
					// settingModuloPadrao maps to ribbon tabs.
					fl_empresaPossuiContabilidade = UGBoxState.Instance.SqSistemas.Contains(2);
					fl_empresaPossuiRH = UGBoxState.Instance.SqSistemas.Contains(5);
					fl_empresaPossuiAlmoxarifado = UGBoxState.Instance.SqSistemas.Contains(3);
					fl_empresaPossuiPatrimonio = UGBoxState.Instance.SqSistemas.Contains(8);
					fl_empresaPossuiLicitacao = UGBoxState.Instance.SqSistemas.Contains(16);
					fl_empresaPossuiProtocolo = UGBoxState.Instance.SqSistemas.Contains(21);
					getGraficoByTab();

					//Recuperar Grupo Empresa
					AppConfiguracao appConfig = new AppConfiguracao();
					// The company group is read from the local application configuration, not from
					// the selected unit.
					sq_grupoEmpresa = appConfig.SqGrupoEmpresa;

					// Filter for pending processes: the unit's CNPJ, the reference year and the
					// logged user's CPF.
					Hashtable chaveFiltro = new Hashtable();
					chaveFiltro["nu_cnpj"] = nu_cnpj;
					chaveFiltro["dt_ano"] = anoReferencia;
					chaveFiltro["nu_cpfFunc"] = nu_cpfUsuario;

					// Invoke marshals the whole lambda, query included, back to the UI thread, so
					// the count runs there once the UI thread is free and the task thread waits
					// for it.
					Task.Factory.StartNew(() => {
						this.Invoke(new Action(() =>
						{
							int processosPendentes = Documento.ProcessosPendentes(chaveFiltro);
							// With zero pending processes the tab keeps whatever icon and text it
							// already had.
							if (processosPendentes > 0) {
								ribbonTabProcesso.Icon = Contabilis.Properties.Resources.icoInformation;
								// Example: 3 pending processes gives the tab text "Processo(3)".
								ribbonTabProcesso.Text = "Processo(" + processosPendentes.ToString() + ")";
							}
						}));
					});

					ProgressBox.Instance.Value++;
					// The Sagres export button is shown only when the unit's state is "SE".
					btnExportacaoSagres.Visible = sg_uf == "SE";

					// The default tab is chosen last, after flags and parameters for the new unit
					// are in place.
					settingModuloPadrao();
				} catch (Exception ex) {
					ProgressBox.Instance.Close();
					MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Selects the ribbon tab of the user's default module, using the same numeric codes as the
		/// SqSistemas checks; -1 or lower means no default.
		/// </summary>
		private void settingModuloPadrao() {
			// Example: a value of 5 selects the RH tab and 21 the Processo tab.
			int sqModulo = usuario.getSqModuloPadrao();
		 
			if (sqModulo > -1) {

				// A code not listed leaves the current tab selected, but TabItemSelecionada is
				// still called below.
				switch (sqModulo) {
					case 2:
						ribbonControlPrincipal.SelectedRibbonTabItem = ribbonTabContabilidade;
						break;
					case 3:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabAlmoxarifado;
						break;
					case 4:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabFrota;
						break;
					case 5:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabRH;
						break;
					case 8:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabPatrimonio;
						break;
					case 16:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabLicitacaoContrato;
						break;
					case 20:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabTributos;
						break;
					case 21:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabProcesso;
						break;
					case 26:
						this.ribbonControlPrincipal.SelectedRibbonTabItem = this.ribbonTabPlanejamento;
						break;
				}

				// Called directly with a null event argument so the tab-selection logic runs even
				// when the selected tab did not change.
				TabItemSelecionada(this, null);

				// The planning tab is never marked bold and does not clear the bold state of other
				// tabs.
				if (ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabPlanejamento) {
					resetConfigModuloPadrao();
					((ButtonItem)ribbonControlPrincipal.SelectedRibbonTabItem).FontBold = true;
				}
			}
		}

		/// <summary>
		/// Removes bold from every ribbon tab whose Tag differs from the selected tab's Tag; tabs
		/// sharing that Tag keep their weight.
		/// </summary>
		private void resetConfigModuloPadrao() {
			for (int i = 0; i < ribbonControlPrincipal.Items.Count; i++) {
				// The full type name is compared as a string, so only items of exactly
				// RibbonTabItem type are affected, not subclasses.
				if (ribbonControlPrincipal.Items[i].GetType().FullName == "DevComponents.DotNetBar.RibbonTabItem") {
					// Every RibbonTabItem and the selected tab must have a non-null Tag, otherwise
					// ToString throws here.
					if (ribbonControlPrincipal.Items[i].Tag.ToString() != ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString()) {
						((RibbonTabItem)ribbonControlPrincipal.Items[i]).FontBold = false;
					}
				}
			}
			// Layout is recalculated after the font changes so the tab sizes reflect the new
			// weights.
			RibbonControl.RecalcLayout();
		}
#endregion

#region Eventos
		/// <summary>
		/// Closing the main form ends the message loop of the thread that runs it.
		/// </summary>
		private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e) {
			Application.ExitThread();
		}

		/// <summary>
		/// Keeps the global ModoExclusivo flag and this form's Exclusivo field in step with the
		/// toggle, and swaps the icon to show the state.
		/// </summary>
		private void btnExclusivo_CheckStateChanged(object sender, EventArgs e) {
			ModoExclusivo.Instance.ON = btnExclusivo.Checked;
			if(btnExclusivo.Checked) {
				btnExclusivo.Image = Contabilis.Properties.Resources.btnChecking;
				btnExclusivo.Text = "Exclusivo";
				Exclusivo = true;
			} else {
				btnExclusivo.Image = Contabilis.Properties.Resources.btnChekout;
				btnExclusivo.Text = "";
				Exclusivo = false;
			}
		}

		private void btnCascata_Click(object sender, EventArgs e) {
			LayoutMdi(MdiLayout.Cascade);
		}

		private void btnVertical_Click(object sender, EventArgs e) {
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void btnHorizontal_Click(object sender, EventArgs e) {
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		/// <summary>
		/// Same exemption as the unit switch, but here a child that refuses to close is simply left
		/// open.
		/// </summary>
		private void btnFecharTodas_Click(object sender, EventArgs e) {
			foreach (Form child in this.MdiChildren) {
				string nomefrm = child.Name;
				if (nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground") {
					child.Close();
				}
			}
		}

		/// <summary>
		/// After a successful day close, parameters are reloaded so the screen shows the new
		/// working date.
		/// </summary>
		private void btnFechamentoDia_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (formulario.ShowDialog(new frmEncerramentoDia()) == DialogResult.OK) {
					SetParametrosPrincipal();
					AtualizarParametrosTela();
				}
			}
		}

		/// <summary>
		/// After a month close the month is advanced using code 2, the same code used for the
		/// accounting module.
		/// </summary>
		private void btnFechamentoMes_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (formulario.ShowDialog(new frmEncerramentoMes()) == DialogResult.OK) {
					SetParametrosPrincipal();
					AtualizarParametrosTela();
					AlterarMesAposFechamento(2);
				}
			}
		}

		/// <summary>
		/// The fiscal-year close screen is shown only in December ("12") or when the year is
		/// already marked closed.
		/// </summary>
		private void btnFechamentoExercicio_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (mesReferencia == "12" || AnoEncerrado) {
					// Example: year 2018, state "SE" and unit type "001" opens
					// frmEncerramentoAno13; year 2016, another state, or unit type "005" opens
					// frmEncerramentoAno. anoCompetencia must be numeric or int.Parse throws.
					if(!(int.Parse(anoCompetencia) >= 2017 && sg_uf == "SE") || tp_UnidGestora.Equals("005")) formulario.Show(new frmEncerramentoAno());
					else formulario.Show(new frmEncerramentoAno13());
				} else {
					MessageBox.Show("A tela apenas será visualizada no Mês de Dezembro.", "Acesso Restrito", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Payroll close is not gated by VerificarBaseEmExecucao and advances the month with code
		/// 5, the RH module code.
		/// </summary>
		private void btnFechamentoFolha_Click(object sender, EventArgs e) {
			if (formulario.ShowDialog(new frmEncerramentoMesRH()) == DialogResult.OK) {
				SetParametrosPrincipal();
				AtualizarParametrosTela();
				AlterarMesAposFechamento(5);
			}
		}

		private void btnParametros_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Compares the published version with the locally recorded one and updates only when the
		/// published one is higher, unless the user chooses to force it.
		/// </summary>
		private void btnAtualizarVersao_Click(object sender, EventArgs e) {
			SistemaConfiguracao sistemaConfiguracao = Sistema.getVersaoInternet(2, true);
			int versao = Funcoes.getVersaoAtual("Contabilis");

			if (sistemaConfiguracao.NrVersao > versao) {
				AtualizarVersao(sistemaConfiguracao);
			} else {
				if (MessageBox.Show("O Contabilis já está atualizado. Deseja forçar a atualização?", "Atualização", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// Forcing overwrites the recorded local version before the updater is started.
					AppConfiguracao.setVersaoAtual("1");
					AtualizarVersao(sistemaConfiguracao);
				}
			}
		}

		/// <summary>
		/// Prefers the offline package: if both the versioned zip and Up3Off.exe exist, that
		/// updater gets the app name, version, zip path and install folder. Otherwise the online
		/// updater is started with the version and FTP connection settings.
		/// </summary>
		private void AtualizarVersao(SistemaConfiguracao sistemaConfiguracao) {
			string arquivoZip = $@"C:\alriria\Contabilis\Up3Async\Contabilis-{sistemaConfiguracao.NrVersao}.zip";
			string Up3Path = @"C:\alriria\Contabilis\Up3Off.exe";

			if (File.Exists(arquivoZip) && File.Exists(Up3Path)) {
				Process.Start(Up3Path, $"Contabilis {sistemaConfiguracao.NrVersao} {arquivoZip} C:\\alriria\\Contabilis\\");
				// Every branch of this method ends the application thread, including the one where
				// no updater is found.
				Application.ExitThread();
			} else {
				int VersaoAtual = Funcoes.getVersaoAtual("Contabilis");
				string Online = @"C:\alriria\Up3\Up3.exe";

				if (File.Exists(Online)) {
					string parametrosFtp = sistemaConfiguracao.FtpServidor + " " + sistemaConfiguracao.FtpUsuario + " " + sistemaConfiguracao.FtpSenha;
					Process.Start(Online, "Contabilis " + sistemaConfiguracao.NrVersao + " " + parametrosFtp);
					Application.ExitThread();
				} else {
					MessageBox.Show("Aplicativo de atualização não encontrado.", "Up3", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.ExitThread();
				}
			}
		}

		private void btnAlterarSenha_Click(object sender, EventArgs e) {
			// The login screen is reused for changing the password, pre-filled with the current
			// user's CPF and shown modally.
			Login frmLogin = new Login("Contabilis", "Gestão Pública", 2, true);
			frmLogin.NuCpf = usuario.NuCpf;
			frmLogin.ShowDialog();
		}

		private void btnFaleConosco_Click(object sender, EventArgs e) {
			// The support form gets the service address, user name and e-mail from the logged
			// user, plus the current unit's name.
			formulario.Show(new frmFaleConosco(usuario.DsUrlAtendimento, usuario.NmUsuario, usuario.DsEmail, nm_unidGestora));
		}

		private void btnImportarRPExercicioAterior_Click(object sender, EventArgs e) {
			formulario.Show(new frmImportarRestosApagar());
		}

		private void btnFonteRecurso_Click(object sender, EventArgs e) {
			// Only the "Root" profile may open this registry; every other profile gets the
			// access-denied message.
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

		private void btnBanco_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadBanco());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnBaseLegal_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadBaseLegal());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnAtividadeEconomica_Click(object sender, EventArgs e) {
			// Unlike the Root-only registries above, this one and the following registries are
			// open to every profile.
			formulario.Show(new frmCadAtividadeEconomica());
		}

		private void btnUnidGestora_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadUnidGestora());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnCargo_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadCargoGlobal());
		}

		private void btnFuncionario_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadFuncionarioGlobal());
		}

		private void btnFornecedor_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadFornecedor());
		}

		private void btnRespContabil_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadRespContabil());
		}

		private void btnOrdenador_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadOrdenador());
		}

		private void btnAgencia_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadAgencia());
		}

		private void btnContaBancaria_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadContaCorrenteBasica());
		}

		private void btnSetor_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadSetor());
		}

		private void btnGrupo_Click(object sender, EventArgs e) {
			if (nm_Perfil == "Root") {
				formulario.Show(new frmCadGrupo());
			} else {
				MessageBox.Show("O usuário não tem permissão para acessar esta opção!", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnCentroCusto_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadCentroCusto());
		}



		private void btnNotaEmpenho_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				// Units of type "005" are refused; all other types may issue commitments.
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadEmpenho());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void btnRelOrcamentario_Click(object sender, EventArgs e) {
			formulario.Show(new frmRelatorioOrcamentario());
		}

		private void btnPrevisaoReceita_Click(object sender, EventArgs e) {
			// Revenue screens open only for unit types listed in listUnidGeraOrcamento.
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmCadPrevisaoReceita());
			} else {
				MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnItemReceita_Click(object sender, EventArgs e) {
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmCadElementoReceita());
			} else {
				MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Revenue update is gated only by VerificarBaseEmExecucao, not by unit type.
		/// </summary>
		private void btnAtualizacaoReceita_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmAtualizacaoReceita());
			}
		}

		private void btnAnaliseReceita_Click(object sender, EventArgs e) {
			if (listUnidGeraOrcamento.Contains(tp_UnidGestora)) {
				formulario.Show(new frmAnaliseReceitaPrevista());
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

		private void btnAnaliseDespesa_Click(object sender, EventArgs e) {
			formulario.Show(new frmAnaliseQDDFixado());
		}

		private void btnPecaOrcamentaria_Click(object sender, EventArgs e) {
			formulario.Show(new frmCadPecasOrcamentaria());
		}

		private void btnCheckListOrcamento_Click(object sender, EventArgs e) {
			// The budget checklist receives this main form as a constructor argument.
			formulario.Show(new frmCadOrcamento(this));
		}

		/// <summary>
		/// Both checks apply: VerificarBaseEmExecucao first, then the budget-unit type list.
		/// </summary>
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


		/// <summary>
		/// Liquidation and the following expense steps use the same "005" exclusion as commitments.
		/// </summary>
		private void btnNotaLiquidacao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadLiqEmpenho());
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

		private void btnNotaPagamento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadNotaPagamento());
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

		private void btnCreditoAdicional_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadCreditoAdicional());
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

		private void btnRPCancelamento_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				if (tp_UnidGestora != "005") {
					formulario.Show(new frmCadRestosApagarCancelamento());
				} else {
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Consolidation does not call VerificarBaseEmExecucao; it checks the reference month and
		/// the unit itself.
		/// </summary>
		private void btnConsolidacao_Click(object sender, EventArgs e) {

            // Reference month "14" means the current budget was not generated and "13" that the
            // year is closed; both block the screen before the unit checks.
            if ("14".Equals(mesReferencia))
                    MessageBox.Show("O Orçamento Atual não foi Gerado.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if ("13".Equals(mesReferencia))
                    MessageBox.Show("O Ano está encerrado.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else if (!string.IsNullOrWhiteSpace(nu_cnpjSuperior) || tp_UnidGestora.Equals("005"))
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else formulario.Show(new frmCadIncorporacao());
		}

		/// <summary>
		/// Treasury and report screens below are gated only by VerificarBaseEmExecucao, except the
		/// fiscal report, which also excludes type "005".
		/// </summary>
		private void btnMovFinanceira_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmCadMovFinanceira());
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

		private void btnCompensacao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmCompensacao());
			}
		}

		private void btnRelExecucao_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioExecucao());
			}
		}

		private void btnRelContabil_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioContabil());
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

		private void btnRelBalancoAnual_Click(object sender, EventArgs e) {
			if (VerificarBaseEmExecucao()) {
				formulario.Show(new frmRelatorioBalancoAnual());
			}
		}

#endregion
	}
}
