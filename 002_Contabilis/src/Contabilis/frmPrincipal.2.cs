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
#endregion

#region Eventos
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

		private void btnParametros_Click(object sender, EventArgs e) {
		}

		private void btnImportarRPExercicioAterior_Click(object sender, EventArgs e) {
			formulario.Show(new frmImportarRestosApagar());
		}



		private void btnConsolidacao_Click(object sender, EventArgs e) {

            if ("14".Equals(mesReferencia))
                    MessageBox.Show("O Orçamento Atual não foi Gerado.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if ("13".Equals(mesReferencia))
                    MessageBox.Show("O Ano está encerrado.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else if (!string.IsNullOrWhiteSpace(nu_cnpjSuperior) || tp_UnidGestora.Equals("005"))
					MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else formulario.Show(new frmCadIncorporacao());
		}


#endregion
	}
}
