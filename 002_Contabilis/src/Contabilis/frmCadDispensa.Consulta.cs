/*
 * Loads one dispensa/inexigibilidade record into the Cadastro tab and supports editing its child
 * lists. A record reaches the form by one of two paths. The first is the row selected in
 * gridConsulta. The second is a lookup by number plus modality while Estado is ESTADO_INCLUIR.
 * Each load path runs the same steps: Preparar(ESTADO_EDITAR), RemoverEvento, fill the header
 * controls, build a Licitacao from CNPJ, reference year and sqLicitacao, fetch six child
 * DataTables, add certificate images to participants, bind the grids, compute each item's
 * vl_total, call getValorTotal, then AdicionarEvento. The form-level tables (DtItens,
 * DtParticipante, DtDocumento, DtConvenio, DtSD, DtVeiculoPub), sqLicitacao and Estado are shared
 * state read by the clearing, validation and duplicate-check helpers below.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using Contabilis.Properties;
using DevComponents.AdvTree;
using lc = _ixvivex.Tauro.ListagemPadrao;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using ExtendedMethods = _ixvivex.Tauro.Utils.ExtendedMethods;

namespace Contabilis
{
	public partial class frmCadDispensa : Office2007Form
	{
		/// <summary>
		/// Loads the record at the grid's current row into the edit tab; Enter in the grid also
		/// routes here. An empty DtConsulta returns to ESTADO_CONSULTAR before the try, so
		/// RemoverEvento/AdicionarEvento are not called on that path.
		/// </summary>
		private void btnRetornar_Click(object sender, EventArgs e)
		{
			if (DtConsulta.Rows.Count == 0)
			{
				Preparar(Constante.ESTADO_CONSULTAR);
				return;
			}

			try
			{
				// Preparar runs before any field is set, so Estado is already ESTADO_EDITAR while
				// fields are filled. RemoverEvento is paired with AdicionarEvento in the finally
				// block, so whatever it detaches is restored on success and on failure.
				Preparar(Constante.ESTADO_EDITAR);
				RemoverEvento();
				// int.Parse throws on an empty or non-numeric sq_licitacao; the catch below then
				// returns the form to the consultation state.
				sqLicitacao = int.Parse(setCampoByGrid("sq_licitacao"));
				txtNumero.Text = setCampoByGrid("nu_licitacao");
				mskAno.Text = setCampoByGrid("dt_ano");
				mskDataAutorizacao.Text = setCampoByGrid("dt_autorizacao");
				dlBaseLegal.SelectedValue = setCampoByGrid("cd_baselegal");
				dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");
				cbbModalidade.SelectedValue = setCampoByGrid("tp_modalidade");
				cbbModalidade.Enabled = false;
				txtObjeto.Text = setCampoByGrid("ds_objeto");
				mskNumParecer.Text = setCampoByGrid("nu_parecer");
				mskDataParecer.Text = setCampoByGrid("dt_parecer");
				txtResponsavel.Text = setCampoByGrid("nm_respparecer");
				mskDataAbertura.Text = setCampoByGrid("dt_abertura");
				mskDataJulgamento.Text = setCampoByGrid("dt_julgamento");
				mskDataHomologacao.Text = setCampoByGrid("dt_homologacao");
				cbbCriterio.SelectedValue = setCampoByGrid("tp_julgamento");
				mskDataPubJulgamento.Text = setCampoByGrid("dt_pubJulgamento");
				// An empty tp_pubJulgamento selects index 0. Otherwise the stored code is used
				// directly as the item index, e.g. "2" selects the third entry. A code past the
				// item count throws and is caught below.
				cbbVeiculo.SelectedIndex = string.IsNullOrEmpty(setCampoByGrid("tp_pubJulgamento"))
					? 0
					: int.Parse(setCampoByGrid("tp_pubJulgamento"));
				// cbbPublicidade's designer items are "Sim" (0) and "Não" (1), so any vehicle
				// index above 0 selects "Sim" and index 0 selects "Não".
				if (cbbVeiculo.SelectedIndex > 0)
					cbbPublicidade.SelectedIndex = 0;
				else
				{
					cbbPublicidade.SelectedIndex = 1;
				}

				sqComissao = Convert.ToInt32(setCampoByGrid("sq_comissao"));
				mskComissao.Text = setCampoByGrid("nu_comissao");
				lblComissao.Text = setCampoByGrid("ds_tpComissao") + " - " + setCampoByGrid("nm_tipofundamento");
				// Flags are compared with "True", the text Boolean.ToString produces. Any other
				// text, including the empty string from DBNull, leaves the box unchecked.
				chkEntregaParcelada.Checked = setCampoByGrid("fl_entregaparcelada").Equals("True");
				chkObra.Checked = setCampoByGrid("fl_obra").Equals("True");
				chkRecursoConvenio.Checked = setCampoByGrid("fl_recConvenio").Equals("True");
				chkRegistroPreco.Checked = setCampoByGrid("fl_registroPreco").Equals("True");
				mskVlComplementar.Text = Convert.ToDouble(setCampoByGrid("vl_complementar")).ToString("C2").Replace("R$ ", "");

				// The three keys set here are what the get*Completo calls below use to fetch this
				// licitação's child rows.
				var cLicitacao = new Licitacao();
				cLicitacao.NuCnpj = frmPrincipal.nu_cnpj;
				cLicitacao.DtAno = frmPrincipal.anoReferencia;
				cLicitacao.SqLicitacao = sqLicitacao;

				DtConvenio = cLicitacao.getConvenioCompleto();
				DtSD = cLicitacao.getSDCompleto();
				DtVeiculoPub = cLicitacao.getVeiculoPubCompleto();
				DtItens = cLicitacao.getItemCompleto();
				DtDocumento = cLicitacao.getDocumentoExigidoCompleto();
				DtParticipante = cLicitacao.getParticipanteCompleto();

				// Runs before the grids are bound, so the participant table already carries its
				// imgCertidao column when gvParticipante receives it.
				AplicarImagemCertidao();

				gvItem.DataSource = DtItens;
				gvParticipante.DataSource = DtParticipante;
				gvDocumento.DataSource = DtDocumento;
				gvConvenio.DataSource = DtConvenio;
				gvSD.DataSource = DtSD;
				gvVeiculoPub.DataSource = DtVeiculoPub;

				// The item query may not return vl_total, so the column is added locally; it is
				// computed here, not read from the database.
				if (!DtItens.Columns.Contains("vl_total"))
				{
					DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
				}

				// vl_total = quantity × estimated value, e.g. qt_ItemLicitacao 3 and vl_estimado
				// 2.5 give 7.5. double.Parse uses the current culture and throws on empty text.
				for (int i = 0; i < DtItens.Rows.Count; i++)
				{
					DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_ItemLicitacao"].ToString()) *
					                              double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
				}

				// Called only after every row's vl_total is set, so the header total sees complete
				// item values.
				getValorTotal();
			}
			catch (Exception exp)
			{
				Funcoes.TratarExcecao(exp); // TRATA ERRO CASO OCORRA UM EXCEÇÃO
				Preparar(Constante.ESTADO_CONSULTAR);
			}
			finally
			{
				// Reattaches handlers on both the success path and the exception path.
				AdicionarEvento();
			}
		}

		/// <summary>
		/// Adds a Bitmap column "imgCertidao" if missing and fills it per participant from
		/// tp_certidao. Codes "0" to "3" each map to a resource image.
		/// </summary>
		private void AplicarImagemCertidao()
		{
			if (!DtParticipante.Columns.Contains("imgCertidao"))
			{
				DtParticipante.Columns.Add(new DataColumn("imgCertidao", typeof (Bitmap)));
			}
			for (int i = 0; i < DtParticipante.Rows.Count; i++)
			{
				// The try is per row, so one failing row gets a blank 16×16 bitmap in the catch
				// and the loop continues with the next row.
				try
				{
					switch (DtParticipante.Rows[i]["tp_certidao"].ToString())
					{

						case "0":
							DtParticipante.Rows[i]["imgCertidao"] = Resources.btnCancelar;
							break;
						case "1":
							DtParticipante.Rows[i]["imgCertidao"] = Resources.btnExcluir;
							break;
						case "2":
							DtParticipante.Rows[i]["imgCertidao"] = Resources.Erro;
							break;
						case "3":
							DtParticipante.Rows[i]["imgCertidao"] = Resources.btnAplicarPeq;
							break;
						default:
							new Bitmap(16, 16);
							break;
					}
				}
				catch
				{
					DtParticipante.Rows[i]["imgCertidao"] = new Bitmap(16, 16);
				}
			}
			// Marks the image assignments as unchanged. It also accepts any other pending edits
			// already in DtParticipante at this point.
			DtParticipante.AcceptChanges();
		}

		/// <summary>
		/// Reads a field from DtConsulta.DefaultView at the grid's current row index, so the grid's
		/// row order must match that view's sort and filter. The value is converted to text and
		/// trimmed; DBNull yields "". With no current cell, CurrentCell is null and this throws.
		/// </summary>
		private string setCampoByGrid(string campo)
		{
			return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
		}

		/// <summary>
		/// Draws a 1-pixel solid border in one gray on all four sides of the paint clip rectangle.
		/// </summary>
		private void pnCotacao_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(133, 145, 162), 1,
			                        ButtonBorderStyle.Solid,
			                        Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid, Color.FromArgb(133, 145, 162),
			                        1,
			                        ButtonBorderStyle.Solid,
			                        Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Same border as pnCotacao, except the bottom side uses Color.Transparent, so only left,
		/// top and right are visible.
		/// </summary>
		private void panel5_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(133, 145, 162), 1,
			                        ButtonBorderStyle.Solid, Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
			                        Color.FromArgb(133, 145, 162), 1
				, ButtonBorderStyle.Solid, Color.Transparent, 1,
			                        ButtonBorderStyle.Solid);
		}

		private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnRetornar_Click(btnRetornar, e);
			}
		}

		/// <summary>
		/// While including or editing, clearing the number wipes the whole record, header included,
		/// through LimparDadosCompleto.
		/// </summary>
		private void txtNumero_TextChanged(object sender, EventArgs e)
		{
			if (Estado == Constante.ESTADO_INCLUIR || Estado == Constante.ESTADO_EDITAR)
			{
				if (string.IsNullOrEmpty(txtNumero.Text))
				{
					LimparDadosCompleto();
				}
			}
		}

		/// <summary>
		/// Only in ESTADO_INCLUIR: looks up a dispensa with the typed number and selected modality
		/// for the current CNPJ, year and UF. If one exists, the form switches to editing it
		/// instead of starting a new record.
		/// </summary>
		private void txtNumero_Leave(object sender, EventArgs e)
		{
			if (Estado == Constante.ESTADO_INCLUIR)
			{
				// Set once RemoverEvento has run, so the catch reattaches handlers only when they
				// were detached. The success path reattaches at the end of the load.
				bool eventoRemovido = false;
				try
				{
					if (!string.IsNullOrEmpty(txtNumero.Text))
					{
						Cursor = Cursors.WaitCursor;

						var parametros = new Hashtable();
						parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
						parametros["dt_ano"] = frmPrincipal.anoReferencia;
						parametros["sg_uf"] = frmPrincipal.sg_uf;
						parametros["nu_licitacao"] = txtNumero.Text;
						parametros["fl_dispensaInexibilidade"] = true;
						// A null SelectedValue throws here; the exception is reported by the catch
						// below.
						parametros["tp_modalidade"] = cbbModalidade.SelectedValue.ToString();
						DataTable dt = Licitacao.ConsultarLicitacaoCompleto(null, parametros);

						if (dt.Rows.Count > 0)
						{
							RemoverEvento();
							eventoRemovido = true;
							// Estado becomes ESTADO_EDITAR before cbbModalidade.SelectedValue is
							// assigned. That keeps cbbModalidade_SelectedIndexChanged, which acts
							// only in ESTADO_INCLUIR, from rerunning this lookup.
							Preparar(Constante.ESTADO_EDITAR);
							mskDataAbertura.Text = dt.Rows[0]["dt_abertura"].ToString();
							mskDataJulgamento.Text = dt.Rows[0]["dt_julgamento"].ToString();
							mskDataHomologacao.Text = dt.Rows[0]["dt_homologacao"].ToString();
							mskDataPubJulgamento.Text = dt.Rows[0]["dt_pubJulgamento"].ToString();
							chkRecursoConvenio.Checked = dt.Rows[0]["fl_recConvenio"].ToString().Equals("True");
							chkRegistroPreco.Checked = dt.Rows[0]["fl_registroPreco"].ToString().Equals("True");
							mskVlComplementar.Text = Convert.ToDouble(dt.Rows[0]["vl_complementar"].ToString()).ToString("C2").Replace("R$ ", "");
							sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());
							txtNumero.Text = dt.Rows[0]["nu_licitacao"].ToString();
							mskAno.Text = dt.Rows[0]["dt_ano"].ToString();
							mskDataAutorizacao.Text = dt.Rows[0]["dt_autorizacao"].ToString();
							dlBaseLegal.SelectedValue = dt.Rows[0]["cd_baselegal"].ToString();
							dlBaseLegal.SelectedText = dt.Rows[0]["nm_baseLegal"].ToString();
							cbbModalidade.SelectedValue = int.Parse(dt.Rows[0]["tp_modalidade"].ToString());
							cbbModalidade.Enabled = false;
							txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString();
							mskNumParecer.Text = dt.Rows[0]["nu_parecer"].ToString();
							mskDataParecer.Text = dt.Rows[0]["dt_parecer"].ToString();
							txtResponsavel.Text = dt.Rows[0]["nm_respparecer"].ToString();
							sqComissao = Convert.ToInt32(dt.Rows[0]["sq_comissao"].ToString());
							mskComissao.Text = dt.Rows[0]["nu_comissao"].ToString();
							lblComissao.Text = dt.Rows[0]["ds_tpComissao"].ToString() + " - " +
							                   dt.Rows[0]["nm_tipofundamento"].ToString();
							chkEntregaParcelada.Checked = dt.Rows[0]["fl_entregaparcelada"].ToString().Equals("True");
							chkObra.Checked = dt.Rows[0]["fl_obra"].ToString().Equals("True");

							var cLicitacao = new Licitacao();
							cLicitacao.NuCnpj = frmPrincipal.nu_cnpj;
							cLicitacao.DtAno = frmPrincipal.anoReferencia;
							cLicitacao.SqLicitacao = sqLicitacao;

							DtConvenio = cLicitacao.getConvenioCompleto();
							DtSD = cLicitacao.getSDCompleto();
							DtVeiculoPub = cLicitacao.getVeiculoPubCompleto();
							DtItens = cLicitacao.getItemCompleto();
							DtDocumento = cLicitacao.getDocumentoExigidoCompleto();
							DtParticipante = cLicitacao.getParticipanteCompleto();

							AplicarImagemCertidao();

							gvSD.DataSource = DtSD;
							gvItem.DataSource = DtItens;
							gvParticipante.DataSource = DtParticipante;
							gvDocumento.DataSource = DtDocumento;
							gvConvenio.DataSource = DtConvenio;
							gvVeiculoPub.DataSource = DtVeiculoPub;

							if (!DtItens.Columns.Contains("vl_total"))
							{
								DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
							}

							for (int i = 0; i < DtItens.Rows.Count; i++)
							{
								DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_ItemLicitacao"].ToString()) *
								                              double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
							}
							getValorTotal();
							AdicionarEvento();
						}
					}
					else
					{
						// With an empty number, only the child lists are cleared, and only if the
						// textbox still has focus.
						if (txtNumero.Focused) LimparDados();
					}
				}
				catch (Exception exp)
				{
					Funcoes.TratarExcecao(exp); // TRATA ERRO CASO OCORRA UM EXCEÇÃO
					if (eventoRemovido) AdicionarEvento();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Clears header and child tabs with handlers detached, then restores mskAno to the
		/// reference year, since LimparCampo on tabCadastro empties it. Rows.Clear keeps the table
		/// objects and their grid bindings, so the grids empty without rebinding.
		/// </summary>
		private void LimparDadosCompleto()
		{
			RemoverEvento();
			Funcoes.LimparCampo(tabCadastro);
			Funcoes.LimparCampo(tabItens);
			Funcoes.LimparCampo(tabParticipante);
			Funcoes.LimparCampo(tabDocumento);
			Funcoes.LimparCampo(tabConvenio);
			Funcoes.LimparCampo(tabDotacao);
			Funcoes.LimparCampo(tabVeiculoPublicacao);
			mskAno.Text = frmPrincipal.anoReferencia;
			if (DtItens != null) DtItens.Rows.Clear();
			if (DtParticipante != null) DtParticipante.Rows.Clear();
			if (DtDocumento != null) DtDocumento.Rows.Clear();
			if (DtConvenio != null) DtConvenio.Rows.Clear();
			if (DtSD != null) DtSD.Rows.Clear();
			if (DtVeiculoPub != null) DtVeiculoPub.Rows.Clear();
			AdicionarEvento();
		}

		/// <summary>
		/// Like LimparDadosCompleto but leaves tabCadastro untouched and does not detach handlers.
		/// Callers keep the typed number and modality.
		/// </summary>
		private void LimparDados()
		{
			if (DtItens != null) DtItens.Rows.Clear();
			if (DtParticipante != null) DtParticipante.Rows.Clear();
			if (DtDocumento != null) DtDocumento.Rows.Clear();
			if (DtConvenio != null) DtConvenio.Rows.Clear();
			if (DtSD != null) DtSD.Rows.Clear();
			if (DtVeiculoPub != null) DtVeiculoPub.Rows.Clear();
			Funcoes.LimparCampo(tabItens);
			Funcoes.LimparCampo(tabParticipante);
			Funcoes.LimparCampo(tabDocumento);
			Funcoes.LimparCampo(tabConvenio);
			Funcoes.LimparCampo(tabDotacao);
			Funcoes.LimparCampo(tabVeiculoPublicacao);
			mskAno.Text = frmPrincipal.anoReferencia;
		}

		/// <summary>
		/// Runs the same lookup as txtNumero_Leave, so changing the modality after typing a number
		/// also finds an existing record. The two bodies match step for step; a change to one has
		/// to be repeated in the other.
		/// </summary>
		private void cbbModalidade_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Estado == Constante.ESTADO_INCLUIR)
			{
				bool eventoRemovido = false;
				try
				{
					if (!string.IsNullOrEmpty(txtNumero.Text))
					{
						Cursor = Cursors.WaitCursor;

						var parametros = new Hashtable();
						parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
						parametros["dt_ano"] = frmPrincipal.anoReferencia;
						parametros["sg_uf"] = frmPrincipal.sg_uf;
						parametros["nu_licitacao"] = txtNumero.Text;
						parametros["fl_dispensaInexibilidade"] = true;
						parametros["tp_modalidade"] = cbbModalidade.SelectedValue.ToString();
						DataTable dt = Licitacao.ConsultarLicitacaoCompleto(null, parametros);

						if (dt.Rows.Count > 0)
						{
							RemoverEvento();
							eventoRemovido = true;
							// Switching to ESTADO_EDITAR here is also what stops the assignment to
							// cbbModalidade below from re-entering this handler, whose body runs
							// only in ESTADO_INCLUIR.
							Preparar(Constante.ESTADO_EDITAR);
							mskDataAbertura.Text = dt.Rows[0]["dt_abertura"].ToString();
							mskDataJulgamento.Text = dt.Rows[0]["dt_julgamento"].ToString();
							mskDataHomologacao.Text = dt.Rows[0]["dt_homologacao"].ToString();
							mskDataPubJulgamento.Text = dt.Rows[0]["dt_pubJulgamento"].ToString();
							chkRecursoConvenio.Checked = dt.Rows[0]["fl_recConvenio"].ToString().Equals("True");
							chkRegistroPreco.Checked = dt.Rows[0]["fl_registroPreco"].ToString().Equals("True");
							mskVlComplementar.Text = Convert.ToDouble(dt.Rows[0]["vl_complementar"].ToString()).ToString("C2").Replace("R$ ", "");
							sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());
							txtNumero.Text = dt.Rows[0]["nu_licitacao"].ToString();
							mskAno.Text = dt.Rows[0]["dt_ano"].ToString();
							mskDataAutorizacao.Text = dt.Rows[0]["dt_autorizacao"].ToString();
							dlBaseLegal.SelectedValue = dt.Rows[0]["cd_baselegal"].ToString();
							dlBaseLegal.SelectedText = dt.Rows[0]["nm_baseLegal"].ToString();
							cbbModalidade.SelectedValue = int.Parse(dt.Rows[0]["tp_modalidade"].ToString());
							cbbModalidade.Enabled = false;
							txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString();
							mskNumParecer.Text = dt.Rows[0]["nu_parecer"].ToString();
							mskDataParecer.Text = dt.Rows[0]["dt_parecer"].ToString();
							txtResponsavel.Text = dt.Rows[0]["nm_respparecer"].ToString();
							sqComissao = Convert.ToInt32(dt.Rows[0]["sq_comissao"].ToString());
							mskComissao.Text = dt.Rows[0]["nu_comissao"].ToString();
							lblComissao.Text = dt.Rows[0]["ds_tpComissao"].ToString() + " - " +
							                   dt.Rows[0]["nm_tipofundamento"].ToString();
							chkEntregaParcelada.Checked = dt.Rows[0]["fl_entregaparcelada"].ToString().Equals("True");
							chkObra.Checked = dt.Rows[0]["fl_obra"].ToString().Equals("True");

							var cLicitacao = new Licitacao();
							cLicitacao.NuCnpj = frmPrincipal.nu_cnpj;
							cLicitacao.DtAno = frmPrincipal.anoReferencia;
							cLicitacao.SqLicitacao = sqLicitacao;

							DtConvenio = cLicitacao.getConvenioCompleto();
							DtSD = cLicitacao.getSDCompleto();
							DtVeiculoPub = cLicitacao.getVeiculoPubCompleto();
							DtItens = cLicitacao.getItemCompleto();
							DtDocumento = cLicitacao.getDocumentoExigidoCompleto();
							DtParticipante = cLicitacao.getParticipanteCompleto();

							AplicarImagemCertidao();
							
							gvSD.DataSource = DtSD;
							gvItem.DataSource = DtItens;
							gvParticipante.DataSource = DtParticipante;
							gvDocumento.DataSource = DtDocumento;
							gvConvenio.DataSource = DtConvenio;
							gvVeiculoPub.DataSource = DtVeiculoPub;
							
							if (!DtItens.Columns.Contains("vl_total"))
							{
								DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
							}

							for (int i = 0; i < DtItens.Rows.Count; i++)
							{
								DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_ItemLicitacao"].ToString()) *
								                              double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
							}
							getValorTotal();
							AdicionarEvento();
						}
					}
					else
					{
						if (txtNumero.Focused) LimparDados();
					}
				}
				catch (Exception exp)
				{
					Funcoes.TratarExcecao(exp); // TRATA ERRO CASO OCORRA UM EXCEÇÃO
					if (eventoRemovido) AdicionarEvento();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Opens the Solicitação de Despesa list only after Validar passes. The list gets situation
		/// "2", the registro-de-preço flag and the authorization date as its base date.
		/// </summary>
		private void btnSD_Click(object sender, EventArgs e)
		{
			if (Estado == Constante.ESTADO_INCLUIR || Estado == Constante.ESTADO_EDITAR)
			{
				if (!Validar()) return;
				try
				{
					Cursor = Cursors.WaitCursor;
					RemoverEvento();
					var listagem = new frmListSolicitacaoDespesaPed();
					listagem.TipoRetorno = lc.Tipo.EMPENHO;
					listagem.tpSituacaoSD = "2";
					listagem.FlRegistroPrecos = chkRegistroPreco.Checked;
					listagem.DataBase = mskDataAutorizacao.Text;

					if (dlEntidade.Visible)
					{
						// RemoveMask strips the mask characters from the selected entity's CNPJ
						// before it is passed to the list.
						listagem.nuCnpj = ExtendedMethods.RemoveMask(dlEntidade.SelectedValue);
					}
					if (chkRegistroPreco.Checked)
					{
						listagem.FlRegistroPrecos = true;
					}

					if (dlEntidade.Visible)
					{
						listagem.nuCnpj = ExtendedMethods.RemoveMask(dlEntidade.SelectedValue);
					}

					if (listagem.ShowDialog() == DialogResult.OK)
					{
						// DefaultView.ToTable copies only the rows the dialog's view exposes, in
						// its current order.
						DataTable dtItemSD = listagem.DtConsulta.DefaultView.ToTable();

						AdicionarItens(dtItemSD);

						gvSD.DataSource = DtSD;
						gvItem.DataSource = DtItens;

						if (!DtItens.Columns.Contains("vl_total"))
						{
							DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
						}

						for (int i = 0; i < DtItens.Rows.Count; i++)
						{
							// Recomputes vl_total for every item, old and new, after
							// AdicionarItens. DataTable column lookup is case-insensitive, so
							// "qt_itemLicitacao" resolves to the same column used elsewhere.
							DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_itemLicitacao"].ToString()) *
							                              double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
						}

						getValorTotal();
					}
					listagem.Dispose();
					// Focus returns to mskSD after the dialog, whether or not it returned OK.
					mskSD.Focus();
					AdicionarEvento();
				}
				catch (Exception exp)
				{
					Funcoes.TratarExcecao(exp); // TRATA ERRO CASO OCORRA UM EXCEÇÃO
					AdicionarEvento();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Changes mskSD.Tag only when frmPrincipal.fl_trabalhaSD is true. Otherwise the designer's
		/// Tag value stays in place.
		/// </summary>
		private void ObrigarSd(Boolean sim)
		{
			if (frmPrincipal.fl_trabalhaSD)
			{
				mskSD.Tag = sim ? "Solicitação da Despesa" : "";
			}
		}

		/// <summary>
		/// Checks the authorization date first, then the entity. The first failure shows a message,
		/// focuses that control and returns false.
		/// </summary>
		private bool Validar()
		{
			if (ExtendedMethods.RemoveMask(mskDataAutorizacao.Text).Equals(""))
			{
				MessageBox.Show("É necessário informar a Data de Autorização.", Constante.TITULO_INFORMACAO,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information);
				mskDataAutorizacao.Focus();
				return false;
			}
			else if (ExtendedMethods.RemoveMask(dlEntidade.SelectedValue).Equals(""))
			{
				MessageBox.Show("É necessário informar a Entidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
				                MessageBoxIcon.Information);
				dlEntidade.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false only in ESTADO_INCLUIR, with a number typed, when the lookup finds an
		/// existing record. Every other case returns true.
		/// </summary>
		private bool ValidarModalidade()
		{
			//PESQUISA SE O NUMERO DIGITADO JA EXISTE
			if (Estado == Constante.ESTADO_INCLUIR)
			{
				if (!string.IsNullOrEmpty(txtNumero.Text))
				{
					// There is no catch here, so a lookup exception reaches the caller. The
					// finally block still refocuses txtNumero and restores the cursor, also after
					// the false return.
					try
					{
						Cursor = Cursors.WaitCursor;
						var parametros = new Hashtable();
						parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
						parametros["dt_ano"] = frmPrincipal.anoReferencia;
						parametros["sg_uf"] = frmPrincipal.sg_uf;
						parametros["nu_licitacao"] = txtNumero.Text;
						parametros["fl_dispensaInexibilidade"] = true;
						parametros["tp_modalidade"] = cbbModalidade.SelectedValue.ToString();
						DataTable dt = Licitacao.ConsultarLicitacaoCompleto(null, parametros);

						if (dt.Rows.Count > 0)
						{
							MessageBox.Show(
							                "Já existe uma " + cbbModalidade.Text + " com o nº " + txtNumero.Text + " cadastrada.",
							                Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
							return false;
						}
					}
					finally
					{
						txtNumero.Focus();
						Cursor = Cursors.Default;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// An exact string comparison: any difference between mskSD.Text and cdSdAnterior,
		/// including spaces, counts as changed.
		/// </summary>
		private bool isDotacaoAlterada()
		{
			if (mskSD.Text == cdSdAnterior)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks only the child tab currently selected, and skips that check while the tab's
		/// Cancelar button is visible. Each check builds a DataTable.Select filter, e.g.
		/// "sq_documento = '12'", and rejects the value if any row matches.
		/// </summary>
		private bool NaoExisteDuplicado()
		{
			if (TabControlItens.SelectedTab == tabDocumento && !btnCancelarDocumento.Visible)
			{
				if (DtDocumento != null &&
				    DtDocumento.Select("sq_documento = '" + dlDocumento.SelectedValue.Trim() + "'").Length != 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
					                MessageBoxIcon.Information);
					return false;
				}
			}
			else if (TabControlItens.SelectedTab == tabConvenio && !btnCancelarConvenio.Visible)
			{
				if (DtConvenio != null &&
				    DtConvenio.Select("nu_convenio = '" + dlConvenio.SelectedValue.Trim() + "'").Length != 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
					                MessageBoxIcon.Information);
					return false;
				}
			}
			else if (TabControlItens.SelectedTab == tabDotacao && !btnCancelarSD.Visible)
			{
				if (DtSD != null && DtSD.Select("cd_solicitacao = '" + mskSD.Text.Trim() + "'").Length != 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
					                MessageBoxIcon.Information);
					return false;
				}
			}
			else if (TabControlItens.SelectedTab == tabVeiculoPublicacao && !btnCancelarVeiculoPub.Visible)
			{
				if (DtVeiculoPub != null &&
				    DtVeiculoPub.Select("tp_publicacao = '" + dlVeiculoPub.SelectedValue.Trim() + "'").Length != 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
					                MessageBoxIcon.Information);
					return false;
				}
			}
			else if (TabControlItens.SelectedTab == tabParticipante && !btnCancelarParticipante.Visible)
			{
				if (DtParticipante.Select("nu_cnpjcpfforneCredor = '" + dlFornecedor.SelectedValue + "'").Length != 0)
				{
					MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK,
					                MessageBoxIcon.Information);
					return false;
				}
			}
			// Tabs without a check, such as Itens and Complemento, always pass.
			return true;
		}
	}
}
