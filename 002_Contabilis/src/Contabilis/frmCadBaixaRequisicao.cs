/*
 * Settles a materials requisition against stock: rows still to be served sit in DtRequisitado,
 * rows chosen for issue build up in DtConferido, and each table is rebound to its grid after a
 * change. ConferirItensRequisicao can fill DtConferido from available stock in one pass, while
 * ExisteItemRequisitado, AtenderItem, AtualizarItens and AdicionarItens handle one product at a
 * time, tracked in the sqProduto field, either merging into an existing conferido row or adding a
 * new one and lowering qt_restante on the requisitado side. Gravar then copies both tables into a
 * BaixaRequisicao and persists it with InserirCompleto. An empty lot and the text "(SEM LOTE)" are
 * treated alike: DtConferido stores them as "" and Gravar sends them as "0".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Linq;

namespace Contabilis
{
	public partial class frmCadBaixaRequisicao : DevComponents.DotNetBar.Office2007Form
	{
		#region Metodos

		/// <summary>
		/// Builds the header from the global context in frmPrincipal and the form fields, then
		/// sends a copy of DtConferido plus any requisitado products not yet conferred. The form's
		/// own tables are left untouched because both are copied first.
		/// </summary>
		private void Gravar()
		{
			BaixaRequisicao baixaRequisicao = new BaixaRequisicao();
			baixaRequisicao.NuCnpj = frmPrincipal.nu_cnpj;
			baixaRequisicao.DtAno = frmPrincipal.anoReferencia;
			// SelectedValue and the date mask are parsed directly, so an unselected requisition or
			// an unparsable date throws before anything is saved.
			baixaRequisicao.SqRequisicao = int.Parse(dlRequisicao.SelectedValue);
			baixaRequisicao.SqAlmoxarifado = sqAlmoxarifado;
			baixaRequisicao.DtBaixa = DateTime.Parse(mskDataBaixa.Text);
			baixaRequisicao.DsObservacao = dsObservacao;
			baixaRequisicao.NuCpfusuariobaixa = frmPrincipal.nu_cpfUsuario;
			baixaRequisicao.SqGrupoempresabaixa = frmPrincipal.sq_grupoEmpresa;
			baixaRequisicao.DtAnomes = mskDataBaixa.AnoMes;

			DataTable dtBaixaItemRequisicao = DtConferido.Copy();

			// nu_lote is unlocked on the copy so the loop below can overwrite lot values in place.
			dtBaixaItemRequisicao.Columns["nu_lote"].ReadOnly = false;
			dtBaixaItemRequisicao.AcceptChanges();

			var dtItemRequisicaoAProcessar = DtRequisitado.Copy();

			if (dtBaixaItemRequisicao != null)
			{
				foreach (DataRow item in dtBaixaItemRequisicao.Rows)
				{
					// An empty lot and "(SEM LOTE)" both become "0" for persistence, unlike
					// DtConferido where they are kept as "".
					if (string.IsNullOrEmpty(item["nu_lote"].ToString()) || item["nu_lote"].ToString().Trim() == "(SEM LOTE)")
					{
						item["nu_lote"] = "0";
					}
				}

				baixaRequisicao.BaixaItemRequisicao = dtBaixaItemRequisicao;

				if (dtItemRequisicaoAProcessar != null)
				{
					// Each requisitado product with no row in the conferido copy is appended as
					// its own item, so products the user never conferred are still written off.
					foreach (DataRow item in dtItemRequisicaoAProcessar.Rows)
					{
						if (baixaRequisicao.BaixaItemRequisicao.Select("sq_produto = " + item["sq_produto"].ToString()).Length == 0)
						{
							// The row is added when the served quantity fits either the stock or
							// the requested quantity. For example, with qt_atendida 5, qt_estoque
							// 3 and qt_produto 8, the second test passes and the row is added.
							if (decimal.Parse(item["qt_atendida"].ToString()) <= decimal.Parse(item["qt_estoque"].ToString()) ||
								decimal.Parse(item["qt_atendida"].ToString()) <= decimal.Parse(item["qt_produto"].ToString()))
							{
								DataRow row = baixaRequisicao.BaixaItemRequisicao.NewRow();
								row["nu_cnpj"] = item["nu_cnpj"];
								row["dt_ano"] = item["dt_ano"];
								row["sq_requisicao"] = item["sq_requisicao"];
								row["dt_requisicao"] = item["dt_requisicao"];
								row["nm_setor"] = item["nm_setor"];
								// The almoxarifado comes from dlAlmoxarifado here, whereas rows
								// conferred by hand take it from dlAlmoxarifadoBaixa.
								row["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
								row["nm_almoxarifado"] = dlAlmoxarifado.SelectedText;
								row["sq_produto"] = item["sq_produto"];
								row["nm_produto"] = item["nm_produto"];
								row["sg_unidade"] = item["sg_unidade"];
								// The copied table's qt_aprovado is filled from the requisitado
								// column qt_liberada.
								row["qt_aprovado"] = item["qt_liberada"];

								row["qt_produto"] = item["qt_produto"];
								row["qt_atendida"] = item["qt_atendida"];

								if (string.IsNullOrEmpty(item["nu_lote"].ToString()) || item["nu_lote"].ToString().Trim() == "(SEM LOTE)")
								{
									row["nu_lote"] = "0";
								}
								else
								{
									row["nu_lote"] = item["nu_lote"];
								}

								baixaRequisicao.BaixaItemRequisicao.Rows.Add(row);
							}
						}
					}
				}
			}
			else
			{
				baixaRequisicao.BaixaItemRequisicao = dtItemRequisicaoAProcessar;
			}

			MostraEspera mostraEspera = new MostraEspera();

			try
			{
				// The wait indicator is shown around the insert and is always hidden again in the
				// finally block, even when InserirCompleto throws.
				mostraEspera.Executar(true);

				baixaRequisicao.InserirCompleto();

				// The print prompt only appears after InserirCompleto returns without an
				// exception.
				if (System.Windows.Forms.MessageBox.Show("Deseja imprimir o termo de baixa de requisição ?", "Impressão do Formulário de Baixa de Requisição", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					btnImprimir_Click();

				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				mostraEspera.Executar(false);
				mostraEspera = null;
			}
		}

		/// <summary>
		/// Appends one DtConferido row for the product in sqProduto, using the lot, almoxarifado
		/// and quantity currently on screen. It then recomputes what remains to be served and
		/// clears the inputs for the next product.
		/// </summary>
		private void AdicionarItens()
		{
			if (DtRequisitado != null)
			{
				decimal qtdProduto = 0;
				decimal qtdEstoque = 0;
				decimal qtdAprovada = 0;

				// When sqProduto is not in DtRequisitado, the three quantities stay 0, and
				// nmProduto and sgUnidade keep whatever values they last held.
				if (DtRequisitado.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "'").Length != 0)
				{
					DataRow rowRequisitado = DtRequisitado.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "'")[0];

					sqProduto = int.Parse(rowRequisitado["sq_produto"].ToString().Trim());
					nmProduto = rowRequisitado["nm_produto"].ToString().Trim();
					sgUnidade = rowRequisitado["sg_unidade"].ToString();
					qtdProduto = decimal.Parse(rowRequisitado["qt_produto"].ToString().Trim());
					qtdEstoque = decimal.Parse(rowRequisitado["qt_estoque"].ToString().Trim());
					qtdAprovada = decimal.Parse(rowRequisitado["qt_aprovado"].ToString().Trim());
				}

				// The table is created lazily, so the first item conferred defines the schema used
				// by every later call.
				if (DtConferido == null)
				{
					CriarDataTableItensConferidos();
				}


				DataRow row = DtConferido.NewRow();
				row["nu_cnpj"] = frmPrincipal.nu_cnpj;
				row["dt_ano"] = frmPrincipal.anoReferencia;
				row["sq_requisicao"] = int.Parse(dlRequisicao.SelectedValue);
				row["ds_observacao"] = dlRequisicao.DataKeys["ds_observacao"];
				row["nm_funcSolicitante"] = txtSolicitante.Text;
				row["dt_requisicao"] = DateTime.Parse(mskDataSolic.Text);
				row["nm_setor"] = txtSetor.Text;
				row["sq_produto"] = sqProduto;
				row["nm_produto"] = nmProduto;
				row["sg_unidade"] = sgUnidade;

				row["sq_almoxarifado"] = dlAlmoxarifadoBaixa.SelectedValue;
				row["nm_almoxarifado"] = dlAlmoxarifadoBaixa.SelectedText;

				// No-lot entries are stored as "", which is the value AtualizarItens looks for
				// when it merges a later no-lot entry into this row.
				if (string.IsNullOrEmpty(dlLote.SelectedValue) || dlLote.SelectedValue.Trim() == "(SEM LOTE)")
				{
				    row["nu_lote"] = "";
				}
				else
				{
				   row["nu_lote"] = dlLote.SelectedValue;
				}

				 // Every quantity goes through FormatDecimalPlace before storage, and the approved
				 // amount fills both qt_liberada and qt_aprovado.
				 row["qt_liberada"] = FormatDecimalPlace(qtdAprovada.ToString(),false);
				 row["qt_aprovado"] = FormatDecimalPlace(qtdAprovada.ToString(),false);
				 row["qt_atendida"] = FormatDecimalPlace(mskQtdAtender.Text,false);
				 row["qt_produto"] = FormatDecimalPlace(qtdProduto.ToString(),false);
				 row["qt_estoque"] = FormatDecimalPlace(qtdEstoque.ToString(),false);
				row["icoRemover"] = imageList.Images[1];

				DtConferido.Rows.Add(row);
                // AcceptChanges is called before rebinding, so the grid sees the row as unchanged
                // data.
                DtConferido.AcceptChanges();
				gridConferido.PrimaryGrid.DataSource = DtConferido;

				// This must run after the row is added, because the remaining quantity is computed
				// from the sum of DtConferido.
				AtualizarItensRequisitadosAAtender();

				dlLote.Clear();
				mskQtdEstLote.Clear();
				txtValidade.Clear();
				mskQtdAtender.Text = "0";

				txtRequisitado.ClearText();
				txtRequisitado.Focus();
			}
		}

		/// <summary>
		/// Asks Produto.ConsultarLotes for the lots of the current product in the selected
		/// almoxarifado as of the write-off date, and returns the stock of the "(SEM LOTE)" entry.
		/// It returns zero when that entry is absent.
		/// </summary>
		private decimal ObterEstoqueProdutoSemLote()
		{
			Hashtable hashParametrosConsulta = new Hashtable();
			hashParametrosConsulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
			hashParametrosConsulta["dt_ano"] = frmPrincipal.anoReferencia;
			
			hashParametrosConsulta["sq_produto"] = sqProduto;
			hashParametrosConsulta["sq_almoxarifado"] = dlAlmoxarifadoBaixa.SelectedValue;
			hashParametrosConsulta["dt_movimentacao"] = mskDataBaixa.Text;

			DataTable dt = Produto.ConsultarLotes(hashParametrosConsulta);
			dt.DefaultView.RowFilter = "nu_loteexibicao = '(SEM LOTE)' ";
			if (dt.DefaultView.ToTable().Rows.Count > 0)
				return decimal.Parse(dt.DefaultView.ToTable().Rows[0]["qt_estoque"].ToString());
			else
				return decimal.Zero;

		}

		/// <summary>
		/// For each DtRequisitado row of sqProduto, sets qt_restante to qt_produto minus the sum of
		/// qt_atendida across all DtConferido rows of that product, whatever their lot or
		/// almoxarifado. A row that reaches zero is removed. For example, qt_produto 10 with
		/// conferred rows of 4 and 6 gives 0, and the row leaves the grid.
		/// </summary>
		private void AtualizarItensRequisitadosAAtender()
		{
			if (DtRequisitado != null)
			{
                for (int i = 0; i < DtRequisitado.Rows.Count; i++)
                {
                    if (sqProduto.ToString() == DtRequisitado.Rows[i]["sq_produto"].ToString().Trim())
                    {
                        decimal totalAtendido = DtConferido.Rows.Cast<DataRow>().Where(linha => linha["sq_produto"].ToString().Equals(sqProduto.ToString())).Sum(row => decimal.Parse(row["qt_atendida"].ToString()));

                        // qt_restante may arrive read-only from its source, so it is unlocked
                        // before writing.
                        DtRequisitado.Columns["qt_restante"].ReadOnly = false;
                        DtRequisitado.Rows[i]["qt_restante"] = decimal.Parse(DtRequisitado.Rows[i]["qt_produto"].ToString()) - totalAtendido;

                        if (decimal.Parse(DtRequisitado.Rows[i]["qt_restante"].ToString()) == decimal.Zero)
                        {
                            DtRequisitado.Rows.RemoveAt(i);
                            DtRequisitado.AcceptChanges();
                        }

                        gridRequisitado.PrimaryGrid.DataSource = DtRequisitado;

                    }
                }
			}
		}

		/// <summary>
		/// Deletes the DtRequisitado rows whose sq_produto equals the argument, committing each
		/// removal at once.
		/// </summary>
		private void RemoverItemRequisitadoAAtender(int sqProduto)
		{
			if (DtRequisitado != null)
			{
				for (int i = 0; i < DtRequisitado.Rows.Count; i++)
				{
					if (DtRequisitado.Rows[i]["sq_produto"].ToString().Equals(sqProduto.ToString()))
					{
						DtRequisitado.Rows.RemoveAt(i);
						DtRequisitado.AcceptChanges();
					}
				}
			}
		}

		/// <summary>
		/// Merges the entered quantity into an existing DtConferido row with the same product,
		/// almoxarifado and lot, or falls back to AdicionarItens when no such row exists.
		/// </summary>
		private void AtualizarItens()
		{
			bool encontrou = false;

			string lote = null;

			// The lot key "0" stands for no lot here, while rows store that case as "".
			if (string.IsNullOrEmpty(dlLote.SelectedValue) || dlLote.SelectedValue.Trim() == "(SEM LOTE)")
			{
				lote = "0";
			}
			else
			{
				lote = dlLote.SelectedValue;
			}

			// se o item ja tiver na lista de conferidos e o lote for sem lote
			if (DtConferido.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "' and convert(sq_almoxarifado,'System.String') = '" + dlAlmoxarifadoBaixa.SelectedValue + "' and convert(nu_lote,'System.String') = '" + lote + "' ").Length != 0 |
				DtConferido.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "' and convert(sq_almoxarifado,'System.String') = '" + dlAlmoxarifadoBaixa.SelectedValue + "' and convert(nu_lote,'System.String') = '' ").Length != 0 & lote == "0")
			{
				// Once a row matches, encontrou stays true even if the quantity check below fails.
				// In that case the entry is silently dropped instead of being added as a new row.
				encontrou = true;
				DataRow rowConferido = null;
				DtConferido.Columns["qt_atendida"].ReadOnly = false;

				if (lote == "0")
				{
					// With no lot, the stored row is the one with nu_lote "", so that variant is
					// selected.
					rowConferido = DtConferido.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "' and convert(sq_almoxarifado,'System.String') = '" + dlAlmoxarifadoBaixa.SelectedValue + "' and convert(nu_lote,'System.String') = '' ")[0];
				}
				else
				{
					rowConferido = DtConferido.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "' and convert(sq_almoxarifado,'System.String') = '" + dlAlmoxarifadoBaixa.SelectedValue + "' and convert(nu_lote,'System.String') = '" + lote + "' ")[0];
				}

				if (DtRequisitado.Select("convert(sq_produto,'System.String') = '" + sqProduto.ToString() + "'").Length != 0)
				{
					DataRow rowRequisitado = DtRequisitado.Rows.Cast<DataRow>().Where(linha => linha["sq_produto"].ToString().Equals(sqProduto.ToString())).FirstOrDefault();

					decimal totalAtendido = DtConferido.Rows.Cast<DataRow>().Where(linha => linha["sq_produto"].ToString().Equals(sqProduto.ToString())).Sum(row => decimal.Parse(row["qt_atendida"].ToString()));

				    // The new total for the product, across all of its rows, must not exceed the
				    // matched row's qt_aprovado. For example, with qt_aprovado 10 and 7 already
				    // conferred, entering 3 passes (10 <= 10), while entering 4 (11) changes
				    // nothing.
				    if (totalAtendido + decimal.Parse(mskQtdAtender.Text) <= decimal.Parse(rowConferido["qt_aprovado"].ToString()))
				    {
                        rowConferido["qt_atendida"] = decimal.Parse(rowConferido["qt_atendida"].ToString()) + decimal.Parse(mskQtdAtender.Text);

                        // The remaining quantity uses the grand total including the new entry. In
                        // the example above it becomes 10 - 10 = 0 when qt_produto is 10.
                        rowRequisitado["qt_restante"] = decimal.Parse(rowConferido["qt_produto"].ToString()) - (totalAtendido + decimal.Parse(mskQtdAtender.Text));
                        
                        DtConferido.AcceptChanges();

                        if (decimal.Parse(rowRequisitado["qt_restante"].ToString()) == decimal.Zero)
                        {
                            RemoverItemRequisitadoAAtender(sqProduto);

                            gridRequisitado.PrimaryGrid.DataSource = DtRequisitado;

                        }

                        mskQtdAtender.Text = "0";

                        dlLote.Clear();
                        txtRequisitado.Focus();
				    }
				}
			}

			if (!encontrou)
			{
				AdicionarItens();
			}
		}

		/// <summary>
		/// Validates the search box and, on success, sets sqProduto to the first DtRequisitado row
		/// whose code or name contains the typed text. It returns false, with a message and input
		/// reset, when the text is blank or nothing matches.
		/// </summary>
		private bool ExisteItemRequisitado()
		{
			if (!string.IsNullOrEmpty(txtRequisitado.Text.Trim()))
			{
				if (DtRequisitado != null)
				{
					// Single quotes are stripped because the text is embedded inside quoted
					// literals of the Select filter expression.
					if (DtRequisitado.Select("convert(sq_produto,'System.String') like '%" + txtRequisitado.Text.Trim().Replace("'", "") + "%' or nm_produto like '%" + txtRequisitado.Text.Trim().Replace("'", "") + "%'").Length == 0)
					{
						MessageBox.Show("O Produto informado não existe, ou já foi conferido anteriormente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
						mskQtdAtender.Text = "0";
						txtRequisitado.Focus();
						ResetarBGSuperGridViewItem();
						return false;
					}
					else
					{
						DataRow rowRequisitado = DtRequisitado.Select("convert(sq_produto,'System.String') like '%" + txtRequisitado.Text.Trim().Replace("'", "") + "%' or nm_produto like '%" + txtRequisitado.Text.Trim().Replace("'", "") + "%'")[0];
						// With several matches, the first row in table order wins.
						sqProduto = int.Parse(rowRequisitado["sq_produto"].ToString().Trim());
					}
				}
			}
			else
			{
				MessageBox.Show("Pesquise o produto que deseja efetuar a baixa!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskQtdAtender.Text = "0";
				txtRequisitado.Focus();
				ResetarBGSuperGridViewItem();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Enter moves focus to the next control in tab order, and Handled stops the key from being
		/// processed further.
		/// </summary>
		private void mskReq_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// Entry point for serving one item. It requires a product picked in sqProduto, a lot when
		/// the product has more than one, and a positive quantity.
		/// </summary>
		private void AtenderItem()
		{
			if (sqProduto == 0)
			{
				MessageBox.Show("Clique duas vezes sobre o produto que deseja atender!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// A missing lot is accepted when qtdLotes is 0 or 1.
				if (string.IsNullOrEmpty(nuLote) && qtdLotes > 1)
				{
					MessageBox.Show("Por favor selecione o lote que será efetuado a saída do produto!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
					dlLote.Focus();
				}
				else
				{
					if (decimal.Parse(mskQtdAtender.Text) > decimal.Zero)
					{
						// The first item goes straight to AdicionarItens, because AtualizarItens
						// queries DtConferido and needs the table to exist.
						if (DtConferido == null)
						{
							AdicionarItens();
						}
						else
						{
							AtualizarItens();
						}

						ResetarBGSuperGridViewItem();

					}
					else
					{
						MessageBox.Show("Quantidade atendida inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}

			}
		}

		/// <summary>
		/// Passes every row index of gridRequisitado, with Color.White, to
		/// MudarBGCellSuperGridView.
		/// </summary>
		private void ResetarBGSuperGridViewItem()
		{
			for (int i = 0; i < gridRequisitado.PrimaryGrid.Rows.Count; i++)
			{
				MudarBGCellSuperGridView(i, Color.White);
			}
		}

		private void MudarBGCellSuperGridView(int linha, Color cor)
		{
			for (int i = 0; i < gridRequisitado.PrimaryGrid.Columns.Count; i++)
			{
			}

		}

		private string getCampoGridRequisitado(string campo)
		{
			// Indexes DtRequisitado.DefaultView by the grid's active row, which assumes the grid
			// rows are in the same order as that view.
			return DtRequisitado.DefaultView[gridRequisitado.ActiveCell.RowIndex][campo].ToString();
		}

		/// <summary>
		/// Returns the typed quantity plus everything already conferred for the product. For
		/// example, conferred rows of 3 and 2 with 4 typed give 9.
		/// </summary>
		private decimal ObterQuantidadeaAtender(int sqProduto)
		{
			decimal quantidadeConferida = 0;
			decimal quantidadeAtender = 0;

			if (DtConferido != null)
			{
				if (DtConferido.Rows.Count > 0)
				{
					if (DtConferido.Select("sq_produto = " + sqProduto.ToString()).Length != 0)
					{
						quantidadeConferida = DtConferido.Rows.Cast<DataRow>().Where(linha => linha["sq_produto"].ToString().Equals(sqProduto.ToString())).Sum(row => decimal.Parse(row["qt_atendida"].ToString()));
					}
				}
			}

			// A blank mask is written back as "0" so the parse below succeeds.
			if (string.IsNullOrEmpty(mskQtdAtender.Text))
			{
				mskQtdAtender.Text = "0";
			}

			quantidadeAtender = decimal.Parse(mskQtdAtender.Text) + quantidadeConferida;

			return quantidadeAtender;
		}

		/// <summary>
		/// Fills DtConferido automatically with each requisitado product whose approved quantity is
		/// positive and covered by its stock. Each such product is taken from the first matching
		/// stock row in DtEstoqueItensRequisitados.
		/// </summary>
		private void ConferirItensRequisicao()
		{
			// An existing but empty table is recreated, which also resets its schema.
			if (DtConferido == null || DtConferido.Rows.Count == 0)
			{
				CriarDataTableItensConferidos();
			}

			if (DtRequisitado != null)
			{
				foreach (DataRow item in DtRequisitado.Rows)
				{
					if (decimal.Parse(item["qt_aprovado"].ToString()) <= decimal.Parse(item["qt_estoque"].ToString()) &&
						decimal.Parse(item["qt_aprovado"].ToString()) > 0 && decimal.Parse(item["qt_estoque"].ToString()) > 0)
					{
						decimal qtAprovada = decimal.Parse(item["qt_aprovado"].ToString());
						// The stock filter keeps rows for this company, year and product holding
						// at least the approved quantity. It sorts them by dt_validade and then
						// qt_estoque, so the earliest expiry is used first.
						bool achou = DtEstoqueItensRequisitados.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and dt_ano='" + frmPrincipal.anoReferencia + "' and sq_produto='"
						+ item["sq_produto"].ToString() + "' and convert(qt_estoque,'System.Decimal')>0 and convert(qt_estoque,'System.Decimal')>=convert('" + qtAprovada.ToString() + "','System.Decimal')", "dt_validade, qt_estoque").Count() > 0;
						if (achou)
						{
							DataTable dtEstoque = DtEstoqueItensRequisitados.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and dt_ano='" + frmPrincipal.anoReferencia + "' and sq_produto='"
								+ item["sq_produto"].ToString() + "' and convert(qt_estoque,'System.Decimal')>0 and convert(qt_estoque,'System.Decimal')>=convert('"+ qtAprovada.ToString()+"','System.Decimal')", "dt_validade, qt_estoque").CopyToDataTable();
							foreach (DataRow estalmo in dtEstoque.Rows)
							{
								//Itens que não estavam no DtConferido ainda
								if (DtConferido.Select("convert(sq_produto,'System.String') = '" + item["sq_produto"].ToString() + "'").Length == 0)
								{
									// Any row that passed the filter holds at least qtAprovada, so
									// the first stock row supplies the full approved quantity, and
									// break stops further rows for this product.
									if (qtAprovada <= decimal.Parse(estalmo["qt_estoque"].ToString()))
									{
										DataRow row = DtConferido.NewRow();
										row["nu_cnpj"] = frmPrincipal.nu_cnpj;
										row["dt_ano"] = frmPrincipal.anoReferencia;
										row["sq_requisicao"] = int.Parse(item["sq_requisicao"].ToString());
										row["nm_funcSolicitante"] = item["nm_funcSolicitante"].ToString();
										row["dt_requisicao"] = DateTime.Parse(item["dt_requisicao"].ToString());
										row["nm_setor"] = item["nm_setor"].ToString();
										row["sq_produto"] = int.Parse(item["sq_produto"].ToString().Trim());
										row["sg_unidade"] = item["sg_unidade"].ToString().Trim();
										row["nm_produto"] = item["nm_produto"].ToString().Trim();

										row["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
										row["nm_almoxarifado"] = dlAlmoxarifado.SelectedText;
										if (string.IsNullOrEmpty(estalmo["nu_loteBaixa"].ToString()) || estalmo["nu_loteBaixa"].ToString() == "(SEM LOTE)")
										{
											row["nu_lote"] = "";
										}
										else
										{
											row["nu_lote"] = estalmo["nu_loteBaixa"].ToString();
										}

										row["qt_estoque"] = decimal.Parse(item["qt_estoque"].ToString().Trim());
										row["qt_produto"] = decimal.Parse(item["qt_produto"].ToString().Trim());
										row["qt_liberada"] = decimal.Parse(item["qt_aprovado"].ToString());
										row["qt_aprovado"] = decimal.Parse(item["qt_aprovado"].ToString());
										row["qt_atendida"] = qtAprovada;
										row["icoRemover"] = imageList.Images[1];

										DtConferido.Rows.Add(row);
										break;
									}
									else
									{
										if (qtAprovada > decimal.Parse(estalmo["qt_estoque"].ToString()))
										{
											DataRow row = DtConferido.NewRow();
											row["nu_cnpj"] = frmPrincipal.nu_cnpj;
											row["dt_ano"] = frmPrincipal.anoReferencia;
											row["sq_requisicao"] = int.Parse(item["sq_requisicao"].ToString());
											row["nm_funcSolicitante"] = item["nm_funcSolicitante"].ToString();
											row["dt_requisicao"] = DateTime.Parse(item["dt_requisicao"].ToString());
											row["nm_setor"] = item["nm_setor"].ToString();
											row["sq_produto"] = int.Parse(item["sq_produto"].ToString().Trim());
											row["nm_produto"] = item["nm_produto"].ToString().Trim();
											row["sg_unidade"] = item["sg_unidade"].ToString().Trim();

											row["sq_almoxarifado"] = dlAlmoxarifado.SelectedValue;
											row["nm_almoxarifado"] = dlAlmoxarifado.SelectedText;
											if (string.IsNullOrEmpty(estalmo["nu_loteBaixa"].ToString()))
											{
												row["nu_lote"] = "";
											}
											else
											{
												row["nu_lote"] = estalmo["nu_loteBaixa"].ToString();
											}

											row["qt_estoque"] = decimal.Parse(item["qt_estoque"].ToString().Trim());
											row["qt_produto"] = decimal.Parse(item["qt_produto"].ToString().Trim());
											row["qt_liberada"] = decimal.Parse(item["qt_aprovado"].ToString());
											row["qt_aprovado"] = decimal.Parse(item["qt_aprovado"].ToString());
											row["qt_atendida"] = decimal.Parse(estalmo["qt_estoque"].ToString());
											row["icoRemover"] = imageList.Images[1];
											qtAprovada -= decimal.Parse(estalmo["qt_estoque"].ToString());
											DtConferido.Rows.Add(row);
										}
									}
								}
							}

						}
					}

					// Commit and rebind happen after each requisitado row is processed, and the
					// grid is grouped by its Almoxarifado column.
					DtConferido.AcceptChanges();
					gridConferido.PrimaryGrid.DataSource = DtConferido;
					gridConferido.PrimaryGrid.AutoExpandSetGroup = true;
					gridConferido.PrimaryGrid.AddGroup(gridConferido.PrimaryGrid.Columns["Almoxarifado"]);
				}
			}
		}

		/// <summary>
		/// Defines the schema shared by the conferido grid and Gravar. The quantity columns have no
		/// type, so they hold strings, and callers parse them with decimal.Parse when summing.
		/// </summary>
		private void CriarDataTableItensConferidos()
		{
			DtConferido = new DataTable();

			DtConferido.Columns.Add(new DataColumn("nu_cnpj"));
			DtConferido.Columns.Add(new DataColumn("dt_ano"));
			DtConferido.Columns.Add(new DataColumn("sq_requisicao", typeof(int)));
			DtConferido.Columns.Add(new DataColumn("ds_observacao"));
			// The name differs only in case from the "nm_funcSolicitante" used by the row writers.
			// DataTable resolves column names case-insensitively when there is no case-only clash,
			// so both refer to this column.
			DtConferido.Columns.Add(new DataColumn("nm_funcsolicitante"));
			DtConferido.Columns.Add(new DataColumn("dt_requisicao", typeof(DateTime)));
			DtConferido.Columns.Add(new DataColumn("nm_setor"));
			DtConferido.Columns.Add(new DataColumn("sq_produto", typeof(int)));
			DtConferido.Columns.Add(new DataColumn("nm_produto"));
			DtConferido.Columns.Add(new DataColumn("sg_unidade"));

			DtConferido.Columns.Add(new DataColumn("sq_almoxarifado", typeof(int)));
			DtConferido.Columns.Add(new DataColumn("nm_almoxarifado"));
			DtConferido.Columns.Add(new DataColumn("nu_lote"));

			DtConferido.Columns.Add(new DataColumn("qt_liberada"));
			DtConferido.Columns.Add(new DataColumn("qt_aprovado"));
			DtConferido.Columns.Add(new DataColumn("qt_atendida"));
			DtConferido.Columns.Add(new DataColumn("qt_produto"));
			DtConferido.Columns.Add(new DataColumn("qt_estoque"));

			DtConferido.Columns.Add(new DataColumn("nr_lotes", typeof(int)));

			// Holds the remove icon image shown in each grid row.
			DtConferido.Columns.Add(new DataColumn("icoRemover", typeof(Bitmap)));
		}

		#endregion
	}
}
