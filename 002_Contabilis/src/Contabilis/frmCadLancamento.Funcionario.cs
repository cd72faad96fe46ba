/*
 * Drives the employee side of the entry form: choosing an employee and matricula loads the
 * employee, their saved entries, job positions (DtCargos) and entry items (DtEventos), then
 * branches on TipoAmbiente. The helper methods edit DtEventos through its DefaultView, call
 * AcceptChanges and rebind gridEventos. The salary-substitution helpers read DtCargos.Rows[0], so
 * they need DtCargos loaded with at least one row. The DSR helpers keep one row for event 77 whose
 * value follows the rows flagged fl_geraDSR. Other handlers clear fields, open the employee form
 * pre-filtered and tick every item.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using _ixvivex.Web;
using DevComponents.DotNetBar.Controls;
using FastReport;
using DevComponents.DotNetBar;

namespace Contabilis
{
	public partial class frmCadLancamento : Office2007Form
	{
		/// <summary>
		/// For each row flagged fl_substituirsalario, moves its value into the row whose event is
		/// the position's sq_eventoCargo and zeroes the flagged row. For example, a flagged row of
		/// 1500 and a position row of 2000 become 0 and 1500. An empty flag counts as false; any
		/// other text that is not a boolean makes Convert.ToBoolean throw. The indexes are
		/// positions in the sorted view, and only vl_itemLancamento changes, which is not a sort
		/// column.
		/// </summary>
		private void SubstituirEventoSalario()
		{
			Boolean flCalculoFixoSubstituto = false;

			for (int i = 0; i < DtEventos.DefaultView.Count; i++)
			{
				flCalculoFixoSubstituto = !String.IsNullOrEmpty(DtEventos.DefaultView[i]["fl_substituirsalario"].ToString()) ? Convert.ToBoolean(DtEventos.DefaultView[i]["fl_substituirsalario"].ToString()) : false;

				if (flCalculoFixoSubstituto)
				{
					for (int j = 0; j < DtEventos.DefaultView.Count; j++)
					{
						if (DtEventos.DefaultView[j]["sq_evento"].ToString().Equals(DtCargos.Rows[0]["sq_eventoCargo"].ToString()))
						{
							DtEventos.DefaultView[j]["vl_itemLancamento"] = DtEventos.DefaultView[i]["vl_itemLancamento"].ToString();
							DtEventos.DefaultView[i]["vl_itemLancamento"] = 0;
							break;
						}
					}
				}
			}
			DtEventos.AcceptChanges();
			gridEventos.DataSource = DtEventos;
		}

		/// <summary>
		/// Sums vl_itemlancamento of every row flagged fl_geraDSR; vlReferencia keeps the reference
		/// of the last flagged row. posDSR keeps the last row found with event 77.
		/// </summary>
		private void AdicionarDSR()
		{
			Boolean flGeraDSR = false;
			Decimal vlDSR = 0;
			Decimal vlCalculoDSR = 0;
			String vlReferencia = "";

			Boolean temDSR = false;
			Int32 posDSR = -1;

			for (int i = 0; i < DtEventos.DefaultView.Count; i++)
			{
				flGeraDSR = !String.IsNullOrEmpty(DtEventos.DefaultView[i]["fl_geraDSR"].ToString()) ? Convert.ToBoolean(DtEventos.DefaultView[i]["fl_geraDSR"].ToString()) : false;

				if (flGeraDSR)
				{
					vlCalculoDSR += Decimal.Parse(DtEventos.DefaultView[i]["vl_itemlancamento"].ToString());
					vlReferencia = DtEventos.DefaultView[i]["vl_referencia"].ToString();
				}

				if (DtEventos.DefaultView[i]["sq_evento"].ToString().Equals("77"))
				{
					temDSR = true;
					posDSR = i;
				}
			}

			// Divides the sum by the first day count and multiplies by the second, rounded to 2
			// places. For example, a sum of 300 with counts 25 and 5 gives 60.00. A first count of
			// 0 makes the decimal division throw.
			vlDSR = Decimal.Round(vlCalculoDSR / Funcoes.QtdeDiasMes(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), true) * Funcoes.QtdeDiasMes(int.Parse(frmPrincipal.anoReferencia), int.Parse(frmPrincipal.mesReferencia), false), 2);

			// A result of zero or less leaves any existing 77 row unchanged and adds none.
			if (vlDSR > 0)
			{
				if (!temDSR)
				{
					Hashtable htDSR = new Hashtable();
					htDSR["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htDSR["sq_evento"] = 77;

					// The event 77 definition is fetched for this company. If it is not found, no
					// row is added.
					DataTable DtDSR = EventoFinanceiro.Consultar(null, htDSR);

					if (DtDSR.Rows.Count > 0)
					{
						// The new row copies the definition's columns and is set up as a single
						// non-fixed instalment "1/1" with no start date.
						DataRow dr = DtEventos.NewRow();
						dr["sq_evento"] = DtDSR.Rows[0]["sq_evento"].ToString();
						dr["nm_evento"] = DtDSR.Rows[0]["nm_evento"].ToString();
						dr["vl_itemLancamento"] = vlDSR;
						dr["ds_formula"] = DtDSR.Rows[0]["ds_formula"].ToString();
						dr["tp_calculo"] = DtDSR.Rows[0]["tp_calculo"].ToString();
						dr["tp_natureza"] = DtDSR.Rows[0]["tp_natureza"].ToString();
						dr["fl_fixo"] = DtDSR.Rows[0]["fl_fixo"].ToString();
						dr["ds_eventoExcecao"] = DtDSR.Rows[0]["ds_eventoExcecao"].ToString();
						dr["cd_vinculo"] = DtDSR.Rows[0]["cd_vinculo"].ToString();
						dr["fl_substituirSalario"] = DtDSR.Rows[0]["fl_substituirSalario"].ToString();
						dr["fl_geraDSR"] = !String.IsNullOrEmpty(DtDSR.Rows[0]["fl_geraDSR"].ToString()) ? Convert.ToBoolean(DtDSR.Rows[0]["fl_geraDSR"].ToString()) : false;
						dr["vl_referencia"] = vlReferencia;
						dr["tp_evento"] = DtDSR.Rows[0]["tp_evento"].ToString();
						dr["dt_vigencia"] = DBNull.Value;
						dr["nu_parcelaAtual"] = 1;
						dr["qt_parcela"] = 1;
						dr["ds_parcela"] = "1/1";
						dr["fl_eventoFixo"] = false;
						dr["fl_protegido"] = DtDSR.Rows[0]["fl_protegido"].ToString();
						DtEventos.Rows.Add(dr);
					}
				}
				else
				{
					DtEventos.DefaultView[posDSR]["vl_itemlancamento"] = vlDSR;
				}
			}

			DtEventos.AcceptChanges();
			gridEventos.DataSource = DtEventos;
		}

		/// <summary>
		/// For the first row with event 75, replaces its value with provento minus desconto plus
		/// its current value. For example, 5000 - 1200 + 800 = 4600. mskProvento and mskDesconto
		/// must parse as numbers in the current culture.
		/// </summary>
		private void AdiantamentoFerias()
		{
			Double valorAdiantamentoFerias = 0;

			for (int i = 0; i < DtEventos.DefaultView.Count; i++)
			{
				if (DtEventos.DefaultView[i]["sq_evento"].ToString().Equals("75"))
				{
					valorAdiantamentoFerias = Double.Parse(DtEventos.DefaultView[i]["vl_itemLancamento"].ToString());
					DtEventos.DefaultView[i]["vl_itemLancamento"] = (Double.Parse(mskProvento.Text) - Double.Parse(mskDesconto.Text) + valorAdiantamentoFerias);
					break;
				}
			}

			DtEventos.AcceptChanges();
			gridEventos.DataSource = DtEventos;

			AjustarGridEventos();
		}

		/// <summary>
		/// The scan stops at the first row flagged fl_geraDSR. The 77 row is deleted only when no
		/// row has the flag, so in that case posDSR reflects the full scan.
		/// </summary>
		private void ExcluirEventoDSR()
		{
			Boolean flGeraDSR = false;
			Int32 posDSR = -1;
			for (int i = 0; i < DtEventos.DefaultView.Count; i++)
			{
				if (DtEventos.DefaultView[i]["sq_evento"].ToString().Equals("77"))
				{
					posDSR = i;
				}

				flGeraDSR = !String.IsNullOrEmpty(DtEventos.DefaultView[i]["fl_geraDSR"].ToString()) ? Convert.ToBoolean(DtEventos.DefaultView[i]["fl_geraDSR"].ToString()) : false;

				if (flGeraDSR)
				{
					break;
				}
			}

			if (!flGeraDSR && posDSR > -1)
			{
				DtEventos.DefaultView[posDSR].Delete();
				DtEventos.AcceptChanges();
				gridEventos.DataSource = DtEventos;

				// With no flagged rows, AdicionarDSR computes 0 and so adds nothing back; here it
				// only rebinds the grid.
				AdicionarDSR();
			}
		}

		/// <summary>
		/// Reverses SubstituirEventoSalario: each flagged row takes back the value of the row for
		/// the position's sq_eventoCargo. That row is then deleted from the view and removed by
		/// AcceptChanges.
		/// </summary>
		private void ExcluirEventoSalario()
		{
			Boolean flCalculoFixoSubstituto = false;

			for (int i = 0; i < DtEventos.DefaultView.Count; i++)
			{
				flCalculoFixoSubstituto = !String.IsNullOrEmpty(DtEventos.DefaultView[i]["fl_substituirsalario"].ToString()) ? Convert.ToBoolean(DtEventos.DefaultView[i]["fl_substituirsalario"].ToString()) : false;

				if (flCalculoFixoSubstituto)
				{
					for (int j = 0; j < DtEventos.DefaultView.Count; j++)
					{
						if (DtEventos.DefaultView[j]["sq_evento"].ToString().Equals(DtCargos.Rows[0]["sq_eventoCargo"].ToString()))
						{
							DtEventos.DefaultView[i]["vl_itemLancamento"] = DtEventos.DefaultView[j]["vl_itemLancamento"];
							DtEventos.DefaultView[j].Delete();
							break;
						}
					}
				}
			}
			DtEventos.AcceptChanges();
			gridEventos.DataSource = DtEventos;
		}

		/// <summary>
		/// Acts only when both date boxes hold text after the mask is removed. An unparsable date
		/// shows an error, focuses that box and returns without changes.
		/// </summary>
		private void IncluirEventoSalario(Int32 sqEvento, Boolean flSubstituto)
		{
			if ((!String.IsNullOrEmpty(txtDataInicio.Text.RemoveMask())) && (!String.IsNullOrEmpty(txtDataFim.Text.RemoveMask())))
			{
				DateTime dtInicio;
				if (!DateTime.TryParse(txtDataInicio.Text, out dtInicio))
				{
					MessageBox.Show("Data Início Inválida!", "Data Início", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtDataInicio.Focus();
					return;
				}
				else
				{
					DateTime dtFim;

					if (!DateTime.TryParse(txtDataFim.Text, out dtFim))
					{
						MessageBox.Show("Data Fim inválida!", "Data Fim", MessageBoxButtons.OK, MessageBoxIcon.Error);
						txtDataFim.Focus();
						return;
					}
				}

				// The position's event definition must exist, since Rows[0] on an empty result
				// throws. The new row carries the position's vl_salario, and its reference is the
				// whole days between the dates; for example, start day 1 and end day 16 give 15.
				if (flSubstituto)
				{
					Hashtable htEventoFinanceiro = new Hashtable();
					htEventoFinanceiro["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htEventoFinanceiro["sq_evento"] = DtCargos.Rows[0]["sq_eventoCargo"].ToString();
					DataTable DtEventosFinanceiros = EventoFinanceiro.Consultar(null, htEventoFinanceiro);


					TimeSpan dias = (Convert.ToDateTime(txtDataFim.Text) - Convert.ToDateTime(txtDataInicio.Text));
					DataRow dr = DtEventos.NewRow();
					dr["sq_evento"] = DtEventosFinanceiros.Rows[0]["sq_evento"].ToString();
					dr["nm_evento"] = DtEventosFinanceiros.Rows[0]["nm_evento"].ToString();
					dr["vl_itemLancamento"] = DtCargos.Rows[0]["vl_salario"].ToString();
					dr["dt_vigencia"] = DBNull.Value;
					dr["vl_referencia"] = dias.Days;
					dr["qt_parcela"] = 1;
					dr["nu_parcelaAtual"] = 1;
					dr["ds_parcela"] = DBNull.Value;
					dr["fl_eventoFixo"] = false;
					dr["fl_protegido"] = DtEventosFinanceiros.Rows[0]["fl_protegido"].ToString();
					dr["tp_evento"] = DtEventosFinanceiros.Rows[0]["tp_evento"].ToString();
					DtEventos.Rows.Add(dr);

					DtEventos.AcceptChanges();
					gridEventos.DataSource = DtEventos;
				}
			}
		}

		private void btnLancar_Click(Object sender, EventArgs e)
		{
			AdicionarItem();
		}

		private void dlFuncionario_AfterLoadedValueMember(Object sender, EventArgs e)
		{
			// Clears the form, the events and DtAnoMesFerias before loading, so nothing from the
			// previous employee remains.
			LimparDados();
			LimparDadosEventos();
			DtAnoMesFerias = "";
			Boolean flMatricula = false;
			// Loading runs only when a matricula is selected; otherwise the employee lookup is
			// made editable again.
			if (dlMatricula.SelectedValue.Trim().Length > 0)
			{
				AtivarCampos(true);
				txtDataAdmissao.Text = string.Empty;
				// The admission date comes from the first available source, in order: employee
				// lookup, then matricula lookup, then the grid.
				if (dlFuncionario.ReturnTable.Rows.Count > 0)
				{
					txtDataAdmissao.Text = dlFuncionario.ReturnTable.Rows[0]["dt_admissao"].ToString();
				}
				else if (dlMatricula.ReturnTable.Rows.Count > 0)
				{
					txtDataAdmissao.Text = dlMatricula.ReturnTable.Rows[0]["dt_admissao"].ToString();
				}
				else
				{
					txtDataAdmissao.Text = setCampoByGrid("dt_admissao");
				}

				Hashtable htFuncionario = new Hashtable();
				htFuncionario["nu_cnpj"] = frmPrincipal.nu_cnpj;
				htFuncionario["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
				htFuncionario["dt_ano"] = frmPrincipal.anoReferencia;
				htFuncionario["dt_anoMes"] = frmPrincipal.anoMesReferencia;

				ProgressBox.Instance.Show("Carregando dados ", 0, 2);
				ProgressBox.Instance.Detail = "Obtendo dados do funcionário";

				DataTable dtFuncionarios = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, htFuncionario);

				ProgressBox.Instance.Value = 1;

				try
				{
					// Single quotes in the matricula are doubled so the Select filter stays valid.
					// If no row matches, indexing [0] throws, and the catch passes the exception
					// to Funcoes.TratarExcecao.
					flMatricula = Boolean.Parse(dtFuncionarios.Select("nu_matricula = '" + dlMatricula.SelectedValue.Replace("'", "''") + "'")[0]["fl_gerarLancamento"].ToString());

					Hashtable htLancamento = new Hashtable();
					htLancamento["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htLancamento["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
					htLancamento["nu_matricula"] = dlMatricula.SelectedValue;
					String anoLancamento = frmPrincipal.anoReferencia;
					String anoMesLancamento = frmPrincipal.anoMesReferencia;
					// When an entry code is already in mskCodigo, the query is narrowed to that
					// sq_lancamento, and its year and month are read from the grid.
					if (!mskCodigo.Text.Equals(""))
					{
						htLancamento["sq_lancamento"] = int.Parse(mskCodigo.Text);
						anoLancamento = setCampoByGrid("dt_ano");
						anoMesLancamento = setCampoByGrid("dt_anoMes");
					}
					htLancamento["dt_ano"] = anoLancamento;
					htLancamento["dt_anoMes"] = anoMesLancamento;

					ProgressBox.Instance.Detail = "Obtendo dados da folha";

					DataTable dtLancamento = _ixvivex.ContabilisBusinessRules.Lancamento.ConsultarCompleto(null, htLancamento);

					// Sorting the DefaultView does not reorder dtLancamento.Rows, so the Rows
					// indexes used below follow the query's order.
					dtLancamento.DefaultView.Sort = "tp_lancamento asc";

					ProgressBox.Instance.Value = 2;

					if (dtLancamento.Rows.Count > 0)
					{
						flGerarAdiantamento = Boolean.Parse(dtLancamento.Rows[0]["fl_gerarAdiantamento"].ToString());

						dlMatricula.SelectedValue = dtLancamento.Rows[0]["nu_matricula"].ToString();
						txtDataAdmissao.Text = dtLancamento.Rows[0]["dt_admissao"].ToString();
						String apelidoLancamento = dtLancamento.Rows[0]["ds_apelido"].ToString();
						dtAnoMesContabilFerias = dtLancamento.Rows[0]["dt_anoMesContabil"].ToString();

						fl_regimeProprio = (dtLancamento.Rows[0]["fl_regimeProprio"] != null && dtLancamento.Rows[0]["fl_regimeProprio"] != DBNull.Value) ? Boolean.Parse(dtLancamento.Rows[0]["fl_regimeProprio"].ToString()) : false;

						// When a code is already present, the entry loads without asking. The
						// Yes/No question is shown only when mskCodigo is empty.
						if (!mskCodigo.Text.Equals("") || MessageBox.Show("Carregar Lançamento(s) do funcionário?", "Lançamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
						{
							CarregarComboTipoLancamento(true, flMatricula, dtLancamento.Rows[0]["tp_lancamento"].ToString());

							CarregarComboFolhaDestino();
							String retorno = "";

							// With no code, frmEscolhaLancamento lets the user pick an entry;
							// retorno keeps the chosen sq_lancamento and stays "" if the dialog is
							// not confirmed.
							if (mskCodigo.Text.Equals("") && dtLancamento.Rows.Count > 0)
							{
								frmEscolhaLancamento frmEscolha = new frmEscolhaLancamento();
								frmEscolha.nuCpfFuncionario = dlFuncionario.SelectedValue.RemoveMask();
								frmEscolha.nuMatricula = dlMatricula.SelectedValue;
								if (frmEscolha.ShowDialog().Equals(DialogResult.OK))
								{
									retorno = frmEscolha.DtLancamentos.Rows[frmEscolha.IndexGrid]["sq_lancamento"].ToString();
									frmEscolha.Dispose();
								}
							}

							Preparar(2);

							_ixvivex.ContabilisBusinessRules.Funcionario daFuncionario = new _ixvivex.ContabilisBusinessRules.Funcionario();
							daFuncionario.NuCnpj = frmPrincipal.nu_cnpj;
							daFuncionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
							daFuncionario.NuMatricula = dlMatricula.SelectedValue;

							// When a code was given, the query was filtered to that entry, so
							// index 0 is used.
							Int32 indexLancamento = mskCodigo.Text.Equals("") && dtLancamento.Rows.Count > 0 ? getIndexByLancamento(dtLancamento, retorno) : 0;

							htLancamento["dt_ano"] = dtLancamento.Rows[indexLancamento]["dt_ano"].ToString();
							anoLancamento = dtLancamento.Rows[indexLancamento]["dt_ano"].ToString();
							htLancamento["dt_anoMes"] = dtLancamento.Rows[indexLancamento]["dt_anoMes"].ToString();
							anoMesLancamento = dtLancamento.Rows[indexLancamento]["dt_anoMes"].ToString();
							mskCodigo.Text = dtLancamento.Rows[indexLancamento]["sq_lancamento"].ToString();
							txtDataInicio.Text = dtLancamento.Rows[indexLancamento]["dt_inicio"].ToString();
							txtDataFim.Text = dtLancamento.Rows[indexLancamento]["dt_fim"].ToString();
							txtObservacaoCC.Text = dtLancamento.Rows[indexLancamento]["ds_observacao"].ToString();
							dtAnoMesContabilFerias = dtLancamento.Rows[indexLancamento]["dt_anoMesContabil"].ToString();
							// Verificar se foi gerado pagamento
							MostrarPagamento(dtLancamento.Rows[indexLancamento]["dt_pagamento"].ToString() != "" ? true : false);

							txtDataPagamento.Text = dtLancamento.Rows[indexLancamento]["dt_pagamento"].ToString();

							// Setting a combo to the value it already holds does not count as a
							// change. So the code passes through "00" around RemoverEvento and
							// AdicionarEvento, then sets the entry's type.
							if (frmPrincipal.MesEncerrado && frmPrincipal.Exclusivo)
							{
								cbbTipoLancamento.SelectedValue = "00";
								RemoverEvento();
								cbbTipoLancamento.SelectedValue = dtLancamento.Rows[indexLancamento]["tp_lancamento"].ToString();
								AdicionarEvento();
							}
							else
							{
								if (!(cbbTipoLancamento.SelectedValue != null && cbbTipoLancamento.SelectedValue.ToString() == dtLancamento.Rows[indexLancamento]["tp_lancamento"].ToString()))
									cbbTipoLancamento.SelectedValue = dtLancamento.Rows[indexLancamento]["tp_lancamento"].ToString();
								else
								{
									RemoverEvento();
									cbbTipoLancamento.SelectedValue = "00";
									AdicionarEvento();
									cbbTipoLancamento.SelectedValue = dtLancamento.Rows[indexLancamento]["tp_lancamento"].ToString();
								}
							}

							ProgressBox.Instance.Show("Carregando dados ", 0, 3);
							ProgressBox.Instance.Detail = "Obtendo cargos";

							DtCargos = daFuncionario.getCargoFuncionarioCompleto();

							ProgressBox.Instance.Value = 1;

							gridCargos.DataSource = DtCargos;


							_ixvivex.ContabilisBusinessRules.Lancamento daLancamento = new _ixvivex.ContabilisBusinessRules.Lancamento();
							daLancamento.NuCnpj = frmPrincipal.nu_cnpj;
							daLancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
							daLancamento.NuMatricula = dlMatricula.SelectedValue;
							daLancamento.DtAno = anoLancamento;
							daLancamento.SqLancamento = int.Parse(mskCodigo.Text);

							// Key order: company, year, CPF, matricula, entry number.
							docGrid.Keys = new object[] { daLancamento.NuCnpj, daLancamento.DtAno, daLancamento.NuCpffunc, daLancamento.NuMatricula, daLancamento.SqLancamento };

							ProgressBox.Instance.Detail = "Obtendo os itens do lançamento";

							DtEventos = daLancamento.ConsultarItemlancamentoCompleto();
							// The helper methods above walk DtEventos by view index in this order:
							// event type descending, then event number.
							DtEventos.DefaultView.Sort = " tp_evento desc, sq_evento asc";

							tsbRecalcular.Enabled = true;

							if (TipoAmbiente == TipoAmbienteEnum.Ferias)
							{
								tsbRecalcular.Enabled = true;
								DtAnoMesFerias = dtLancamento.Rows[indexLancamento]["dt_anoMes"].ToString();
								CarregarDadosLancamentoFerias(daFuncionario, dtLancamento.Rows[indexLancamento]["dt_inicioFerias"].ToString(), dtLancamento.Rows[indexLancamento]["dt_fimFerias"].ToString(),
									dtLancamento.Rows[indexLancamento]["qt_diasAbono"].ToString(), dtLancamento.Rows[indexLancamento]["qt_diasDireito"].ToString(),
									dtLancamento.Rows[indexLancamento]["qt_diasGozo"].ToString(), dtLancamento.Rows[indexLancamento]["qt_feriasGozadaImp"].ToString(), dtLancamento.Rows[indexLancamento]["sq_lancamento"].ToString(),
									dtLancamento.Rows[indexLancamento]["dt_ano"].ToString());

								// When early processing is on and the entry's month equals the
								// reference month, the fields are enabled and then set read-only.
								if (frmPrincipal.flAntenciparFerias && DtAnoMesFerias == frmPrincipal.anoMesReferencia)
								{
									AtivarCampos(true);
									AtivaSomenteLeitura(true);
								}
							}
							if (TipoAmbiente == TipoAmbienteEnum.DecimoTerceiroFolha || TipoAmbiente == TipoAmbienteEnum.DecimoTerceiroRescisao || TipoAmbiente == TipoAmbienteEnum.DecimoTerceiroContraCheque)
							{
								tsbRecalcular.Enabled = false;
								CarregarDadosLancamento13();
								// An empty remuneration stays empty. Otherwise it is formatted as
								// currency in the current culture, and any "R$ " prefix is
								// stripped.
								txtValorRemuneracao13.Text = !dtLancamento.Rows[indexLancamento]["vl_remuneracaoRescisao"].ToString().Equals("") ? Double.Parse(dtLancamento.Rows[indexLancamento]["vl_remuneracaoRescisao"].ToString()).ToString("C2").Replace("R$ ", "") : "";
							}

							if (TipoAmbiente == TipoAmbienteEnum.AdiantamentoQuizenal || TipoAmbiente == TipoAmbienteEnum.AdiantamentoSalarial || TipoAmbiente == TipoAmbienteEnum.AdiantamentoDecimoTerceiro)
							{
								tsbRecalcular.Enabled = false;
								// dt_anoMesAdiantamento is read as four year characters followed
								// by two month characters. The month is 1-based, so "03" selects
								// index 2.
								cbbAno.Text = dtLancamento.Rows[indexLancamento]["dt_anoMesAdiantamento"].ToString().Substring(0, 4);
								CarregarComboMes();
								cbbMes.SelectedIndex = int.Parse(dtLancamento.Rows[indexLancamento]["dt_anoMesAdiantamento"].ToString().Substring(4, 2)) - 1;
							}

							if (TipoAmbiente == TipoAmbienteEnum.AdiantamentoRescisorio)
							{
								tsbRecalcular.Enabled = false;
							}

							if (TipoAmbiente == TipoAmbienteEnum.Rescisao)
							{

								RemoverEvento();

								chkCalcularImpProporcionais.Checked = !dtLancamento.Rows[indexLancamento]["fl_calcularImpProporcionais"].ToString().Equals("") ? Boolean.Parse(dtLancamento.Rows[indexLancamento]["fl_calcularImpProporcionais"].ToString()) : false;
								dlRescisao.SelectedValue = dtLancamento.Rows[indexLancamento]["sq_tipoRescisao"].ToString();
								dlRescisao.SelectedText = dtLancamento.Rows[indexLancamento]["ds_tipoRescisao"].ToString();
								// Empty absence counts default to 0.
								nudDiasFaltaPerAquisitivo.Value = dtLancamento.Rows[indexLancamento]["qt_faltasPerAquisitivo"].ToString().Equals("") ? 0 : int.Parse(dtLancamento.Rows[indexLancamento]["qt_faltasPerAquisitivo"].ToString());
								nudDiasFaltaVencidas.Value = dtLancamento.Rows[indexLancamento]["qt_faltasPerVencido"].ToString().Equals("") ? 0 : int.Parse(dtLancamento.Rows[indexLancamento]["qt_faltasPerVencido"].ToString());
								txtValorRemuneracaoRescisao.Text = !dtLancamento.Rows[indexLancamento]["vl_remuneracaoRescisao"].ToString().Equals("") ? Double.Parse(dtLancamento.Rows[indexLancamento]["vl_remuneracaoRescisao"].ToString()).ToString("C2").Replace("R$ ", "") : "";

								AdicionarEvento();
							}

							ProgressBox.Instance.Value = 2;

							ProgressBox.Instance.Detail = "Obtendo outros dados";
							VerficarFeriasVinculada();

							ProgressBox.Instance.Value = 3;
							gridEventos.DataSource = DtEventos;
							AjustarGridEventos();
						}
						else
						{
							CarregarComboTipoLancamento(false, flMatricula, "");
							CarregarComboFolhaDestino();
							cbbTipoLancamento.DroppedDown = true;
						}
					}
					else
					{
						// No saved entry exists: the employee is queried for the reference year
						// and month. sq_lancamento is removed so the query is not narrowed to one
						// code.
						htLancamento["dt_ano"] = frmPrincipal.anoReferencia;
						htLancamento["nu_matricula"] = dlMatricula.SelectedValue;
						htLancamento["dt_anoMes"] = frmPrincipal.anoMesReferencia;
						htLancamento.Remove("sq_lancamento");

						ProgressBox.Instance.Show("Carregando dados ", 0, 3);
						ProgressBox.Instance.Detail = "Obtendo dados do funcionário";

						DataTable dtFuncionarioCarga = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(null, htLancamento);
						ProgressBox.Instance.Value = 1;

						if (dtFuncionarioCarga.Rows.Count > 0)
						{
							_ixvivex.ContabilisBusinessRules.Funcionario daFuncionario = new _ixvivex.ContabilisBusinessRules.Funcionario();
							daFuncionario.NuCnpj = frmPrincipal.nu_cnpj;
							daFuncionario.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
							daFuncionario.NuMatricula = dlMatricula.SelectedValue;

							DtCargos = daFuncionario.getCargoFuncionarioCompleto();
							gridCargos.DataSource = DtCargos;

							dlMatricula.SelectedValue = dtFuncionarioCarga.Rows[0]["nu_matricula"].ToString();
							String apelidoLancamento = dtFuncionarioCarga.Rows[0]["ds_apelido"].ToString();

							fl_regimeProprio = (dtFuncionarioCarga.Rows[0]["fl_regimeProprio"] != null && dtFuncionarioCarga.Rows[0]["fl_regimeProprio"] != DBNull.Value) ? Boolean.Parse(dtFuncionarioCarga.Rows[0]["fl_regimeProprio"].ToString()) : false;
							flMatricula = Boolean.Parse(dtFuncionarioCarga.Rows[0]["fl_gerarLancamento"].ToString());

							ProgressBox.Instance.Detail = "Obtendo os tipos de lançamento";

							CarregarComboTipoLancamento(false, flMatricula, "");

							ProgressBox.Instance.Value = 2;

							ProgressBox.Instance.Detail = "Obtendo as folhas destinos";

							CarregarComboFolhaDestino();

							ProgressBox.Instance.Value = 3;

							// The type-change handler is called directly to apply the type first
							// loaded into the combo.
							cbbTipoLancamento_SelectedValueChanged(this, null);
						}
						else if (dtFuncionarioCarga.Rows.Count == 0)
						{
							MessageBox.Show("Funcionário não encontrado ou inativo!", "Funcionário", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}

					ExibirDadosINSS_IRRF();

					// Both lookups are locked only when the loading above completes. After an
					// exception they stay editable.
					dlFuncionario.ReadOnlyAll = true;
					dlMatricula.ReadOnlyAll = true;
				}
				catch (Exception ex)
				{
					Funcoes.TratarExcecao(ex);
				}
			}
			else
			{
				dlFuncionario.ReadOnlyAll = false;
			}

			// Runs on every path, including when no matricula is selected or an exception was
			// handled.
			AjustarGridEventos();
		}

		private void dlEvento_AfterLoadedValueMember(Object sender, EventArgs e)
		{
			// Reuses the event text handler to fill the event fields from the loaded value.
			mskEvento_TextChanged(null, new EventArgs());
		}

		private void dlEvento_AfterCleanValueMember(Object sender, EventArgs e)
		{
			// Clears the formula, value, type and reference boxes together when the event lookup
			// is emptied.
			txtFormula.Text = "";

			txtValor.Text = "";

			txtTipoEvento.Text = "";
			mskRefItem.Text = "";
		}

		private void dlFuncionario_AfterCleanValueMember(Object sender, EventArgs e)
		{
			// Unbinds the position, destination, type and event controls, then recalculates the
			// totals.
			gridCargos.DataSource = null;
			cbbFolhaDestinoLancamento.DataSource = null;
			cbbTipoLancamento.DataSource = null;
			gridEventos.DataSource = null;

			CalcularProventoDesconto();
		}

		private void dlEvento_ValueChanged(Object sender, EventArgs e)
		{
			// Passes null sender and args, so mskEvento_TextChanged must not depend on either.
			mskEvento_TextChanged(null, null);
		}

		private void tsbFuncionario_Click(object sender, EventArgs e)
		{
			// Closes any open frmCadFuncionarioRH child and remembers its location. The new form
			// reuses that location only when both coordinates are nonzero.
			Point point = new Point(0, 0);

			foreach (Form form in MdiParent.MdiChildren)
			{
				if (form.Name == "frmCadFuncionarioRH")
				{
					point = form.Location;
					form.Tag = "Close";
					form.Close();

					break;
				}
			}

			frmCadFuncionarioRH frm = new frmCadFuncionarioRH();
			frmPrincipal.formulario.Show(frm);

			if (point.X != 0 && point.Y != 0)
				frm.Location = point;

			// The external hooks run in order: cancel, open the query, set the matricula and CPF,
			// then search. The CPF and matricula must be set before the search. A single match is
			// returned automatically.
			frm.btnCancelarExterno(this, null);
			frm.btnConsultarExterno(this, null);
			frm.nuMatriculaBusca = dlMatricula.SelectedValue;
			frm.nuCpfFuncBusca = dlFuncionario.SelectedValue.RemoveMask();
			frm.btnBuscarExterno(this, null);

			if (frm.DtConsultaExterna.Rows.Count == 1)
				frm.btnRetornarExterno(this, null);
		}

		private void chkTodosItens_Click(object sender, EventArgs e)
		{
			if (DtEventos != null)
			{
				// Adds the chkItem column the first time, defaulting to false, then sets every row
				// to the checkbox state. Nothing happens when DtEventos is null.
				if (!DtEventos.Columns.Contains("chkItem"))
				{
					DataColumn dataColumn = new DataColumn("chkItem", typeof(Boolean));
					dataColumn.DefaultValue = false;

					DtEventos.Columns.Add(dataColumn);
				}

				foreach (DataRow dr in DtEventos.Rows)
				{
					dr["chkItem"] = chkTodosItens.Checked;
				}
			}
		}
	}
}
