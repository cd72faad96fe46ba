/*
 * Code behind the payroll entry form: closing confirmation, saving and deleting an entry,
 * searching entries, and loading a found entry back into the form. Gravar builds a Lancamento from
 * the controls and inserts it when Estado is 1 or updates it when Estado is 2. TipoAmbiente then
 * picks the follow-up calls: formula recalculation, fixed-event reprocessing for folha "01" and
 * "02", 13th proportion generation, or automatic entry generation. btnBuscar_Click fills
 * DtConsulta, and btnRetornar_Click and setCampoByGrid then read the grid's current row from it,
 * so a search has to run before an entry can be loaded. DtEventos, DtLancamentos and DtCargos are
 * form-level tables shared by the grids and these methods.
 */
using System;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Report;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Web;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Utils;
using System.Security.Cryptography;

namespace Contabilis
{
	public partial class frmCadLancamento : DevComponents.DotNetBar.Office2007Form
	{
		#region Metodos

		/// <summary>
		/// Decides whether the form may close. It cancels first and re-allows closing only in the
		/// listed cases. With no Tag, Estado 1 or 2 asks a yes/no question and closes only on Yes,
		/// and Estado 3 to 6 close without asking. Any other Estado keeps the form open. A Tag
		/// whose text is "Close" skips every prompt.
		/// </summary>
		private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel starts as true, so any Tag/Estado combination not handled below leaves the
			// form open.
			e.Cancel = true;

			if (Tag == null)
			{
				if (Estado == 1)
				{
					if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						e.Cancel = false;
				}

				if (Estado == 2)
				{
					if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						e.Cancel = false;
				}

				if (Estado == 5 || Estado == 6 || Estado == 4
					|| Estado == 3)
				{
					e.Cancel = false;
				}
			}
			else if (Tag != null && Tag.ToString() == "Close")
			{
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Saves the entry. For entry type "02" it refuses when tsbExcluirFerias is hidden and both
		/// frmPrincipal.flTercoFeriasNaFolhaMensal and flGerarAdiantamento are false. Otherwise it
		/// fills a Lancamento, writes it according to Estado and runs follow-up processing chosen
		/// by TipoAmbiente. If Estado is neither 1 nor 2, the object is built but never written,
		/// though docGrid.Keys is still rebound.
		/// </summary>
		private void Gravar()
		{
			//Caso a Folha de Ferias nao esteja ativa nem o flag de gerar terco na folha mensal esta ativo, nao permite a gravacao do 
			//lancamento, unica exceção são os lançamentos gerados automaticamentidos
			if (cbbTipoLancamento.SelectedValue.ToString().Equals("02") && tsbExcluirFerias.Visible.Equals(false)
				&& frmPrincipal.flTercoFeriasNaFolhaMensal.Equals(false) && flGerarAdiantamento.Equals(false))
			{
				// Only a message is shown; nothing is written and docGrid keys are left as they
				// were.
				MessageBox.Show("Não é possível Gravar este lancamento!", "Informação",
					   MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else 
			{
				#region Gravando Lancamento

				Lancamento objLancamento = new Lancamento();
				objLancamento.NuCnpj = frmPrincipal.nu_cnpj;
				objLancamento.DtAno = frmPrincipal.anoReferencia;

				// TipoAmbiente 2 takes the month and accounting month from form fields, and the
				// year from the first four characters of DtAnoMesFerias. A value shorter than four
				// characters makes Substring throw before anything is saved.
				if (TipoAmbiente == 2)
				{
					objLancamento.DtAnomes = this.DtAnoMesFerias;
					//Quando eh folha de ferias, o ano eh obtido a apartir do dt_anomes
					objLancamento.DtAno = this.DtAnoMesFerias.Substring(0, 4);
					objLancamento.DtAnomescontabil = this.dtAnoMesContabilFerias;
				}
				else
				{
					objLancamento.DtAnomes = frmPrincipal.anoMesReferencia;
					objLancamento.DtAnomescontabil = frmPrincipal.anoMesReferencia;
				}

				objLancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
				objLancamento.NuMatricula = dlMatricula.SelectedValue;
				objLancamento.TpLancamento = cbbFolhaDestinoLancamento.SelectedValue.ToString();
				// DateTime.Parse uses the current culture and throws on empty or invalid text,
				// which aborts the save before any database call.
				objLancamento.DtInicio = DateTime.Parse(txtDataInicio.Text);
				objLancamento.DtFim = DateTime.Parse(txtDataFim.Text);
				objLancamento.ItemLancamento = DtEventos;
				objLancamento.DsObservacao = txtObservacaoCC.Text;

				// Empty maternity salary text is stored as 0, and non-empty text must parse as a
				// double. ExibirSalarioMaternidade sets the text to "0" when it hides the field.
				if (!String.IsNullOrEmpty(txtSalarioMaternidade.Text))
					objLancamento.VlRemuneracaolicencamaternidade = Double.Parse(txtSalarioMaternidade.Text);
				else
					objLancamento.VlRemuneracaolicencamaternidade = 0;
					
				//Data Adiantamento
				if (TipoAmbiente == 6 || TipoAmbiente == 8 ||
					TipoAmbiente == 9)
				{
					// The advance month is the cbbAno text followed by the 1-based position of the
					// selected cbbMes item, padded with width 2. The result therefore depends on
					// the combo's item order.
					objLancamento.DtAnomesadiantamento = cbbAno.Text + Funcoes.preencherZerosAEsquerda((cbbMes.SelectedIndex + 1).ToString(), 2);
				}

				if (TipoAmbiente == 19)
				{
					objLancamento.DtAnomesadiantamento = frmPrincipal.anoMesReferencia;
				}

				// TipoAmbiente 7 fills the rescission fields. The rescission type, notice date and
				// remuneration are set only when a value is present, otherwise Lancamento keeps
				// its own defaults.
				if (TipoAmbiente == 7)
				{
					if (!((dlRescisao.SelectedValue).Equals("")))
					{
						objLancamento.SqTiporescisao = Int32.Parse(dlRescisao.SelectedValue);
					}
					
					objLancamento.FlCalcularimpproporcionais =(chkCalcularImpProporcionais.Checked);
					objLancamento.QtFaltasperaquisitivo = Int32.Parse(nudDiasFaltaPerAquisitivo.Value.ToString());
					objLancamento.QtFaltaspervencido = Int32.Parse(nudDiasFaltaVencidas.Value.ToString());

					if (dtAvisoPrevio.HasValue)
					{
						objLancamento.DtAvisoprevio = dtAvisoPrevio;
					}

					if (!(txtValorRemuneracaoRescisao.Text).Equals(""))
					{
						objLancamento.VlRemuneracaorescisao = Double.Parse(txtValorRemuneracaoRescisao.Text);
					}
				}

				// Types 4, 5 and 12 use the reference year followed by "13" as the SEFIP month.
				// Type 2 uses the start date's year and month. Every other type uses the reference
				// month.
				if (TipoAmbiente == 4 || TipoAmbiente == 5 
					|| TipoAmbiente == 12)
				{
					objLancamento.DtAnomessefip = frmPrincipal.anoReferencia + "13";
					if (!(txtValorRemuneracao13.Text).Equals(""))
					{
						objLancamento.VlRemuneracaorescisao = Double.Parse(txtValorRemuneracao13.Text);
					}
				}
				else if (TipoAmbiente == 2)
				{
					objLancamento.DtAnomessefip = DateTime.Parse(txtDataInicio.Text).Year.ToString()
					+ Funcoes.preencherZerosAEsquerda(DateTime.Parse(txtDataInicio.Text).Month.ToString(),2);
				}
				else
				{
					objLancamento.DtAnomessefip = frmPrincipal.anoMesReferencia;
				}

				// The follow-up calls run only after Inserir, so the stored entry already exists
				// when they process it. SqLancamento is read from the object after the insert.
				if (Estado == 1)
				{
					objLancamento.Inserir();

					//inserção dos eventos fixos 13 e rescisao
					if (TipoAmbiente == 3 || TipoAmbiente == 11 ||
						TipoAmbiente == 16 || TipoAmbiente == 17
						|| TipoAmbiente == 20 || TipoAmbiente == 21
						|| TipoAmbiente == 7 || TipoAmbiente == 14
						|| TipoAmbiente == 6 || TipoAmbiente == 19)
					{
						// Types 3, 11, 16, 17, 20 and 21 first recalculate formula events for this
						// entry. htParam is then replaced with a new table, so sq_lancamento and
						// the folha from the first call do not carry into ProcessarFixos.
						Hashtable htParam = new Hashtable();
						if (TipoAmbiente == 3 || TipoAmbiente == 11
							|| TipoAmbiente == 16 || TipoAmbiente == 17
							|| TipoAmbiente == 20 || TipoAmbiente == 21)
						{
							htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
							htParam["dt_ano"] = frmPrincipal.anoReferencia;
							htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
							htParam["nu_matricula"] = objLancamento.NuMatricula;
							htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
							htParam["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
							htParam["tp_lancamento"] = cbbFolhaDestinoLancamento.SelectedValue.ToString();
							htParam["sq_lancamento"] = objLancamento.SqLancamento;

							Lancamento.RecalcularEventosFormula(htParam);
						}

						htParam = new Hashtable();

						htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
						htParam["dt_ano"] = frmPrincipal.anoReferencia;
						htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
						htParam["nu_matricula"] = objLancamento.NuMatricula;
						htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
						htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
						htParam["tp_lancamento"] = "01";

						// Fixed events are reprocessed for folha "01" on the reference month, then
						// for folha "02". Only dt_anoMes and tp_lancamento change between the
						// calls because the same table is reused. If DtAnoMesFerias is empty, the
						// "02" pass runs only when PossuiFolhaFerias returns true; otherwise it
						// always runs.
						Lancamento.ProcessarFixos(htParam);

						if (DtAnoMesFerias == "")
						{
							if (PossuiFolhaFerias())
							{
								htParam["dt_anoMes"] = DtAnoMesFerias;
								htParam["tp_lancamento"] = "02";

								Lancamento.ProcessarFixos(htParam);
							}
						}
						else
						{
							htParam["dt_anoMes"] = DtAnoMesFerias;
							htParam["tp_lancamento"] = "02";

							Lancamento.ProcessarFixos(htParam);
						}
					}
					else if (TipoAmbiente == 5 || TipoAmbiente == 12)
					{
						// Hashtable keys are case-sensitive by default, so the callee receives
						// "nu_cpfFunc" and "dt_anomes" spelled exactly as here, which differs from
						// the casing used in the other calls.
						Hashtable htParam = new Hashtable();
						htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
						htParam["dt_ano"] = frmPrincipal.anoReferencia;
						htParam["nu_cpfFunc"] = objLancamento.NuCpffunc;
						htParam["nu_matricula"] = objLancamento.NuMatricula;
						htParam["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
						htParam["dt_anomes"] = frmPrincipal.anoMesReferencia;
						htParam["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;

						Lancamento.GerarProporcao13(htParam);
					}
				}

				#endregion

				#region Alterando Lancamento

				else if (Estado == 2)
				{
					// Int32.Parse throws on an empty or non-numeric code, so an update needs the
					// code field filled.
					objLancamento.SqLancamento = Int32.Parse(mskCodigo.Text);

					// When frmPrincipal.Exclusivo is true, the update runs with no follow-up
					// processing at all.
					if (!frmPrincipal.Exclusivo)
					{
						// PossuiAlteracaoCritica is evaluated before the TipoAmbiente test, so it
						// is called on every non-exclusive update, including those that end in the
						// else branch.
						if (PossuiAlteracaoCritica() && (TipoAmbiente == 1 || TipoAmbiente == 2 ||
							   TipoAmbiente == 99 || TipoAmbiente == 94
							   || TipoAmbiente == 98 || TipoAmbiente == 90))
						{
							// The update happens before the wait display and outside the try, so
							// an exception from AtualizarCompleto is not caught here and reaches
							// the caller.
							objLancamento.AtualizarCompleto();

							// The wait display is turned off in finally, so it closes even when
							// generation fails. A failure is reported by message only, and the
							// update already written stays.
							MostraEspera mostra = new MostraEspera();
							mostra.Executar(true);

							try
							{
								// For types 1 and 2, folha "02" is processed first and the same
								// table is then reused for folha "01" on the reference month. Type
								// 1 adds dt_inicio and dt_fim as raw control text, and these stay
								// in the table for the "01" call.
								if (TipoAmbiente == 1 || TipoAmbiente == 2)
								{
									Hashtable htParam = new Hashtable();
									htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
									htParam["dt_ano"] = frmPrincipal.anoReferencia;
									htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
									htParam["nu_matricula"] = objLancamento.NuMatricula;
									htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
									htParam["tp_lancamento"] = "02";

									if (DtAnoMesFerias == "")
									{
										if (PossuiFolhaFerias())
										{
											htParam["dt_anoMes"] = DtAnoMesFerias;

											Lancamento.ProcessarFixos(htParam);
										}

									}
									else
									{
										htParam["dt_anoMes"] = DtAnoMesFerias;

										Lancamento.ProcessarFixos(htParam);
									}

									if (TipoAmbiente == 1)
									{
										htParam["dt_inicio"] = txtDataInicio.Text;
										htParam["dt_fim"] = txtDataFim.Text;
									}

									htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
									htParam["tp_lancamento"] = "01";

									Lancamento.ProcessarFixos(htParam);
								}
								else if (TipoAmbiente == 99 || TipoAmbiente == 94
									|| TipoAmbiente == 98 || TipoAmbiente == 90)
								{
									// GerarLancamento receives sq_lancamento as the code text
									// rather than a number, and the folha type from
									// cbbTipoLancamento.
									Hashtable htParam = new Hashtable();
									htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
									htParam["dt_ano"] = frmPrincipal.anoReferencia;
									htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
									htParam["nu_matricula"] = objLancamento.NuMatricula;
									htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
									htParam["sq_lancamento"] = mskCodigo.Text;
									htParam["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
									

									Lancamento.GerarLancamento(htParam);
								}
							}
							catch (Exception)
							{
								MessageBox.Show("Ocorreu um problema ao gerar os lançamentos automáticos.", "Error",
									MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							finally
							{
								mostra.Executar(false);
							}
						}
						else
						{
							// This path is for a non-critical change, or any type outside the list
							// above. It runs the same follow-up as the insert path, except that
							// formula recalculation needs at least one event with a non-empty
							// formula.
							objLancamento.AtualizarCompleto();

							// Types 6 and 19 only reprocess folha "01" here.
							if (TipoAmbiente == 6 ||
								TipoAmbiente == 19)
							{
								Hashtable htParam = new Hashtable();
								htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
								htParam["dt_ano"] = frmPrincipal.anoReferencia;
								htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
								htParam["nu_matricula"] = objLancamento.NuMatricula;
								htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
								htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
								htParam["tp_lancamento"] = "01";

								Lancamento.ProcessarFixos(htParam);
							}
							else if (TipoAmbiente == 3 || TipoAmbiente == 11
								|| TipoAmbiente == 16 || TipoAmbiente == 17
								|| TipoAmbiente == 20 || TipoAmbiente == 21
								|| TipoAmbiente == 7 || TipoAmbiente == 14)
							{
								Hashtable htParam = new Hashtable();

								// This selects the event rows whose ds_formula differs from the
								// empty string. When no row matches, the formula recalculation is
								// skipped.
								DataRow[] itensProcessar = DtEventos.Select("ds_formula <>''");
								if ((TipoAmbiente == 3 || TipoAmbiente == 11
									|| TipoAmbiente == 16 || TipoAmbiente == 17
									|| TipoAmbiente == 20 || TipoAmbiente == 21) && itensProcessar.Length > 0)
								{
									htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
									htParam["dt_ano"] = frmPrincipal.anoReferencia;
									htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
									htParam["nu_matricula"] = objLancamento.NuMatricula;
									htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
									htParam["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
									htParam["tp_lancamento"] = cbbFolhaDestinoLancamento.SelectedValue.ToString();
									htParam["sq_lancamento"] = objLancamento.SqLancamento;

									Lancamento.RecalcularEventosFormula(htParam);
								}

								htParam = new Hashtable();
								htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
								htParam["dt_ano"] = frmPrincipal.anoReferencia;
								htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
								htParam["nu_matricula"] = objLancamento.NuMatricula;
								htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
								htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
								htParam["tp_lancamento"] = "01";

								Lancamento.ProcessarFixos(htParam);

								if (DtAnoMesFerias == "")
								{
									if (PossuiFolhaFerias())
									{
										htParam["dt_anoMes"] = DtAnoMesFerias;
										htParam["tp_lancamento"] = "02";

										Lancamento.ProcessarFixos(htParam);
									}
								}
								else
								{
									htParam["dt_anoMes"] = DtAnoMesFerias;
									htParam["tp_lancamento"] = "02";

									Lancamento.ProcessarFixos(htParam);
								}
							}
							else if (TipoAmbiente == 5 || TipoAmbiente == 12)
							{
								Hashtable htParam = new Hashtable();
								htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
								htParam["dt_ano"] = frmPrincipal.anoReferencia;
								htParam["nu_cpfFunc"] = objLancamento.NuCpffunc;
								htParam["nu_matricula"] = objLancamento.NuMatricula;
								htParam["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
								htParam["dt_anomes"] = frmPrincipal.anoMesReferencia;
								htParam["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;

								Lancamento.GerarProporcao13(htParam);
							}
						}
					}
					else
					{
						objLancamento.AtualizarCompleto();
					}
						

				}

				#endregion

				// The five-part key ties the attachment grid to the saved entry. A failure here
				// only shows a message titled "Carregamento Anexos" and does not undo the save.
				try
				{
					docGrid.Keys = new object[] { objLancamento.NuCnpj,
						objLancamento.DtAno, 
						objLancamento.NuCpffunc, 
						objLancamento.NuMatricula, 
						objLancamento.SqLancamento,						
					};

				}
				catch (Exception erro1)
				{
					MessageBox.Show(erro1.Message, "Carregamento Anexos");
				}
			}

		}

		/// <summary>
		/// Deletes the current entry, identified by the code field plus the employee, registration,
		/// year and CNPJ. Types 1 and 2 are refused with an exception that the caller must handle.
		/// The follow-up processing mirrors Gravar so the derived entries match the remaining data,
		/// and the attachments are deleted last.
		/// </summary>
		private void Excluir()
		{
			if (TipoAmbiente != 1 && TipoAmbiente != 2)
			{
				Lancamento objLancamento = new Lancamento();
				objLancamento.NuCnpj = frmPrincipal.nu_cnpj;
				objLancamento.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
				objLancamento.NuMatricula = dlMatricula.SelectedValue;
				objLancamento.DtAno = frmPrincipal.anoReferencia;				
				objLancamento.SqLancamento = Int32.Parse(mskCodigo.Text);

				objLancamento.Excluir();

				// For type 7, fixed events are reprocessed with fl_encerramentoMes set, but only
				// when ConsultarLancamentoDiverso returns 0 for folha "01" of the reference month.
				if (TipoAmbiente == 7)
				{
					Hashtable htParamExiste = new Hashtable();
					htParamExiste["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htParamExiste["dt_ano"] = frmPrincipal.anoReferencia;
					htParamExiste["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
					htParamExiste["nu_matricula"] = dlMatricula.SelectedValue;
					htParamExiste["dt_anomes"] = frmPrincipal.anoMesReferencia;
					htParamExiste["tp_lancamento"] = "01";

					int qtEventos = Lancamento.ConsultarLancamentoDiverso(htParamExiste);
					if (qtEventos == 0)
					{
						Hashtable htParam = new Hashtable();
						htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
						htParam["dt_ano"] = frmPrincipal.anoReferencia;
						htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
						htParam["nu_matricula"] = objLancamento.NuMatricula;
						htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
						htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
						htParam["tp_lancamento"] = "01";
						htParam["fl_encerramentoMes"] = true;

						Lancamento.ProcessarFixos(htParam);
					}
				}

				//Atualiza o lançamento de eventos fixos
				if (TipoAmbiente == 3 || TipoAmbiente == 11 ||
					TipoAmbiente == 16 || TipoAmbiente == 17
					|| TipoAmbiente == 20 || TipoAmbiente == 21
					|| TipoAmbiente == 6 || TipoAmbiente == 19)
				{
					Hashtable htParam = new Hashtable();

					htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htParam["dt_ano"] = frmPrincipal.anoReferencia;
					htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
					htParam["nu_matricula"] = objLancamento.NuMatricula;
					htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
					htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
					htParam["tp_lancamento"] = "01";

					// The second pass changes only tp_lancamento to "02". dt_anoMes stays the
					// reference month, and both passes run without checking for a holiday folha.
					Lancamento.ProcessarFixos(htParam);

					htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htParam["dt_ano"] = frmPrincipal.anoReferencia;
					htParam["nu_cpffunc"] = objLancamento.NuCpffunc;
					htParam["nu_matricula"] = objLancamento.NuMatricula;
					htParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
					htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;
					htParam["tp_lancamento"] = "02";

					Lancamento.ProcessarFixos(htParam);
				}
				else if (TipoAmbiente == 5 || TipoAmbiente == 12)
				{
					Hashtable htParam = new Hashtable();
					htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
					htParam["dt_ano"] = frmPrincipal.anoReferencia;
					htParam["nu_cpfFunc"] = objLancamento.NuCpffunc;
					htParam["nu_matricula"] = objLancamento.NuMatricula;
					htParam["tp_lancamento"] = cbbTipoLancamento.SelectedValue.ToString();
					htParam["dt_anomes"] = frmPrincipal.anoMesReferencia;
					htParam["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;

					Lancamento.GerarProporcao13(htParam);
				}

				try
				{
					// The attachment delete runs after the entry is removed. Its failure is shown
					// as a message, and the entry stays deleted.
					docGrid.Excluir();
				}
				catch (Exception erro)
				{
					MessageBox.Show(erro.Message, "Exclusão Anexos");
				}
			}
			else
			{
				throw new Exception("Não é possível excluir esse lançamento");
			}

		}
		#endregion

		#region Eventos
		/// <summary>
		/// Public entry point that runs the same search as the search button.
		/// </summary>
		public void btnBuscarExterno(object sender, EventArgs e)
		{
			this.btnBuscar_Click(sender, e);
		}

		/// <summary>
		/// Searches entries by the text in txtBuscar within the current company, year and reference
		/// month. The employee filter is added only when both the CPF and the registration are set.
		/// </summary>
		private void btnBuscar_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Hashtable htParam = new Hashtable();
				htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
				htParam["dt_ano"] = frmPrincipal.anoReferencia;
				htParam["dt_anoMes"] = frmPrincipal.anoMesReferencia;

				if (!String.IsNullOrEmpty(nuCpfFuncBusca)
					 && !String.IsNullOrEmpty(nuMatriculaBusca))
				{
					htParam["nu_cpfFunc"] = nuCpfFuncBusca;
					htParam["nu_matricula"] = nuMatriculaBusca;
				}

				DtConsulta = Lancamento.ConsultarCompleto(txtBuscar.Text, htParam);
				gridConsulta.DataSource = DtConsulta;
				tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

				// The filters are cleared only after a successful search, so they apply to a
				// single search. If the search throws, they remain set for the next one.
				nuCpfFuncBusca = "";
				nuMatriculaBusca = "";
			}
			catch (Exception erro)
			{
				Funcoes.TratarExcecao(erro);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}


		}

		/// <summary>
		/// Enter moves focus to the next control instead of being handled by the code box.
		/// </summary>
		private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				this.SelectNextControl(ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// Adds the image column once, then sets one icon per row from fl_lancar. "0" gets the add
		/// icon, and any other text gets the remove icon, including an empty value, since
		/// DBNull.ToString() is empty.
		/// </summary>
		private void AplicarImagemDtLancamento()
		{
			if (DtLancamentos != null)
			{
				if (!DtLancamentos.Columns.Contains("imgLancar"))
				{
					DtLancamentos.Columns.Add(new DataColumn("imgLancar", typeof(System.Drawing.Bitmap)));
				}

				for (int i = 0; i < DtLancamentos.Rows.Count; i++)
				{
					DtLancamentos.Rows[i]["imgLancar"] =
						DefinirImagem((DtLancamentos.Rows[i]["fl_lancar"].ToString() == "0" ? false : true));
				}
			}
		}

		/// <summary>
		/// false returns the add icon and true returns the remove icon, so the icon shows the
		/// action still available for the item.
		/// </summary>
		private object DefinirImagem(Boolean valor)
		{
			//Imagem representado se o item está marcado para ser lançando
			if (!valor)
				return Contabilis.Properties.Resources.btnAdicionarPeq;
			else
				return Contabilis.Properties.Resources.btnRemoverPeq;
		}

		/// <summary>
		/// Public entry point that runs the same load as the return button.
		/// </summary>
		public void btnRetornarExterno(object sender, EventArgs e)
		{
			this.btnRetornar_Click(sender, e);
		}

		/// <summary>
		/// Loads the selected search result into the form for editing. An empty result switches to
		/// Preparar(4). Otherwise event inputs are cleared and Preparar(2) runs before the fields
		/// are filled. The employee-loaded handler is then called directly, after the registration
		/// and employee values are set.
		/// </summary>
		private void btnRetornar_Click(object sender, EventArgs e)
		{
			if (DtConsulta.Rows.Count == 0)
			{
				Preparar(4);
			}
			else
			{
				try
				{
					LimparDadosEventos();

					Preparar(2);

					mskCodigo.Text = setCampoByGrid("sq_lancamento");

					dlMatricula.SelectedValue = setCampoByGrid("nu_matricula");
					dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
					dlFuncionario.SelectedText = setCampoByGrid("nm_funcionario");
					txtDataAdmissao.Text = setCampoByGrid("dt_admissao");

					dlFuncionario_AfterLoadedValueMember(null, new EventArgs());

					ExibirSalarioMaternidade();

					AjustarGridEventos();
					AjustarGridCargo();

				}
				catch (Exception erro)
				{
					// Any failure while loading falls back to Preparar(4), after the error is
					// handled.
					Funcoes.TratarExcecao(erro);
					Preparar(4);
				}
				finally
				{
				}
			}
		}

		private void ExibirSalarioMaternidade()
		{
			// An empty grid value counts as 0, and a non-empty value must parse as a double.
			Double salarioMaternidade = (!String.IsNullOrEmpty(setCampoByGrid("vl_remuneracaoLicencaMaternidade").ToString())
				? double.Parse(setCampoByGrid("vl_remuneracaoLicencaMaternidade")) : 0);

			if (salarioMaternidade > 0)
			{
				lblSalarioMaternidade.Visible = true;
				txtSalarioMaternidade.Visible = true;
				// "C2" formats with the current culture. The "R$ " prefix is removed only when
				// that culture's currency text contains exactly that sequence.
				txtSalarioMaternidade.Text = double.Parse(setCampoByGrid("vl_remuneracaoLicencaMaternidade")).ToString
					("C2").Replace("R$ ", "");
			}
			else
			{
				lblSalarioMaternidade.Visible = false;
				txtSalarioMaternidade.Visible = false;
				txtSalarioMaternidade.Text = "0";
			}
		}

		/// <summary>
		/// Minimum is set before Value, so the value 1 is always within range, even if a higher
		/// minimum was set earlier.
		/// </summary>
		private void LimparDadosEventos()
		{
			dlEvento.Clear();
			mskRefItem.Clear();
			nudQtdeParcelas.Minimum = 1;
			nudQtdeParcelas.Value = 1;
			txtDataVigencia.Text = "";
			chkFixo.Checked = false;
			txtValor.Clear();
			mskProvento.Clear();
			mskDesconto.Clear();
			mskLiquido.Clear();
		}

		/// <summary>
		/// Marks the lancamentos that match an event by sq_evento. Each match gets fl_lancar "1",
		/// and also fl_lancMedio "1" when the event value equals vl_medio / 30 * qtdeDiasGozo. For
		/// example, vl_medio 900 and 10 days give 300, which matches an event of 300.
		/// </summary>
		private void ConfiguraGridLancamentos()
		{
			for (int iEventos = 0; iEventos < DtEventos.Rows.Count; iEventos++)
			{
				if (DtLancamentos != null)
				{
					for (int iLancamentos = 0; iLancamentos < DtLancamentos.Rows.Count; iLancamentos++)
					{
						if (DtEventos.Rows[iEventos]["sq_evento"].Equals(DtLancamentos.Rows[iLancamentos]["sq_evento"]))
						{
							//Marcando os eventos que serão inclusos no lancamento
							int qtdeDiasGozo = Int32.Parse(txtQtdeDiasGozo.Text);

							double totalPagarTri = 0;
							totalPagarTri = (Double.Parse(DtLancamentos.Rows[iLancamentos]["vl_medio"].ToString()) / 30) *
								(qtdeDiasGozo);							

							// The comparison is exact. 1000 / 30 * 7 is 233.333..., so an event
							// stored as 233.33 does not get the average flag. The flag is never
							// reset to "0" here.
							if ((double.Parse(DtEventos.Rows[iEventos]["vl_itemlancamento"].ToString())) == totalPagarTri)
							{
								DtLancamentos.Rows[iLancamentos]["fl_lancMedio"] = "1";
							}

							DtLancamentos.Rows[iLancamentos]["fl_lancar"] = "1";
							// Called once per match, so every row's icon is refreshed after each
							// marked row.
							AplicarImagemDtLancamento();
						}
					}
				}

			}
		}

		/// <summary>
		/// Reads a column from DtConsulta's default view at the grid's current row index, trimmed.
		/// The view order must match the grid order, and a missing current cell throws.
		/// </summary>
		private string setCampoByGrid(string campo)
		{
			return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
		}

		private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnBuscar_Click(btnBuscar, e);
			}
		}

		private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnRetornar_Click(btnRetornar, e);
			}
		}

		/// <summary>
		/// Retorna o index do item do grid que possui o SqLancamento buscado.
		/// </summary>
		/// <param name="dtLancamento">DataTable com os dados do Grid de cima</param>
		/// <param name="sqLancamento">Sq_Lancamento</param>
		/// <returns></returns>
		private int getIndexByLancamento(DataTable dtLancamento, string sqLancamento)
		{
			// The match compares ToString() text and returns the first match. When nothing
			// matches, 0 is returned, which cannot be told apart from a match on the first row.
			for (int i = 0; i < dtLancamento.Rows.Count; i++)
			{
				if (dtLancamento.Rows[i]["sq_lancamento"].ToString().Equals(sqLancamento))
				{
					return i;
				}
			}
			return 0;
		}

		
		/// <summary>
		/// Limpa os dadaos da tela e os DataTables usados nos grids.
		/// </summary>
		private void LimparDados()
		{
			// -1 clears the type selection. Clear removes the rows but keeps the columns, and the
			// null checks cover tables that were never loaded.
			cbbTipoLancamento.SelectedIndex = -1;

			if (DtEventos != null)
				DtEventos.Clear();

			if (DtCargos != null)
				DtCargos.Clear();
		}

		#endregion
	}
}
