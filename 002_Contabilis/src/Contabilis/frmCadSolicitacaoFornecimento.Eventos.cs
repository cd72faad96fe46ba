/*
 * Handles the events of a supply request form. Pressing Enter in the adjustment box checks the
 * typed value against the selected item's "vl_itemempenho" value, writes it into that item's row
 * in DtItens, calls ValidarAjuste and hides the box. Picking an empenho locks the organ and unit
 * lists, stores its key in sqEmpenho and loads its items and summary. After each grid binding, the
 * summary label is rebuilt from the item rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using _ixvivex.Funcoes;

namespace Contabilis
{
	public partial class frmCadSolicitacaoFornecimento : DevComponents.DotNetBar.Office2007Form
	{
		#region Gerenciador Grade

		private void txtVlAjuste_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Enter is acted on only while Estado is 1 or 2; any other key or state is ignored.
			if (e.KeyCode == Keys.Enter && (Estado == 1 || Estado == 2))
			{
				// Validar valor do ajuste maior que zero.
				if (!String.IsNullOrEmpty(txtVlAjuste.Text) && txtVlAjuste.Text == "0,000")
				{
					MessageBox.Show("Atenção, valor do ajuste inválido!", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
									MessageBoxIcon.Information);
					return;
				}

				// Validar valor do ajuste ultrapassado valor do empenho na unitario.
				if (!String.IsNullOrEmpty(txtVlAjuste.Text))
				{
					// The grid's current row index is used on DtItens.DefaultView, so grid rows
					// must follow the view's sort and filter order.
					double vl_Limite = Convert.ToDouble(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_itemempenho"].ToString()); ;

					double vl_Ajuste;
					// A negative adjustment is checked by its size. For example, with a limit of
					// 10, "R$ -12,000" gives 12, which is rejected.
					if (Convert.ToDouble(txtVlAjuste.Text.Replace("R$ ", "")) < 0)
						vl_Ajuste = Convert.ToDouble(txtVlAjuste.Text.Replace("R$ ", "")) * (-1);
					else
						vl_Ajuste = Convert.ToDouble(txtVlAjuste.Text.Replace("R$ ", ""));

					// An adjustment equal to the limit is also rejected.
					if (vl_Limite <= vl_Ajuste)
					{
						string vlLimite = string.Format("{0:c3}", Convert.ToDouble(DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_itemempenho"].ToString()).ToString("C3"));
						string vlAjuste = string.Format("{0:c3}", Convert.ToDouble(txtVlAjuste.Text.Replace("R$ ", "")).ToString("C3"));

						MessageBox.Show("Atenção, o valor do ajuste ultrapassa o valor do limite. \n Valor Unitário: " + vlLimite + " | Valor Ajuste: " + vlAjuste, _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
							MessageBoxIcon.Information);
						return;
					}
				}

				if (!String.IsNullOrEmpty(txtVlAjuste.Text))
				{
					DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"] = Convert.ToDouble(txtVlAjuste.Text.Replace("R$ ", ""));
				}
				else
				{
					// Empty text clears the adjustment by storing DBNull.
					DtItens.DefaultView[gvItens.CurrentRow.Index].Row["vl_ajuste"] = DBNull.Value;
				}

				// Validar ajuste com o valor total do empenho.
				ValidarAjuste();

				// The box is hidden only here; each early return leaves it visible for correction.
				txtVlAjuste.Visible = false;
			}
		}
		private void pnVlAjuste_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Draws a one-pixel gray border on all four sides of the area being repainted.
			ControlPaint.DrawBorder(e.Graphics,
									e.ClipRectangle,
									Color.FromArgb(171, 173, 179),
									1,
									ButtonBorderStyle.Solid,
									Color.FromArgb(171, 173, 179),
									1,
									ButtonBorderStyle.Solid,
									Color.FromArgb(171, 173, 179),
									1,
									ButtonBorderStyle.Solid,
									Color.FromArgb(171, 173, 179),
									1,
									ButtonBorderStyle.Solid);		
		}
		#endregion

		#region Métodos

		private void txtValorLance_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keeps only digits, backspace (char 8) and '\n'; every other character is discarded.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '\n')
				e.Handled = true;
		}

		#endregion

		#region Componentes DataList

		private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
		{
			dlOrgao.ReadOnlyAll = true;
			dlUnidOrc.ReadOnlyAll = true;
			// The data key is parsed as an int, so a value that is not an integer throws here.
			sqEmpenho = int.Parse(this.dlEmpenho.DataKeys["sq_empenho"].ToString());
			ObterItensEmpenho(sqEmpenho);
			ObterResumoEmpenho();
			dlSetor.Focus();
		}


		#endregion

		#region Eventos

		private void gvItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int NumRegistros = (gvItens.Rows.Count > 0) ? gvItens.Rows.Count : 0;
			// Sums vl_solicitacao over nonzero rows. When no row matches, Compute returns DBNull
			// and the label shows "0,00".
			object ObjTotal = DtItens.Compute("sum(vl_solicitacao)", "vl_solicitacao <> 0");
			string Total = (ObjTotal != null && ObjTotal != DBNull.Value) ? double.Parse(ObjTotal.ToString()).ToString("N2") : "0,00";

			lblSumario.Text = "Registro(s): " + NumRegistros.ToString() + "      Total : " + Total;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
