// Peça da partida: membros que a partida e a janela principal usam sem abrir formulários do sistema
// (escolha da unidade gestora, módulo padrão, janelas, versão, senha), movidos de frmPrincipal.2.cs,
// que fica fora da compilação enquanto os formulários que os seus botões abrem não compilam.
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
		private void getUnidadeGestora(bool jaIniciou) {
			//Fechar Janelas do Aplicativo
			foreach (Form child in MdiChildren) {
				string nomefrm = child.Name;
				if (nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground") {
					child.Close();
				}
				//Caso Existir janela aberta nao fechar. Sera deixado aberto.
				foreach (Form filho in MdiChildren) {
					if (filho.Name == nomefrm && nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground" && nomefrm != "Processo") {
						return;
					}
				}
			}


			if (ugBox.ShowDialog() == DialogResult.OK) {
				try {
					ProgressBox.Instance.Show("Preparando Ambiente", 0, 2, this);
					bgwOrgao.RunWorkerAsync();
					bgwSetor.RunWorkerAsync();

					mesPadrao = "";
					this.btnMes.Text = "";

					ProgressBox.Instance.Operation = "Carregando os parâmetros iniciais";
					SetParametrosPrincipal();
					AtualizarParametrosTela();
					ProgressBox.Instance.Value++;

					//Limpar variaveis de assinatura
					if (DtItemAssinaturaRelatorio != null) DtItemAssinaturaRelatorio.Rows.Clear();
					if (DtImagemAssinaturaRelatorio != null) DtImagemAssinaturaRelatorio.Rows.Clear();

					//Carregamento da Imagem da Assinatura
					bgwAssinatura.RunWorkerAsync();

					fl_empresaPossuiContabilidade = UGBoxState.Instance.SqSistemas.Contains(2);
					fl_empresaPossuiRH = UGBoxState.Instance.SqSistemas.Contains(5);
					fl_empresaPossuiAlmoxarifado = UGBoxState.Instance.SqSistemas.Contains(3);
					fl_empresaPossuiPatrimonio = UGBoxState.Instance.SqSistemas.Contains(8);
					fl_empresaPossuiLicitacao = UGBoxState.Instance.SqSistemas.Contains(16);
					fl_empresaPossuiProtocolo = UGBoxState.Instance.SqSistemas.Contains(21);
					getGraficoByTab();

					//Recuperar Grupo Empresa
					AppConfiguracao appConfig = new AppConfiguracao();
					sq_grupoEmpresa = appConfig.SqGrupoEmpresa;

					Hashtable chaveFiltro = new Hashtable();
					chaveFiltro["nu_cnpj"] = nu_cnpj;
					chaveFiltro["dt_ano"] = anoReferencia;
					chaveFiltro["nu_cpfFunc"] = nu_cpfUsuario;

					Task.Factory.StartNew(() => {
						this.Invoke(new Action(() =>
						{
							int processosPendentes = Documento.ProcessosPendentes(chaveFiltro);
							if (processosPendentes > 0) {
								ribbonTabProcesso.Icon = Contabilis.Properties.Resources.icoInformation;
								ribbonTabProcesso.Text = "Processo(" + processosPendentes.ToString() + ")";
							}
						}));
					});

					ProgressBox.Instance.Value++;
					btnExportacaoSagres.Visible = sg_uf == "SE";

					settingModuloPadrao();
				} catch {
					ProgressBox.Instance.Close();
				}
			}
		}

		private void settingModuloPadrao() {
			int sqModulo = usuario.getSqModuloPadrao();
		 
			if (sqModulo > -1) {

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

				TabItemSelecionada(this, null);

				if (ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabPlanejamento) {
					resetConfigModuloPadrao();
					((ButtonItem)ribbonControlPrincipal.SelectedRibbonTabItem).FontBold = true;
				}
			}
		}

		private void resetConfigModuloPadrao() {
			for (int i = 0; i < ribbonControlPrincipal.Items.Count; i++) {
				if (ribbonControlPrincipal.Items[i].GetType().FullName == "DevComponents.DotNetBar.RibbonTabItem") {
					if (ribbonControlPrincipal.Items[i].Tag.ToString() != ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString()) {
						((RibbonTabItem)ribbonControlPrincipal.Items[i]).FontBold = false;
					}
				}
			}
			RibbonControl.RecalcLayout();
		}
#endregion

#region Eventos
		private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e) {
			Application.ExitThread();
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

		private void btnFecharTodas_Click(object sender, EventArgs e) {
			foreach (Form child in this.MdiChildren) {
				string nomefrm = child.Name;
				if (nomefrm != "frmCaixaPostal" && nomefrm != "frmGraficoBackground") {
					child.Close();
				}
			}
		}

		private void btnAtualizarVersao_Click(object sender, EventArgs e) {
			SistemaConfiguracao sistemaConfiguracao = Sistema.getVersaoInternet(2, true);
			int versao = Funcoes.getVersaoAtual("Contabilis");

			if (sistemaConfiguracao.NrVersao > versao) {
				AtualizarVersao(sistemaConfiguracao);
			} else {
				if (MessageBox.Show("O Contabilis já está atualizado. Deseja forçar a atualização?", "Atualização", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					AppConfiguracao.setVersaoAtual("1");
					AtualizarVersao(sistemaConfiguracao);
				}
			}
		}

		private void AtualizarVersao(SistemaConfiguracao sistemaConfiguracao) {
			string arquivoZip = $@"C:\alriria\Contabilis\Up3Async\Contabilis-{sistemaConfiguracao.NrVersao}.zip";
			string Up3Path = @"C:\alriria\Contabilis\Up3Off.exe";

			if (File.Exists(arquivoZip) && File.Exists(Up3Path)) {
				Process.Start(Up3Path, $"Contabilis {sistemaConfiguracao.NrVersao} {arquivoZip} C:\\alriria\\Contabilis\\");
				Application.ExitThread();
			} else {
				int VersaoAtual = Funcoes.getVersaoAtual("Contabilis");
				string Online = @"C:\alriria\Up3\Up3.exe";

				if (File.Exists(Online)) {
					string teste = sistemaConfiguracao.FtpServidor + " " + sistemaConfiguracao.FtpUsuario + " " + sistemaConfiguracao.FtpSenha;
					Process.Start(Online, "Contabilis " + sistemaConfiguracao.NrVersao + " " + teste);
					Application.ExitThread();
				} else {
					MessageBox.Show("Aplicativo de atualização não encontrado.", "Up3", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.ExitThread();
				}
			}
		}

		private void btnAlterarSenha_Click(object sender, EventArgs e) {
			Login frmLogin = new Login("Contabilis", "Gestão Pública", 2, true);
			frmLogin.NuCpf = usuario.NuCpf;
			frmLogin.ShowDialog();
		}

		private void btnFaleConosco_Click(object sender, EventArgs e) {
			formulario.Show(new frmFaleConosco(usuario.DsUrlAtendimento, usuario.NmUsuario, usuario.DsEmail, nm_unidGestora));
		}

#endregion
	}
}
