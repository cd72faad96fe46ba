/*
 * Handles small interface events of the re-registration form: collapsing or expanding the main
 * split panel, keeping tvFator scrolled with tvFatorRecadastramento, sending Enter in the query
 * grid to the return button, and releasing the designer's components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Components;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis {
	#region Classe responsável pelo mantimento dos objetos da interface

	public partial class frmCadImovelRecadastramento : Office2007Form {

		private void btnTabCollapsed_Click(object sender, EventArgs e) {
			if(splitPrincipal.Panel1Collapsed == false) {
				highlighterOldNew.ClearAll();
				splitPrincipal.Panel1Collapsed = true;
				this.btnTabCollapsed.Image = Contabilis.Properties.Resources.btnAbaixo;
				this.btnTabCollapsed.Tooltip = "Recolher";
			} else {
				splitPrincipal.Panel1Collapsed = false;			
				this.btnTabCollapsed.Image = Contabilis.Properties.Resources.btnAcima;
				this.btnTabCollapsed.Tooltip = "Expandir";
				// Differing values are highlighted again only when a grid row supplies a sq_imovel
				// and no warning, approval or reproval is active; collapsing clears those
				// highlights.
				if(!String.IsNullOrEmpty(setCampoByGrid("sq_imovel")) && !warningBox.Visible && !btnAprovar.Checked && !btnReprovar.Checked) {
					ExibirControlesComValoresDiferentes();					
				}				
			}
		}

		private void Form1_MouseWheel(object sender, MouseEventArgs e) {
			// Copies the re-registration tree's scroll offset onto tvFator so both trees show the
			// same rows.
			tvFator.AutoScroll = true;
			tvFator.AutoScrollPosition = tvFatorRecadastramento.AutoScrollPosition;
		}

		private void gridConsulta_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Enter) {
				btnRetornar_Click(this.btnRetornar, e);
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
	#endregion INICIALIZACAO
}
