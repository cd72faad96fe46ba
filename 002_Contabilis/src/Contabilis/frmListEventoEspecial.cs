/*
 * Edits a list of special event codes held in listaExcecoes as a "¬"-separated string. On load the
 * string is split into rows of DtEventos, each row's name is looked up by code, and the table is
 * bound to gridEventos. The Add button appends or replaces a row from dlEvento, and Remove deletes
 * the checked rows. OK rebuilds the string from the table and ends the dialog through btnOkFechar.
 * Edit mode exists only as a yellow row background plus a visible btnCancelarEdicao, and
 * AdicionarItens and ExisteItemDuplicado read that state back.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
	public partial class frmListEventoEspecial : Office2007Form
	{
		/// <summary>
		/// Codes each followed by "¬", e.g. "12¬40¬" loads two rows. Set it before Load to prefill
		/// the grid; OK rewrites it.
		/// </summary>
		public string listaExcecoes = "";
		public bool flTodosEventos = false;

		/// <summary>
		/// Two untyped columns, created by whichever of load or the first add runs first.
		/// </summary>
		private DataTable DtEventos = null;

		public frmListEventoEspecial()
		{
			this.InitializeComponent();
		}

		private void frmDadosRescisao_Load(object sender, EventArgs e)
		{
			CarregarEventosExcecoes();
		}

		private void CarregarEventosExcecoes()
		{
			if (DtEventos == null)
			{
				DtEventos = new DataTable();
				DtEventos.Columns.Add(new DataColumn("sq_eventoEspecial"));
				DtEventos.Columns.Add(new DataColumn("nm_eventoEspecial"));
			}

			// Empty parts, such as the one after a trailing "¬", are skipped. Every other part
			// must parse as an integer for the name lookup.
			if (!String.IsNullOrEmpty(listaExcecoes))
			{
				string[] arrExcecoes = listaExcecoes.Split(Convert.ToChar("¬"));
				for (int i = 0; i < arrExcecoes.Length; i++)
				{
					if (!arrExcecoes[i].ToString().Equals(""))
					{
						DataRow dr = DtEventos.NewRow();
						dr["sq_eventoEspecial"] = arrExcecoes[i].ToString();
						// One lookup per code, filtered by the company's nu_cnpj.
						dr["nm_eventoEspecial"] = ObterDescricaoEvento(int.Parse(arrExcecoes[i].ToString()));
						DtEventos.Rows.Add(dr);
					}
				}
				// The grid is bound only when the incoming list is non-empty.
				DtEventos.AcceptChanges();
				gridEventos.DataSource = DtEventos;
			}
		}

		private string ObterDescricaoEvento(int sq_evento)
		{
			Hashtable ht = new Hashtable();
			ht.Add("nu_cnpj", frmPrincipal.nu_cnpj);
			ht.Add("sq_evento", sq_evento);
			return EventoFinanceiro.ConsultaDescricao(ht);
		}

		/// <summary>
		/// Writes rows in table order with a "¬" after each; an empty or missing table yields "".
		/// </summary>
		private void PreecherListaExcecoes()
		{
			listaExcecoes = "";
			if(DtEventos != null)
			{
				for (int i = 0; i < DtEventos.Rows.Count; i++)
				{
					listaExcecoes += DtEventos.Rows[i]["sq_eventoEspecial"].ToString() + "¬";
				}
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			PreecherListaExcecoes();
			// btnOkFechar carries DialogResult.OK, so clicking it after the list is rebuilt closes
			// the modal form with OK.
			this.btnOkFechar.PerformClick();
		}

		private void btnAdicionar_Click(object sender, EventArgs e)
		{
			if (dlEvento.SelectedValue.Trim() != "" && !dlEvento.SelectedValue.Equals("Inexistente!"))
			{
				// Returns true when adding is allowed, i.e. no duplicate was found.
				if (ExisteItemDuplicado())
				{
					AdicionarItens();
					dlEvento.Clear();
					btnCancelarEdicao_Click(sender, e);
				}
			}
		}

		private void btnRemover_Click(object sender, EventArgs e)
		{
			if (ItemSelecionado())
			{
				int iSqEvento = -1;
				if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Goes backwards so deleting row i leaves the indexes of rows still to check
					// unchanged. This assumes grid row i and DefaultView row i are the same row.
					for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
					{
						bool chk = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
						if (chk)
						{
							iSqEvento = int.Parse(gridEventos.Rows[i].Cells["sq_eventoEspecial"].Value.ToString());							
							DtEventos.DefaultView[i].Delete();
						}
					}					
				}
				// Runs even when the user answers No, so rebinding and leaving edit mode always
				// happen.
				DtEventos.AcceptChanges();
				gridEventos.DataSource = DtEventos;
				btnCancelarEdicao_Click(sender, e);
			}
			else
			{
				MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private bool ItemSelecionado()
		{
			if (DtEventos != null && DtEventos.Rows.Count > 0)
			{
				for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
				{
					bool chk = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
					if (chk)
						return true;
				}
			}
			else
			{
				return false;
			}
			return false;
		}

		private void btnCancelarEdicao_Click(object sender, EventArgs e)
		{
			dlEvento.Clear();
			ResetarBGGridViewItem();
			this.btnCancelarEdicao.Visible = false;
		}

		private bool ExisteItemDuplicado()
		{
			// Skipped in edit mode, so a row can be saved again with its own code.
			if (DtEventos != null && !this.btnCancelarEdicao.Visible)
				if (DtEventos.Rows.Count > 0 && DtEventos.Select("sq_eventoEspecial = '" + dlEvento.SelectedValue + "'").Length > 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

			return true;
		}

		private void AdicionarItens()
		{
			if (DtEventos == null)
			{
				DtEventos = new DataTable();
				DtEventos.Columns.Add(new DataColumn("sq_eventoEspecial"));
				DtEventos.Columns.Add(new DataColumn("nm_eventoEspecial"));
			}
			// The row being edited is found by its yellow background. If one is found, its values
			// are overwritten; otherwise a new row is appended.
			int iLinhaEditada = getIndiceItemEdicao();
			if (iLinhaEditada >= 0)
			{
				DtEventos.DefaultView[iLinhaEditada].Row["sq_eventoEspecial"] = this.dlEvento.SelectedValue;
				DtEventos.DefaultView[iLinhaEditada].Row["nm_eventoEspecial"] = this.dlEvento.SelectedText;
			}
			else
			{
				DataRow dr = DtEventos.NewRow();
				dr["sq_eventoEspecial"] = this.dlEvento.SelectedValue;
				dr["nm_eventoEspecial"] = this.dlEvento.SelectedText;
				DtEventos.Rows.Add(dr);
			}

			DtEventos.AcceptChanges();
			gridEventos.DataSource = DtEventos;
		}

		private int getIndiceItemEdicao()
		{
			for (int i = 0; i < gridEventos.Rows.Count; i++)
			{
				// Exact match on the color that EditarGridViewEvento gives the edited row.
				if (this.gridEventos.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
				{
					return i;
				}
			}
			return -1;
		}

		private void ResetarBGGridViewItem()
		{
			for (int i = 0; i < this.gridEventos.Rows.Count; i++)
			{
				MudarBGCell(i, Color.White);
			}
		}

		private void MudarBGCell(int linha, Color cor)
		{
			for (int i = 0; i < this.gridEventos.Columns.Count;  i++)
			{
				// White means restore striping: odd rows become Lavender, matching the grid's
				// alternating style, so row 3 is Lavender and row 2 is White.
				if (cor != Color.White)
				{
					this.gridEventos.Rows[linha].Cells[i].Style.BackColor = cor;
				}
				else
				{
					this.gridEventos.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
				}
			}
		}

		private void mitEditarDependente_Click(object sender, EventArgs e)
		{
			if (gridEventos.Rows.Count > 0)
			{
				EditarGridViewEvento();
			}
		}

		/// <summary>
		/// Copies the current row into dlEvento, marks it yellow and shows the cancel button, so
		/// the next Add replaces that row. CurrentCell must not be null.
		/// </summary>
		private void EditarGridViewEvento()
		{
			RemoverEvento();
			int linha = this.gridEventos.CurrentCell.RowIndex;
			this.dlEvento.SelectedValue = this.gridEventos.Rows[linha].Cells["sq_eventoEspecial"].Value.ToString();
			this.dlEvento.SelectedText = this.gridEventos.Rows[linha].Cells["nm_eventoEspecial"].Value.ToString();	
			ResetarBGGridViewItem();
			MudarBGCell(linha, Color.FromArgb(255, 255, 192));
			this.btnCancelarEdicao.Visible = true;
			AdicionarEvento();
		}

		private void AdicionarEvento()
		{
			
		}

		private void RemoverEvento()
		{
			
		}
	}
}
