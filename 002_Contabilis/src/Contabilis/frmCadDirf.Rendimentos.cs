/*
 * Holds the DIRF beneficiaries' monthly income rows and their health-plan dependents in memory,
 * and writes them to the database. DtBeneficiariosTributacao holds the income rows of every
 * beneficiary; a RowFilter on CPF and taxation type narrows it whenever a tree node is displayed
 * or saved. DtBeneficiariosPlano is an array of DataTables, one per beneficiary, found by
 * getRowPlanoBeneficiarioByCPF or, when there is no match, by the tree node's index. Adding or
 * editing a dependent tags the node Alterado; the save routine writes only nodes with that tag and
 * then resets them to NaoAlterado.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dados;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ExtendedMethods = _ixvivex.Tauro.Utils.ExtendedMethods;
using _ixvivex.ContabilisBusinessRules;
using Funcoes = _ixvivex.Tauro.Funcoes;

namespace Contabilis
{
	public partial class frmCadDirf : Office2007Form
	{
		/// <summary>
		/// Runs inside the data access object D, so every insert, update and delete of the save
		/// joins it.
		/// </summary>
		private void inserirBeneficiarios_DepoisDeInserir(clsAcessoDados D, _ixvivex.ContabilisBusinessRules.Dirf d)
		{
			/* Salvar os Beneficiários com seus planos */
			for (int i = 0; i < advtBeneficiarios.Nodes.Count; i++)
			{
				String cpf = advtBeneficiarios.Nodes[i].DataKey.ToString();
				String tp_tributacao = advtBeneficiarios.Nodes[i].AccessibleName.ToString();

				// The filter is left in place after the loop, so the shared view still shows the
				// last node's rows when this returns.
				DtBeneficiariosTributacao.DefaultView.RowFilter = String.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}'", cpf, tp_tributacao);

				// Only nodes tagged Alterado are written. Unchanged nodes are skipped but still
				// reset and counted in the progress bar.
				if (DtBeneficiariosTributacao != null && advtBeneficiarios.Nodes[i].Tag.ToString() == ESTADO_ALTERACAO_BENEFICIARIO.Alterado.ToString())
				{
					for (int j = 0; j < DtBeneficiariosTributacao.DefaultView.Count; j++)
					{
						BeneficiarioTributacao bt = new BeneficiarioTributacao();
						bt.NuCnpj = frmPrincipal.nu_cnpj;
						// The year is read from the numeric control, and Int32.Parse drops any
						// decimal part: 2023 stays "2023".
						bt.DtAno = Int32.Parse(nudAnoCalendario.Value.ToString()).ToString();
						bt.NuCpffunc = DtBeneficiariosTributacao.DefaultView[j]["nu_cpfFunc"].ToString();
						// Every month row is saved with the income code currently shown in the
						// list, not the cd_receita stored in the row.
						bt.CdReceita = dlCodigoReceita.SelectedValue;
                        bt.FlPortadormolestia = Boolean.Parse(DtBeneficiariosTributacao.DefaultView[j]["fl_portadormolestia"].ToString());
						if (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["dt_molestia"].ToString()))
							bt.DtMolestia = DateTime.Parse(DtBeneficiariosTributacao.DefaultView[j]["dt_molestia"].ToString());
                        bt.FlAlimentadoidentificado = Boolean.Parse(DtBeneficiariosTributacao.DefaultView[j]["fl_alimentadoIdentificado"].ToString());
                        bt.FlPossuiprevidenciacomplementar = Boolean.Parse(DtBeneficiariosTributacao.DefaultView[j]["Fl_possuiprevidenciacomplementar"].ToString());
                        bt.DtMes = DtBeneficiariosTributacao.DefaultView[j]["dt_mes"].ToString();
						bt.TpTributacao = DtBeneficiariosTributacao.DefaultView[j]["tp_tributacao"].ToString();


						// An empty amount column becomes 0, so a month with no rendimentos is
						// saved as 0 rather than rejected. Boolean and qt_dependentes columns get
						// no such fallback and must hold text that can be parsed.
						bt.VlRendimentos = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_rendimentos"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_rendimentos"].ToString()) : 0);
                        bt.QtDependentes = Int32.Parse(DtBeneficiariosTributacao.DefaultView[j]["qt_dependentes"].ToString());
                        bt.VlAbonopecuniario = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_abonopecuniario"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_abonopecuniario"].ToString()) : 0);
                        bt.VlDiariaajudacusto = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_diariaajudacusto"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_diariaajudacusto"].ToString()) : 0);
                        bt.VlIdenizacaorescisao = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_idenizacaorescisao"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_idenizacaorescisao"].ToString()) : 0);
                        bt.VlIrrf = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_irrf"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_irrf"].ToString()) : 0);
                        bt.VlParcelainseta65 = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_parcelainseta65"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_parcelainseta65"].ToString()) : 0);
                        bt.VlPensaoalimenticia = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_pensaoalimenticia"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_pensaoalimenticia"].ToString()) : 0);
                        bt.VlPrevoficial = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_prevoficial"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_prevoficial"].ToString()) : 0);
						bt.FlSituacao = DtBeneficiariosTributacao.DefaultView[j]["fl_situacao"].ToString().Equals(Boolean.TrueString);
						
						bt.VlBeneficiocopa = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_beneficiocopa"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_beneficiocopa"].ToString()) : 0);
						bt.VlBolsamedico = (!String.IsNullOrEmpty(DtBeneficiariosTributacao.DefaultView[j]["vl_bolsamedico"].ToString()) ? Double.Parse(DtBeneficiariosTributacao.DefaultView[j]["vl_bolsamedico"].ToString()) : 0);
                        bt.FlAlterado = true;

                        // A row counts as already existing when CNPJ, year, employee CPF and month
                        // all match. A row with that key is updated; any other row is inserted.
                        Hashtable key = new Hashtable();
                        key["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        key["dt_ano"] = Int32.Parse(nudAnoCalendario.Value.ToString()).ToString();
                        key["nu_cpffunc"] = DtBeneficiariosTributacao.DefaultView[j]["nu_cpfFunc"].ToString();
                        key["dt_mes"] = DtBeneficiariosTributacao.DefaultView[j]["dt_mes"].ToString();
                        if (!_ixvivex.ContabilisBusinessRules.BeneficiarioTributacao.Existe(key))
                        {
                            bt.Inserir(D);
                        }
                        else
                        {
                            bt.Atualizar(D);
                        }

					}



					if (DtBeneficiariosPlano != null)
					{
						BeneficiarioPlano pb = new BeneficiarioPlano();
						pb.NuCnpj = frmPrincipal.nu_cnpj;
						pb.DtAno = Int32.Parse(nudAnoCalendario.Value.ToString()).ToString();
						pb.NuCpffunc = cpf;
                        // All stored plans of this CPF for the company and year are deleted first,
                        // then rewritten from memory, so dependents removed in the grid disappear
                        // from the database too.
                        pb.ExcluirCompleto();

						int index = getRowPlanoBeneficiarioByCPF(cpf, tp_tributacao);
						if (index > -1)
						{
							for (int k = 0; k < DtBeneficiariosPlano[index].Rows.Count; k++)
							{
								// Only rows whose nu_cpfFunc equals the node's CPF are saved. Each
								// is stored as month "01" with the node's taxation type.
								if (DtBeneficiariosPlano[index].Rows[k]["nu_cpfFunc"].ToString() == cpf)
								{
									pb = new BeneficiarioPlano();
									pb.NuCnpj = frmPrincipal.nu_cnpj;
									pb.DtAno = Int32.Parse(nudAnoCalendario.Value.ToString()).ToString();
									pb.DtMes = "01";
									pb.NuCpffunc = DtBeneficiariosPlano[index].Rows[k]["nu_cpfFunc"].ToString();
									pb.NuCnpjplano = DtBeneficiariosPlano[index].Rows[k]["nu_cnpjPlano"].ToString();
									pb.NuCpf = DtBeneficiariosPlano[index].Rows[k]["nu_cpf"].ToString();
									pb.NmBeneficiario = DtBeneficiariosPlano[index].Rows[k]["nm_beneficiario"].ToString();
									pb.TpParentesco = DtBeneficiariosPlano[index].Rows[k]["tp_parentesco"].ToString();
									// A blank birth date leaves DtNascimento unset instead of
									// failing in DateTime.Parse.
									if (DtBeneficiariosPlano[index].Rows[k]["dt_nascimento"].ToString() != null && !DtBeneficiariosPlano[index].Rows[k]["dt_nascimento"].ToString().Equals(""))
										pb.DtNascimento = DateTime.Parse(DtBeneficiariosPlano[index].Rows[k]["dt_nascimento"].ToString());

									pb.TpTributacao = tp_tributacao;

									pb.VlPagoanual = (!String.IsNullOrEmpty(DtBeneficiariosPlano[index].Rows[k]["vl_pagoAnual"].ToString()) ? Double.Parse(DtBeneficiariosPlano[index].Rows[k]["vl_pagoAnual"].ToString()) : 0);
									pb.Inserir(D);
								}
							}
						}

					}
				}

				advtBeneficiarios.Nodes[i].Tag = ESTADO_ALTERACAO_BENEFICIARIO.NaoAlterado;
				// The progress bar advances by node index, so it shows i for the i-th node whether
				// or not that node was written.
				progresso.Value = i;
			}

		}

		/// <summary>
		/// Fills the header fields and the income grid from a tree node. DataKey holds the CPF and
		/// AccessibleName holds the taxation type.
		/// </summary>
		private void obterRendimentosBeneficiario(Node node)
		{
			if (node != null)
			{
				String cpf = node.DataKey.ToString();
				String tp_trib = node.AccessibleName.ToString();
				mskCPFFuncionario.Text = cpf;
				// Drops the suffix that starts with " (": for "JOAO SILVA (ativo)" the "(" is at
				// index 11, so Substring(0, 10) gives "JOAO SILVA". If "(" is absent or is the
				// first character, the full text is used.
				lblNomeFuncionario.Text = node.Text.IndexOf("(") > 0 ? node.Text.Substring(0, node.Text.IndexOf("(") - 1) : node.Text;
				if (Funcoes.ValidaCPF(cpf))
				{
					DtBeneficiariosTributacao.DefaultView.RowFilter = String.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}'", cpf, tp_trib);
					// The grid is unbound first, so a beneficiary with no income rows shows an
					// empty grid rather than the previous one.
					gridRendimentos.PrimaryGrid.DataSource = null;

					if (DtBeneficiariosTributacao.DefaultView.Count > 0)
					{
						// Sorting by dt_mes puts the earliest month in row 0, and the flags and
						// illness date below are read from that row.
						DtBeneficiariosTributacao.DefaultView.Sort = "dt_mes asc";
						gridRendimentos.PrimaryGrid.DataSource = DtBeneficiariosTributacao;
						obterCodigoReceita(cpf, tp_trib);
						// The checkbox and date values are set between removerEvento and
						// adicionarEvento, so that pair must stay around these assignments.
						removerEvento();
						chkPortadorMolestia.Checked = (bool)DtBeneficiariosTributacao.DefaultView[0]["fl_portadormolestia"];
						chkPossuiAlimentadoIdentificado.Checked = (bool)DtBeneficiariosTributacao.DefaultView[0]["fl_alimentadoIdentificado"];
                        chkPossuiPrevidenciaComplementar.Checked = (bool)DtBeneficiariosTributacao.DefaultView[0]["fl_possuiPrevidenciaComplementar"];

						mskDataMolestia.Text = DtBeneficiariosTributacao.DefaultView[0]["dt_molestia"].ToString();
                  
						adicionarEvento();
						configurarGrid();
					}
				}
			}
		}

		private void obterCodigoReceita(String cpf, String tpTributacao)
		{
			if (DtBeneficiariosTributacao != null && DtBeneficiariosTributacao.DefaultView.Count > 0)
			{
				// ToTable copies the filtered view, and the first row matching CPF and taxation
				// type supplies cd_receita.
				DataRow dr = DtBeneficiariosTributacao.DefaultView.ToTable().Rows.Cast<DataRow>().FirstOrDefault(p => (p["nu_cpfFunc"].ToString().Equals(cpf) && p["tp_tributacao"].ToString().Equals(tpTributacao)));
				if (dr != null)
				{
					dlCodigoReceita.SelectedValue = dr["cd_receita"].ToString();

					// The list's JSON source is read as dynamic objects with cd and nm fields. The
					// first entry whose cd equals the selected value gives the visible text. If
					// none matches, SelectedText is left unchanged.
					dynamic oSource = Newtonsoft.Json.JsonConvert.DeserializeObject<object>(dlCodigoReceita.DataListConfig.DataSourceJSON);
					foreach (dynamic o in oSource)
					{
						if (o.cd == dlCodigoReceita.SelectedValue)
						{
							dlCodigoReceita.SelectedText = o.nm;
							break;
						}
					}
				}
			}
		}

		private void obterPlanoBeneficiario(Node node)
		{
			if (node != null)
			{
				String cpf = node.DataKey.ToString();
				// The CPF that is used comes from the masked field; the value read from DataKey
				// above is overwritten.
				cpf = mskCPFFuncionario.Text.RemoveMask();
				String tp_trib = advtBeneficiarios.SelectedNode.AccessibleName.ToString();
				if (Funcoes.ValidaCPF(cpf))
				{
					gridDependente.DataSource = null;
					int index = getRowPlanoBeneficiarioByCPF(cpf, tp_trib);
					// The dependents grid stays empty when no plan table exists for this CPF and
					// taxation type.
					if (index != -1)
						gridDependente.DataSource = DtBeneficiariosPlano[index];
				}
			}
		}

		private bool obterSituacaoByBeneficiario(int indexBeneficiario)
		{
			if (DtBeneficiariosTributacao != null && DtBeneficiariosTributacao.DefaultView.Count > 0)
			{
				// Reads fl_situacao from the first row of the currently filtered view and returns
				// true only when it holds the text "True". The argument plays no part in the
				// result.
				DataRow dr = DtBeneficiariosTributacao.DefaultView.ToTable().Rows.Cast<DataRow>().FirstOrDefault();
				return (dr["fl_situacao"].ToString().Equals(Boolean.TrueString) ? true : false);
			}
			return false;
		}

		/// <summary>
		/// Returns a position within the filtered DefaultView, not within the underlying table, so
		/// the result is only valid while the current RowFilter and Sort stay in place.
		/// </summary>
		private int getRowBeneficiarioByCPF(String cpf, string tpTributacao)
		{
			if (DtBeneficiariosTributacao != null && DtBeneficiariosTributacao.DefaultView.Count > 0)
			{
				for (int i = 0; i < DtBeneficiariosTributacao.DefaultView.Count; i++)
				{
					if (DtBeneficiariosTributacao != null)
					{
						if (DtBeneficiariosTributacao.DefaultView[i]["nu_cpfFunc"].ToString().Equals(cpf) && DtBeneficiariosTributacao.DefaultView[i]["tp_tributacao"].ToString().Equals(tpTributacao))
						{
							return i;
						}
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Each plan table belongs to one beneficiary, so only row 0 is compared. Null or empty
		/// tables are skipped, and the first match wins.
		/// </summary>
		private int getRowPlanoBeneficiarioByCPF(String cpf, string tpTributacao)
		{
			if (DtBeneficiariosPlano != null && DtBeneficiariosPlano.Length > 0)
			{
				for (int i = 0; i < DtBeneficiariosPlano.Length; i++)
				{
					if (DtBeneficiariosPlano[i] != null && DtBeneficiariosPlano[i].Rows.Count > 0)
					{
						if (DtBeneficiariosPlano[i].Rows[0]["nu_cpfFunc"].ToString().Equals(cpf) && DtBeneficiariosPlano[i].Rows[0]["tp_tributacao"].ToString().Equals(tpTributacao))
						{
							return i;
						}
					}
				}
			}
			return -1;
		}

		private void obterTotalizadores()
		{
			// Nodes are counted by comparing their Image with images 2 and 6 of imgUsers. For
			// example, 5 nodes with image 2 and 3 with image 6 give "Ativos: 5 Inativos: 3 Total:
			// 8". Nodes with any other image count in neither total.
			int ativos = advtBeneficiarios.Nodes.Cast<Node>().Where(a => a.Image == imgUsers.Images[2]).Count();
			int inativos = advtBeneficiarios.Nodes.Cast<Node>().Where(a => a.Image == imgUsers.Images[6]).Count();

			lblTotalItensRegistros.Text = String.Format("Ativos: {0}    Inativos: {1}    Total: {2}", ativos, inativos, (ativos + inativos));
		}

		private void btnAddDependente_Click(object sender, EventArgs e)
		{
			if (RequiredControls.IsValid(tabAssitencia, null))
			{
				if (mskCpfDependente.Text != "" && Funcoes.ValidaCPF(mskCpfDependente.Text.RemoveMask()))
				{
					// The duplicate check returns true when the dependent may be added. Because &&
					// short-circuits, the data checks run only after that passes.
					if(existeBeneficiarioDuplicado() && validaDadosBeneficiario())
					{
						adicionarBeneficiario();
						
						dlCnpjPlano.Clear();
						// The inputs are cleared only after a successful add, so a rejected entry
						// stays on screen for correction.
						Funcoes.LimparCampo(mskCpfDependente, txtNomeDependente, txtDataNasctoDependente, txtValorPago, cbbParentesco);
					}
					else
					{
						Funcoes.FocarCampo(mskCpfDependente);
					}
				}
			}
		}

		private Boolean existeBeneficiarioDuplicado()
		{
			String cpf = mskCPFFuncionario.Text.RemoveMask();
			String tp_trib = advtBeneficiarios.SelectedNode.AccessibleName.ToString();
			int index = getRowPlanoBeneficiarioByCPF(cpf, tp_trib);
			
			if (index > -1)
			{
				// The duplicate check is skipped while btnCancEdtDependente is visible. A
				// duplicate is the same dependent CPF under the same plan CNPJ in this
				// beneficiary's table.
				if (DtBeneficiariosPlano != null && !btnCancEdtDependente.Visible)
				{
					if (DtBeneficiariosPlano[index].Select("nu_cpf = '" + mskCpfDependente.Text.RemoveMask() + "' AND nu_cnpjplano = '" + dlCnpjPlano.SelectedValue.RemoveMask().Trim() + "'").Length > 0)
					{
						MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
				}
				// The dependent CPF field is enabled again whenever this beneficiary already has a
				// plan table.
				Funcoes.AtivarCampo(new Control[] { mskCpfDependente }, true);
			}
			return true;
		}

		private Boolean validaDadosBeneficiario()
		{
			for (int i = 0; i < gridDependente.Rows.Count; i++)
			{
				// At most one dependent may have relationship code "00". A second one is rejected
				// by scanning the grid rows already listed.
				if (Convert.ToString(gridDependente.Rows[i].Cells["tp_parentesco"].Value).Equals("00") && cbbParentesco.SelectedValue.Equals("00"))
				{
					MessageBox.Show("Já existe um titular!", "Parentesco", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
			}

			DateTime datNascimento;
			// The birth date must parse with the current culture's rules, for example "15/03/1980"
			// under pt-BR. Otherwise the user is told and focus returns to that field.
			if(DateTime.TryParse(txtDataNasctoDependente.Text, out datNascimento) == false)
			{
				MessageBox.Show("Data de Nascimento do Beneficiário inválida!", "Data de Nascimento do Dependente", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Funcoes.FocarCampo(txtDataNasctoDependente);
				return false;
			}
			
			return true;
		}

		private void adicionarBeneficiario()
		{
			var cpf = mskCPFFuncionario.Text.RemoveMask();
			var tp_trib = advtBeneficiarios.SelectedNode.AccessibleName.ToString();
			var indexPlano = getRowPlanoBeneficiarioByCPF(cpf, tp_trib);
			
			// When the beneficiary has no plan table yet, the selected node's index is used, so
			// the slots of DtBeneficiariosPlano line up with the tree's root nodes.
			if (indexPlano == -1)
				indexPlano = advtBeneficiarios.SelectedNode.Index;

			if (indexPlano != -1)
			{
				/* Verifica se ja existe uma planilha pro funcionario
				 * se não existir, ele cria uma.
				 * se ja existir basta fazer o Add() da row
				 */
				if (DtBeneficiariosPlano[indexPlano] == null)
				{
					// A new table gets the same columns the save routine reads. DataTable column
					// lookup ignores case when names are unique, so "nu_cpffunc" also answers to
					// "nu_cpfFunc".
					DtBeneficiariosPlano[indexPlano] = new DataTable();
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("nu_cpffunc"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("dt_ano"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("dt_mes"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("nu_cnpjPlano"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("nu_cpf"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("tp_tributacao"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("nm_beneficiario"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("tp_parentesco"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("nm_parentesco"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("dt_nascimento"));
					DtBeneficiariosPlano[indexPlano].Columns.Add(new DataColumn("vl_pagoAnual"));
				}

				int indice = getIndiceBeneficiarioEdicao();
				// The highlighted grid row's index is used as a position in the table's
				// DefaultView, so the grid and view must list rows in the same order.
				if (indice >= 0) //Edicao
				{
					
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["nu_cpffunc"] = mskCPFFuncionario.Text.RemoveMask();
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["nu_cnpjPlano"] = dlCnpjPlano.SelectedValue.RemoveMask();
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["dt_ano"] = nudAnoReferencia.Value;
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["dt_mes"] = "01";
					// Rows entered here always get taxation type "1" and month "01", whatever node
					// is selected.
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["tp_tributacao"] = "1";
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["nm_beneficiario"] = txtNomeDependente.Text.ToUpper();
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["nu_cpf"] = mskCpfDependente.Text.RemoveMask();
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["tp_parentesco"] = cbbParentesco.SelectedValue.ToString();
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["nm_parentesco"] = cbbParentesco.Text;
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["dt_nascimento"] = txtDataNasctoDependente.Text;
					DtBeneficiariosPlano[indexPlano].DefaultView[indice].Row["vl_pagoAnual"] = txtValorPago.Text;
					// AcceptChanges commits the edit in memory only; the database is written later
					// by the save routine.
					DtBeneficiariosPlano[indexPlano].AcceptChanges();
				}
				else
				{
					DataRow dr = DtBeneficiariosPlano[indexPlano].NewRow();
					dr["nu_cpffunc"] = mskCPFFuncionario.Text.RemoveMask();
					dr["nu_cnpjPlano"] = dlCnpjPlano.SelectedValue.RemoveMask();
					dr["dt_ano"] = nudAnoReferencia.Value;
					dr["dt_mes"] = "01";
					dr["tp_tributacao"] = "1";
					dr["nm_beneficiario"] = txtNomeDependente.Text.ToUpper();
					dr["nu_cpf"] = mskCpfDependente.Text.RemoveMask();
					dr["tp_parentesco"] = cbbParentesco.SelectedValue.ToString();
					dr["nm_parentesco"] = cbbParentesco.Text;
					dr["dt_nascimento"] = txtDataNasctoDependente.Text;
					dr["vl_pagoAnual"] = txtValorPago.Text;
					DtBeneficiariosPlano[indexPlano].Rows.Add(dr);
					
				}
				// Rebinding shows the new or edited row. Image 3 and the Alterado tag make the
				// save routine write this beneficiary, and image 3 is neither of the images
				// counted by obterTotalizadores.
				gridDependente.DataSource = DtBeneficiariosPlano[indexPlano];
				advtBeneficiarios.Nodes[indexPlano].ImageIndex = 3;
				advtBeneficiarios.Nodes[indexPlano].Tag = ESTADO_ALTERACAO_BENEFICIARIO.Alterado;
			}
		}
	}
}
