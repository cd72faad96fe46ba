/*
 * Provides a Windows form for creating, searching, editing, deleting and printing inspection terms
 * ("Termo"), each holding opening and closing data and a list of requested documents. Every
 * toolbar action goes through Preparar, which records the current mode in Estado, picks the
 * visible tab and enables or disables buttons and fields. A search fills DtConsulta; picking a row
 * loads the header fields from it and loads the document list into DtItens on a background task.
 * Items are edited locally in DtItens through the item grid, and the whole table is handed to the
 * Termo business object when Gravar inserts or updates. sqTermo links a loaded or newly inserted
 * term to the later delete and print calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components.ReportFilter.Main;

namespace Contabilis
{
	public class frmCadTermo : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// True only while the search tab is active; paginas_SelectedIndexChanged reads it to force
		/// the tab back, so tabs change only through Preparar.
		/// </summary>
		private bool consulta = false;
		/// <summary>
		/// Result of the last search. btnBuscar_Click replaces the instance, and setCampoByGrid
		/// reads the selected record from its DefaultView.
		/// </summary>
		private DataTable DtConsulta = new DataTable();
		/// <summary>
		/// Requested-document rows for the current term. It stays null until AdicionarItens builds
		/// it or btnRetornar_Click loads it, and it is handed whole to Termo.DocumentoSolicitado on
		/// save.
		/// </summary>
		private DataTable DtItens = null;
		/// <summary>
		/// The numeric values are stored in Estado as ints, and Preparar's switch compares against
		/// them the same way.
		/// </summary>
		private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };
		/// <summary>
		/// Current mode as an int of Modo. Gravar uses it to choose between insert and update, and
		/// the item buttons only act in INCLUIR or ALTERAR.
		/// </summary>
		private int Estado;
		/// <summary>
		/// Key of the term being worked on. It is set from the search grid on load or from
		/// Termo.SqTermo after an insert, and Excluir and btnImprimir_Click read it.
		/// </summary>
		private int sqTermo;
		
        /// <summary>
        /// Builds the controls, then turns off column auto-generation so both grids show only their
        /// designed columns, which are bound by DataPropertyName.
        /// </summary>
        public frmCadTermo()
		{
			InitializeComponent();

			// With auto-generation on, every column of the search result would appear, including
			// the extra ones read only by setCampoByGrid.
			this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewItem.AutoGenerateColumns = false;
		}

		/// <summary>
		/// The argument is not read; the method only moves focus to the tab control.
		/// </summary>
		private void AtivaSomenteLeitura(bool sim)
		{
            this.paginas.Focus();
		}

		/// <summary>
		/// Prepara a tela para os estados de incluir, alterar, cancelar, etc
		/// </summary>
		private void Preparar(int modo)
		{
			// Each case sets the mode, status text and tab, then enables one button group and
			// disables another. The disable call runs second, so a button listed in both groups
			// ends disabled.
			switch (modo)
			{
				// Insert mode clears and enables all fields for a new term, leaving save, cancel
				// and auto-insert available.
				case (int)Modo.INCLUIR:
					Estado = (int)Modo.INCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
					tsContador.Text = "";
					
					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnGravar"],
						toolStrip.Items["btnCancelar"],
						toolStrip.Items["btnAutoInsert"]
					}, true); // Habilita

					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnIncluir"],
						toolStrip.Items["btnExcluir"],
						toolStrip.Items["btnConsultar"],
						toolStrip.Items["btnImprimir"]						
					}, false); // Desabilita

					// LimparCampo runs before AtivarCampo so the fields are enabled already empty.
					Funcoes.LimparCampo(this);

					Funcoes.AtivarCampo(this, true);
					AtivaSomenteLeitura(false);
					
					break;

				// Edit mode does not clear the fields, because btnRetornar_Click fills them right
				// after this call. Delete and print stay enabled for the loaded term.
				case (int)Modo.ALTERAR:
					Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
					tsContador.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnGravar"],
						toolStrip.Items["btnCancelar"],
						toolStrip.Items["btnExcluir"],
						toolStrip.Items["btnImprimir"],
						toolStrip.Items["btnAutoInsert"]
					}, true); // Habilita

					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnConsultar"],
						toolStrip.Items["btnIncluir"]
					}, false); // Desabilita
					
					Funcoes.AtivarCampo(this, true);
					AtivaSomenteLeitura(true);

					break;

				// Reached after a successful delete: fields are cleared and locked, and the form
				// waits for a new insert or search.
				case (int)Modo.EXCLUIR:
					Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
					tsContador.Text = "";

					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnIncluir"],
						toolStrip.Items["btnConsultar"],
						toolStrip.Items["btnExcluir"],
						toolStrip.Items["btnAutoInsert"]
					}, true); // Habilita

					Funcoes.AtivarCampo(new ToolStripItem[] {
						toolStrip.Items["btnGravar"],
						toolStrip.Items["btnCancelar"],
						toolStrip.Items["btnExcluir"],
						toolStrip.Items["btnImprimir"]
					}, false); // Desabilita

					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, false);

					break;

				// Idle state, also used on load and whenever loading a term fails: fields empty
				// and locked, only insert, search and auto-insert enabled.
				case (int)Modo.CANCELAR:
					Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
					tsContador.Text = "";

						Funcoes.AtivarCampo(new ToolStripItem[] {
							toolStrip.Items["btnIncluir"],
							toolStrip.Items["btnConsultar"],
							toolStrip.Items["btnAutoInsert"]
						}, true); // Habilita

						Funcoes.AtivarCampo(new ToolStripItem[] {
							toolStrip.Items["btnGravar"],
							toolStrip.Items["btnCancelar"],
							toolStrip.Items["btnExcluir"],
							toolStrip.Items["btnImprimir"]
						}, false); // Desabilita

						Funcoes.LimparCampo(this);
						Funcoes.AtivarCampo(this, false);

					break;

				// Estado is not assigned before the check below, so the check still sees the mode
				// the save was made in.
				case (int)Modo.GRAVAR:
                    this.consulta = false;
					this.paginas.SelectedTab = this.tabCadastro;
					tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

					Funcoes.LimparCampo(this);
					Funcoes.AtivarCampo(this, false);

					// With auto-insert toggled on, a successful insert goes straight into a fresh
					// insert. For example, after saving a new term in INCLUIR with btnAutoInsert
					// checked, Preparar(INCLUIR) runs again and re-enables the fields just locked
					// above.
					if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
						Preparar((int)Modo.INCLUIR);
					else
					{
						Estado = (int)Modo.GRAVAR;
						Funcoes.AtivarCampo(new ToolStripItem[] {
							toolStrip.Items["btnIncluir"],
							toolStrip.Items["btnConsultar"],
							toolStrip.Items["btnAutoInsert"]
						}, true); // Habilita

						Funcoes.AtivarCampo(new ToolStripItem[] {
							toolStrip.Items["btnGravar"],
							toolStrip.Items["btnCancelar"],
							toolStrip.Items["btnExcluir"],
							toolStrip.Items["btnImprimir"]
						}, false); // Desabilita
					}

					break;

                // Search mode enables the fields so txtBuscar can take input, then clears the
                // previous result and unbinds the grid before focusing the search box.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true); // Habilita

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false); // Desabilita

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    this.DtConsulta.Clear();
                    this.gridConsulta.DataSource = null;
                    this.txtBuscar.Focus();
                    break;
			}
			// Runs after every mode change, so the item grid empties even in ALTERAR. The table
			// keeps its columns, so AdicionarItens reuses it without rebuilding the schema.
			if(DtItens != null)DtItens.Rows.Clear();
		}

		private void AdicionarEvento()
		{
		}

		private void RemoverEvento()
		{
		}

		/// <summary>
		/// Clicking a tab header re-selects the tab matching the consulta flag, so the user cannot
		/// leave the current page by hand.
		/// </summary>
		private void paginas_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.consulta)
				this.paginas.SelectedTab = this.tabCadastro;
			else
				this.paginas.SelectedTab = this.tabConsulta;
		}

		/// <summary>
		/// É chamado logo apos Constructor() durante a obtencao do controle
		/// </summary>
		private void frmCadastro_Load(object sender, System.EventArgs e)
		{
            // The form opens in the idle CANCELAR state.
            try
            {
                this.Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
		}

		/// <summary>
		/// A new term has no number yet, so the number box is hidden. The closing tab is removed
		/// from Detalhe until btnRetornar_Click adds it back for an existing term.
		/// </summary>
		private void btnIncluir_Click(object sender, System.EventArgs e)
		{
			this.Preparar((int)Modo.INCLUIR);
            this.Detalhe.Controls.Remove(this.tabEncerramento);
            this.txtNumTermo.Visible = false;
            this.lblNumTermo.Visible = false;
		}

		private void btnConsultar_Click(object sender, System.EventArgs e)
		{
			this.Preparar((int)Modo.CONSULTAR);
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.Preparar((int)Modo.CANCELAR);
		}

		/// <summary>
		/// The delete runs only after the user confirms. If Excluir throws, Preparar is skipped, so
		/// the form stays on the loaded term.
		/// </summary>
		private void btnExcluir_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					Cursor = System.Windows.Forms.Cursors.WaitCursor;

					this.Excluir();

					// Switches to EXCLUIR only after the delete call returns without an exception.
					this.Preparar((int)Modo.EXCLUIR);
				}
				catch(Exception ex)
				{
					Funcoes.TratarExcecao(ex);
				}
				finally
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Builds the term report for sqTermo from data fetched by getSource, not from the form
		/// fields, so it works right after a save even though Preparar clears the screen later.
		/// </summary>
		private void btnImprimir_Click(object sender, System.EventArgs e)
		{
			MostraEspera mostra = new MostraEspera();
			Relatorio rel = new Relatorio("relTermoFiscalizacao.frx");
			// Report editing in the viewer is allowed only when the profile name is exactly
			// "Root".
			Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;

			try
			{
				mostra.Executar(true);


				// Popula os parametros do relatorio
				Hashtable param = new Hashtable();

				param["@Titulo"] = ""; 
				param["@Informativo"] = "";
				param["@Federacao"] = frmPrincipal.federacao;
				param["@Empresa"] = frmPrincipal.nm_unidGestora;
				param["@Sistema"] = frmPrincipal.RodapeReport;
			    
				// The signature image is added when the numeric reference month is lower than
				// mesReferenciaAnt, or when the year is closed, and only if the image exists. For
				// example, month text giving "03" and mesReferenciaAnt "05" gives 3 < 5, so it is
				// added. The inner if is the body of the outer one.
				if (Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
					if (frmPrincipal.AssinaturaPrefeito != null)
						rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);

				// Obtem os dados do relatorio (datasources)
				Hashtable param2 = new Hashtable();
				param2["nu_cnpj"] = frmPrincipal.nu_cnpj;
				// The same key table feeds both the data query and the signature setup below.
				param2["sq_termo"] = sqTermo;

				// Fetches one data set covering both named report definitions, keyed by nu_cnpj
				// and sq_termo.
				DataSet ds = Relatorio.getSource(param2, new string[] { "TermoFiscalizacao.frx", "TermoFiscalizacaoDocumento.frx" });

				rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

				//  CONFIGURAÇÃO DE ASSINATURA
				AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, param2, frmPrincipal.flExibirAssinaturaDigitalizada);

				// Prepara o Relatório e exibe
				rel.RegistrarDados(ds, new ReportFilter("").getFilterData());
				rel.AddParametro(param);
				// The wait indicator is hidden before the viewer opens. The finally block hides it
				// again so an exception cannot leave it showing.
				mostra.Executar(false);
				Viewer.Instance.AddRelatorio(rel);
				Viewer.Instance.Show();
			}
			catch(Exception ex)
			{
				Funcoes.TratarExcecao(ex);
			}
			finally 
			{
				mostra.Executar(false);
			}
		}

		private void btnAjuda_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Verifica se os campos obrigatórios estão sendo preenchidos no evento do Gravar
		/// </summary>
		/// <returns>Retorna falso caso tenha algo errado.</returns>
		private bool ValidaCampos ()
		{
			// The order date may not come after the opening date. For example, order 10/05 and
			// opening 09/05 fails and moves focus to the opening field.
			if (DateTime.Parse(this.mskDtOrdem.Text.Trim()) > DateTime.Parse(this.mskDtAbertura.Text.Trim()))
			{
				MessageBox.Show("Por favor corrija a Data de Abertura pois ela não pode ser menor que a data da Ordem de Serviço!", "Data de Abertura Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.mskDtAbertura.Focus();
				return false;
			}

			// The closing date is optional. It is compared only when the masked text, with the
			// mask removed, is not empty, and it must not come before the opening date.
			if (!string.IsNullOrEmpty(mskDtEncerramento.Text.Trim().RemoveMask()))
			{
				if (DateTime.Parse(this.mskDtAbertura.Text.Trim()) > DateTime.Parse(this.mskDtEncerramento.Text.Trim()))
				{
					MessageBox.Show("Por favor corrija a Data de Encerramento, pois ela não pode ser menor que a data de Abertura!", "Data de Encerramento Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.mskDtEncerramento.Focus();
					return false;
				}
			}
			return true;
		}

		private void btnGravar_Click(object sender, System.EventArgs e)
		{
			// Checks run in order: confirmation, required controls, then date rules. Each failure
			// stops the save before the wait cursor or any database call.
			if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				// The item tab is passed as the second argument here, while btnAdicionar_Click
				// validates that tab on its own.
				if (RequiredControls.IsValid(this, this.tabItens))
				{
					if (ValidaCampos())
					{
						try
						{
							Cursor = System.Windows.Forms.Cursors.WaitCursor;

							this.Gravar();

							// Asked before Preparar(GRAVAR), while sqTermo still holds the key of
							// the term just saved.
							if (MessageBox.Show("Deseja imprimir o Termo de Fiscalização?", "Termo de Fiscalização", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
							{
								this.btnImprimir_Click(this.btnImprimir, e);
							}

							Preparar((int)Modo.GRAVAR);
						}
						catch(Exception ex)
						{
							Funcoes.TratarExcecao(ex);
						}
						finally
						{
							Cursor = System.Windows.Forms.Cursors.Default;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the form into a new Termo. Dates are set only when the field has digits, so an
		/// empty closing date leaves DtEncerramento unset. DtItens may be null if no item was ever
		/// added or loaded.
		/// </summary>
		private void Gravar()
		{
			Termo termo = new Termo();
			termo.NuCnpj = frmPrincipal.nu_cnpj;
			termo.SqOrdemservico = Convert.ToInt32(this.dlOrdemServico.SelectedValue);
            termo.DsAbertura = this.txtAbertura.Text;
            termo.DsEncerramento = this.txtEncerramento.Text;
			if (!string.IsNullOrEmpty(this.mskDtAbertura.Text.RemoveMask()))
				termo.DtAbertura = DateTime.Parse(this.mskDtAbertura.Text);
            if (!string.IsNullOrEmpty(this.mskDtEncerramento.Text.RemoveMask()))
				termo.DtEncerramento = DateTime.Parse(this.mskDtEncerramento.Text);
			termo.DocumentoSolicitado = this.DtItens;

			// Only INCLUIR and ALTERAR reach the database. In any other mode the object is built
			// and discarded.
			if (Estado == (int)Modo.INCLUIR)
			{
			    termo.Inserir();
				// The key is read back after the insert so a print or later action in the same
				// session refers to the new row.
				sqTermo = termo.SqTermo;
			}
			else if (Estado == (int)Modo.ALTERAR)
			{
                termo.SqTermo = sqTermo;
			    termo.Atualizar();
			}
		}

		/// <summary>
		/// Deletion is keyed only by the company CNPJ and sqTermo, so sqTermo must hold the term
		/// loaded by btnRetornar_Click.
		/// </summary>
		private void Excluir()
		{
			Termo termo = new Termo();

			termo.NuCnpj = frmPrincipal.nu_cnpj;
			termo.SqTermo = sqTermo;

			termo.Excluir();
		}

		/// <summary>
		/// Runs the full term search for the typed text, filtered by the current company. The
		/// result replaces DtConsulta and rebinds the grid.
		/// </summary>
		private void btnBuscar_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				Hashtable Param = new Hashtable();
				Param["nu_cnpj"] = frmPrincipal.nu_cnpj;

				this.DtConsulta = Termo.ConsultarCompleto(this.txtBuscar.Text, Param);
				this.gridConsulta.DataSource = this.DtConsulta;
				// For example, 3 returned rows show "3 Registro(s)".
				this.tsContador.Text = this.DtConsulta.Rows.Count + " Registro(s)";
			}
			catch (Exception ex)
			{
				Funcoes.TratarExcecao(ex);
			}
			finally
			{
				Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Builds the item table on first use, with an Int32 key, three text columns and three
		/// DateTime columns. It then either updates the row marked for editing or appends a new
		/// row, and rebinds the grid.
		/// </summary>
		private void AdicionarItens()
		{
			if (DtItens == null)
			{
				DtItens = new System.Data.DataTable();
				DtItens.Columns.Add(new System.Data.DataColumn("sq_documento", System.Type.GetType("System.Int32")));
				DtItens.Columns.Add(new System.Data.DataColumn("nm_documento"));
				DtItens.Columns.Add(new System.Data.DataColumn("ds_periodo"));
				DtItens.Columns.Add(new System.Data.DataColumn("dt_limiteEntrega", System.Type.GetType("System.DateTime")));
				DtItens.Columns.Add(new System.Data.DataColumn("dt_recebimento", System.Type.GetType("System.DateTime")));
				DtItens.Columns.Add(new System.Data.DataColumn("dt_devolucao", System.Type.GetType("System.DateTime")));
			}

			// The edit target is found by row colour; -1 means no row is being edited, so a new
			// row is added.
			int rowEdit = this.getIndiceItemEdicao();
			if (rowEdit >= 0)
			{
				// Grid row index rowEdit is used as the DefaultView index, so the grid and the
				// view are expected to list rows in the same order.
				DtItens.DefaultView[rowEdit].Row["sq_documento"] = this.dlDocumento.SelectedValue;
				DtItens.DefaultView[rowEdit].Row["nm_documento"] = this.dlDocumento.SelectedText;
				DtItens.DefaultView[rowEdit].Row["ds_periodo"] = this.txtPeriodo.Text.Trim();
				// An emptied date field writes DBNull, clearing a date that the row had before.
				if (!string.IsNullOrEmpty(this.mskDtLimite.Text.RemoveMask()))
					DtItens.DefaultView[rowEdit].Row["dt_limiteEntrega"] = DateTime.Parse(this.mskDtLimite.Text);
				else
					DtItens.DefaultView[rowEdit].Row["dt_limiteEntrega"] = DBNull.Value;
				if (!string.IsNullOrEmpty(this.mskRecebido.Text.RemoveMask()))
					DtItens.DefaultView[rowEdit].Row["dt_recebimento"] = DateTime.Parse(this.mskRecebido.Text);
				else
					DtItens.DefaultView[rowEdit].Row["dt_recebimento"] = DBNull.Value;
				if (!string.IsNullOrEmpty(this.mskDevolvido.Text.RemoveMask()))
					DtItens.DefaultView[rowEdit].Row["dt_devolucao"] = DateTime.Parse(this.mskDevolvido.Text);
				else
					DtItens.DefaultView[rowEdit].Row["dt_devolucao"] = DBNull.Value;

				// Accepting changes marks the edited row unchanged in the table.
				DtItens.AcceptChanges();
			}
			else
			{
				DataRow novaLinha = DtItens.NewRow();
				novaLinha["sq_documento"] = this.dlDocumento.SelectedValue;
				novaLinha["nm_documento"] = this.dlDocumento.SelectedText;
				novaLinha["ds_periodo"] = this.txtPeriodo.Text.Trim();
				// New rows leave empty dates unassigned, so those columns stay DBNull.
				if (!string.IsNullOrEmpty(this.mskDtLimite.Text.RemoveMask()))
					novaLinha["dt_limiteEntrega"] = DateTime.Parse(this.mskDtLimite.Text);
				if (!string.IsNullOrEmpty(this.mskRecebido.Text.RemoveMask()))
					novaLinha["dt_recebimento"] = DateTime.Parse(this.mskRecebido.Text);
				if (!string.IsNullOrEmpty(this.mskDevolvido.Text.RemoveMask()))
					novaLinha["dt_devolucao"] = DateTime.Parse(this.mskDevolvido.Text);

				DtItens.Rows.Add(novaLinha);
			}

            // Rebinding after each change makes the grid show the current table, including a table
            // created above.
            gridViewItem.DataSource = DtItens;
		}

		/// <summary>
		/// Returns false and warns when a row already has the same period and document name. The
		/// check runs only when adding, not while a row is being edited, and only when the table
		/// has rows.
		/// </summary>
		private bool NaoExisteItemDuplicado()
		{
            if (DtItens != null)
            {
                if (!this.btnCancelarEdicao.Visible)
                {
                    if (DtItens.Rows.Count != 0)
                    {
                        // Single quotes are doubled so the text is a valid string literal in the
                        // filter. For example, period a'b becomes 'a''b'.
                        if (DtItens.Select("ds_periodo = '" + txtPeriodo.Text.Trim().Replace("'", "''") + "' and nm_documento = '" + dlDocumento.SelectedText.Trim().Replace("'", "''") + "'").Length != 0)
                        {
                            MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }

			return true;
		}

		/// <summary>
		/// Items can be added only while inserting or editing a term, after the required fields of
		/// the item tab pass.
		/// </summary>
		private void btnAdicionar_Click(object sender, EventArgs e)
		{
			if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
			{
				if (RequiredControls.IsValid(this.tabItens, null))
				{
					if (NaoExisteItemDuplicado())
					{
						AdicionarItens();
						// Reusing the cancel-edit handler clears the item fields, hides the cancel
						// button and removes the edit highlight, which ends edit mode.
						btnCancelarEdicao_Click(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Deletes every row whose checkbox in column 0 is ticked, after confirmation, and only
		/// while inserting or editing.
		/// </summary>
		private void btnRemover_Click(object sender, EventArgs e)
		{
			if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
			{
				if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					if (this.DtItens != null)
					{
						// Walks backwards so a deletion does not shift the rows not yet visited.
						// For example, with 3 rows and rows 0 and 2 ticked: i=2 deletes, i=1 is
						// kept, i=0 deletes, leaving 1 row.
						for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
						{
							// An unset checkbox cell has a null Value and counts as not ticked.
							bool remove = ((this.gridViewItem.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(this.gridViewItem.Rows[i].Cells[0].Value.ToString()) : false);
							if (remove)
								DtItens.DefaultView[i].Delete();
						}
						// AcceptChanges removes the deleted rows from the table for good before
						// the grid is rebound.
						DtItens.AcceptChanges();
                        gridViewItem.DataSource = DtItens;
					    this.btnCancelarEdicao_Click(sender, e);
					}
				}
			}
		}

        /// <summary>
        /// Also wired to double-click on the search grid. It loads the selected search row into the
        /// form in edit mode and fetches its document list in the background.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search rows there is nothing to load, and this check also keeps
            // setCampoByGrid from reading a missing current cell.
            if (this.DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {
                    // Preparar runs first: it sets Estado to ALTERAR so a later save updates, and
                    // it empties DtItens before the loaded list arrives.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();
                    // The closing tab may have been removed by btnIncluir_Click, so it is added
                    // back only when missing, which avoids adding it twice.
                    if (!this.Detalhe.Controls.Contains(this.tabEncerramento))
                    {
                        this.Detalhe.Controls.Add(this.tabEncerramento);
                    }
                    this.txtNumTermo.Visible = true;
                    this.lblNumTermo.Visible = true;

                    // int.Parse needs a numeric sq_termo in the selected row. The key is stored
                    // before the background load below captures it.
                    sqTermo = int.Parse(this.setCampoByGrid("sq_termo"));
                    this.txtContribuinte.Text = this.setCampoByGrid("nm_contribuinte");
                    this.txtNumTermo.Text = sqTermo.ToString();

                    this.dlOrdemServico.SelectedValue = this.setCampoByGrid("sq_ordemservico");
                    this.dlOrdemServico.SelectedText = this.setCampoByGrid("nm_fatoMotivador");
                    this.txtMotivoOrdem.Text = this.setCampoByGrid("ds_motivoAbertura");
                    this.mskDtOrdem.Text = this.setCampoByGrid("dt_ordemservico");

                    this.txtAbertura.Text = this.setCampoByGrid("ds_abertura");
                    this.txtEncerramento.Text = this.setCampoByGrid("ds_encerramento");
                    this.mskDtAbertura.Text = this.setCampoByGrid("dt_abertura");
                    this.mskDtEncerramento.Text = this.setCampoByGrid("dt_encerramento");

                    // The task runs off the UI thread: it replaces DtItens with the loaded list,
                    // then binds the grid through BeginInvoke, because controls must be touched on
                    // their own thread.
                    this.taskManagerTermo.Push(() =>
                    {
                        Termo termo = new Termo();
                        termo.NuCnpj = frmPrincipal.nu_cnpj;
                        termo.SqTermo = sqTermo;
                        DtItens = termo.getDocumentoSolicitadoCompleto();
                        BeginInvoke((Action)(() => { gridViewItem.DataSource = DtItens; }));
                    }, "Carregando dados do termo.");
                    var resultWork = this.taskManagerTermo.RunWorkParallel();
                    // A failed background load puts the form back in the idle state instead of
                    // leaving a half-loaded term.
                    if (!resultWork)
                    {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads one column of the selected search row as trimmed text; a DBNull value becomes an
        /// empty string. Going through DefaultView keeps the grid row index aligned with the data
        /// when the grid has sorted the view.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Copies the current item row into the entry fields and marks it with the edit colour,
        /// which AdicionarItens finds through getIndiceItemEdicao. Empty date cells leave their
        /// fields unchanged.
        /// </summary>
        private void EditarGridViewItem()
        {
            int currentRow = gridViewItem.CurrentCell.RowIndex;

            dlDocumento.SelectedValue = gridViewItem.Rows[currentRow].Cells["sq_documento"].Value.ToString();
            dlDocumento.SelectedText = gridViewItem.Rows[currentRow].Cells["nm_documento"].Value.ToString();
            txtPeriodo.Text = gridViewItem.Rows[currentRow].Cells["ds_periodo"].Value.ToString();
            if (!string.IsNullOrEmpty(gridViewItem.Rows[currentRow].Cells["dt_limiteEntrega"].Value.ToString()))
                mskDtLimite.Text = gridViewItem.Rows[currentRow].Cells["dt_limiteEntrega"].Value.ToString();
            if (!string.IsNullOrEmpty(gridViewItem.Rows[currentRow].Cells["dt_recebimento"].Value.ToString()))
                mskRecebido.Text = gridViewItem.Rows[currentRow].Cells["dt_recebimento"].Value.ToString();
            if (!string.IsNullOrEmpty(gridViewItem.Rows[currentRow].Cells["dt_devolucao"].Value.ToString()))
                mskDevolvido.Text = gridViewItem.Rows[currentRow].Cells["dt_devolucao"].Value.ToString();

            // Clears any older highlight first, so at most one row carries the edit colour.
            this.ResetarBGGridViewItem();
            this.MudarBGCell(currentRow, Color.FromArgb(255, 255, 192));
            // A visible cancel button also marks edit mode, which turns off the duplicate check in
            // NaoExisteItemDuplicado.
            this.btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Restores the striped look on every row, which also removes the edit marker.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int r = 0; r < gridViewItem.Rows.Count; r++)
            {
                MudarBGCell(r, Color.White);
            }
        }

        /// <summary>
        /// Any colour other than White is applied as given. White is instead mapped to the stripe,
        /// matching the Lavender alternating style set on the grid. For example, row 3 gets
        /// Lavender and row 2 gets White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int c = 0; c < this.gridViewItem.Columns.Count; c++)
            {
                if (cor != Color.White)
                {
                    this.gridViewItem.Rows[linha].Cells[c].Style.BackColor = cor;
                }
                else
                {
                    this.gridViewItem.Rows[linha].Cells[c].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Only the first cell's colour is checked, and the first row matching the edit colour
        /// wins. This colour must match the one set in EditarGridViewItem.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int r = 0; r < gridViewItem.Rows.Count; r++)
            {
                if (this.gridViewItem.Rows[r].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return r;
            }
            return -1;
        }

        /// <summary>
        /// Guards against an empty grid, where EditarGridViewItem would have no current cell to
        /// read.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (this.gridViewItem.Rows.Count > 0)
            {
                this.EditarGridViewItem();
            }
        }

        /// <summary>
        /// Moving the current cell on mouse down means the row that was clicked is the one later
        /// read for editing. Negative indices are header cells and are ignored.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.gridViewItem.CurrentCell = this.gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            this.btnCancelarEdicao.Visible = false;
            this.ResetarBGGridViewItem();
        }

        /// <summary>
        /// Right-clicking a data cell selects it and opens the Edit menu there. e.X and e.Y are
        /// relative to the cell, so they are added to the cell rectangle. For example, a cell at
        /// left 100, top 40 clicked at 5,3 opens the menu at 105,43.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                    System.Drawing.Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                    this.contextMenuStrip.Show((DataGridView)sender, r.Left + e.X, r.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Refreshes the item count after every rebind, including the one done through BeginInvoke
        /// after a background load.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.lblTotalRegistros.Text = "Registros: " + this.gridViewItem.Rows.Count.ToString();
        }

        /// <summary>
        /// Ticks or unticks the checkbox column on every grid row at once, ready for
        /// btnRemover_Click.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int r = 0; r < gridViewItem.Rows.Count; r++)
            {
                this.gridViewItem.Rows[r].Cells[0].Value = chkTodosItens.Checked;
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Search button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }

        /// <summary>
        /// Disposes the container that owns the context menu, tooltips and task manager, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers, including the search
        /// grid's double-click to btnRetornar_Click. The item grid columns are bound by
        /// DataPropertyName to the column names used in DtItens, and both lookup lists fetch their
        /// rows through stored procedures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTermo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.mskDtOrdem = new _ixvivex.Tauro.Components.MaskDate();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMotivoOrdem = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dlOrdemServico = new _ixvivex.Tauro.Components.DataList();
            this.txtNumTermo = new System.Windows.Forms.TextBox();
            this.lblNumTermo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtContribuinte = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabAbertura = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAbertura = new System.Windows.Forms.TextBox();
            this.mskDtAbertura = new _ixvivex.Tauro.Components.MaskDate();
            this.label9 = new System.Windows.Forms.Label();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.dlDocumento = new _ixvivex.Tauro.Components.DataList();
            this.mskDevolvido = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.mskRecebido = new _ixvivex.Tauro.Components.MaskDate();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDtLimite = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPeriodo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_limiteEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_recebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_devolucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_documentosolicitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_term = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabEncerramento = new System.Windows.Forms.TabPage();
            this.txtEncerramento = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskDtEncerramento = new _ixvivex.Tauro.Components.MaskDate();
            this.label16 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_termo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_abertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_encerramento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_ordemservico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fatoMotivador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ordemservico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_abertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_encerramento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.taskManagerTermo = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabAbertura.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabEncerramento.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(678, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(620, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Termo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(678, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 404);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(678, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(596, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(678, 349);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(670, 320);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.mskDtOrdem);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.txtMotivoOrdem);
            this.pnCadastro.Controls.Add(this.label5);
            this.pnCadastro.Controls.Add(this.dlOrdemServico);
            this.pnCadastro.Controls.Add(this.txtNumTermo);
            this.pnCadastro.Controls.Add(this.lblNumTermo);
            this.pnCadastro.Controls.Add(this.label4);
            this.pnCadastro.Controls.Add(this.txtContribuinte);
            this.pnCadastro.Controls.Add(this.label13);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(664, 108);
            this.pnCadastro.TabIndex = 1004;
            // 
            // mskDtOrdem
            // 
            this.mskDtOrdem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtOrdem.BackColor = System.Drawing.Color.Transparent;
            this.mskDtOrdem.Location = new System.Drawing.Point(539, 34);
            this.mskDtOrdem.LockedDescription = null;
            this.mskDtOrdem.Name = "mskDtOrdem";
            this.mskDtOrdem.NaoValidarExercicio = false;
            this.mskDtOrdem.ReadOnly = true;
            this.mskDtOrdem.Size = new System.Drawing.Size(94, 21);
            this.mskDtOrdem.TabIndex = 3;
            this.mskDtOrdem.Tag = "";
            this.mskDtOrdem.ValidaFeriado = true;
            this.mskDtOrdem.ValidaMesOuDiaFechado = false;
            this.mskDtOrdem.VisibleCalendar = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 1143;
            this.label14.Text = "Motivo Ordem";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMotivoOrdem
            // 
            this.txtMotivoOrdem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoOrdem.Location = new System.Drawing.Point(82, 60);
            this.txtMotivoOrdem.MaxLength = 500;
            this.txtMotivoOrdem.Multiline = true;
            this.txtMotivoOrdem.Name = "txtMotivoOrdem";
            this.txtMotivoOrdem.ReadOnly = true;
            this.txtMotivoOrdem.Size = new System.Drawing.Size(551, 41);
            this.txtMotivoOrdem.TabIndex = 4;
            this.txtMotivoOrdem.Tag = "";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(472, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 1141;
            this.label5.Text = "Data Ordem";
            // 
            // dlOrdemServico
            // 
            this.dlOrdemServico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlOrdemServico.AutoCompleteSearch = false;
            this.dlOrdemServico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrdemServico.BackColor = System.Drawing.Color.Transparent;
            this.dlOrdemServico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrdemServico.DataKeys")));
            this.dlOrdemServico.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cpfCnpjContribuinte";
            dataListColumn1.HeaderText = "";
            dataListColumn1.Name = "nu_cpfCnpjContribuinte";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = "";
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "sq_ordemservico";
            dataListColumn2.HeaderText = "Cód.";
            dataListColumn2.Name = "sq_ordemservico";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 15;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_fatoMotivador";
            dataListColumn3.HeaderText = "Fato Motivador";
            dataListColumn3.Name = "nm_fatoMotivador";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 60;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_contribuinte";
            dataListColumn4.HeaderText = "Contribuinte";
            dataListColumn4.Name = "nm_contribuinte";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "txtContribuinte";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 60;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_publico";
            dataListColumn5.HeaderText = "Imóvel";
            dataListColumn5.Name = "nu_publico";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 30;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "dt_ordemservico";
            dataListColumn6.HeaderText = "Data";
            dataListColumn6.Name = "dt_ordemservico";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskDtOrdem";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "qt_diastermino";
            dataListColumn7.HeaderText = "Quant. Dias Término";
            dataListColumn7.Name = "qt_diastermino";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "ds_observacao";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "ds_observacao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "ds_motivoabertura";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "ds_motivoabertura";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "txtMotivoOrdem";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "dt_encerramento";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "dt_encerramento";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "sq_fatomotivador";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "sq_fatomotivador";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_logradouro";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nm_logradouro";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_bairro";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "nm_bairro";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nu_logradouro";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "nu_logradouro";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_contribuinteImovel";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "nm_contribuinteImovel";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nu_cpfCnpjContribuinteImovel";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "nu_cpfCnpjContribuinteImovel";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "sq_ramoAtividade";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "sq_ramoAtividade";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            this.dlOrdemServico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17});
            this.dlOrdemServico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrdemServico.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrdemServico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlOrdemServico.DataListConfig.DataListFormSettings.Title = "Listagem Ordem de Serviço";
            this.dlOrdemServico.DataListConfig.DataSourceJSON = null;
            this.dlOrdemServico.DataListConfig.DataSourceOffline = false;
            this.dlOrdemServico.DataListConfig.DisplayMember = "nm_fatoMotivador";
            this.dlOrdemServico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_ordemservico";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlOrdemServico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlOrdemServico.DataListConfig.StoredProcedure = "pd_Tributos_ObterOrdemServico";
            this.dlOrdemServico.DataListConfig.ValueMember = "sq_ordemservico";
            this.dlOrdemServico.DataListConfig.Viewer = null;
            this.dlOrdemServico.DataSource = null;
            this.dlOrdemServico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlOrdemServico.Location = new System.Drawing.Point(82, 8);
            this.dlOrdemServico.LockSize = true;
            this.dlOrdemServico.MaxLength = 6;
            this.dlOrdemServico.MinLengthSearch = 0;
            this.dlOrdemServico.Name = "dlOrdemServico";
            this.dlOrdemServico.Offline = false;
            this.dlOrdemServico.ReadOnlyAll = false;
            this.dlOrdemServico.ReadOnlyValue = false;
            this.dlOrdemServico.Required = true;
            this.dlOrdemServico.RequiredText = "Ordem Serviço";
            this.dlOrdemServico.SelectedText = "";
            this.dlOrdemServico.SelectedValue = "";
            this.dlOrdemServico.Size = new System.Drawing.Size(399, 20);
            this.dlOrdemServico.TabIndex = 0;
            this.dlOrdemServico.WidthValue = 72;
            // 
            // txtNumTermo
            // 
            this.txtNumTermo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumTermo.Location = new System.Drawing.Point(539, 8);
            this.txtNumTermo.MaxLength = 5;
            this.txtNumTermo.Name = "txtNumTermo";
            this.txtNumTermo.ReadOnly = true;
            this.txtNumTermo.Size = new System.Drawing.Size(94, 20);
            this.txtNumTermo.TabIndex = 1;
            this.txtNumTermo.Tag = "";
            this.txtNumTermo.Visible = false;
            // 
            // lblNumTermo
            // 
            this.lblNumTermo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumTermo.AutoSize = true;
            this.lblNumTermo.Location = new System.Drawing.Point(484, 11);
            this.lblNumTermo.Name = "lblNumTermo";
            this.lblNumTermo.Size = new System.Drawing.Size(52, 13);
            this.lblNumTermo.TabIndex = 1138;
            this.lblNumTermo.Text = "Termo Nº";
            this.lblNumTermo.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Ordem Serviço";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContribuinte
            // 
            this.txtContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContribuinte.Location = new System.Drawing.Point(82, 34);
            this.txtContribuinte.MaxLength = 30;
            this.txtContribuinte.Name = "txtContribuinte";
            this.txtContribuinte.ReadOnly = true;
            this.txtContribuinte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContribuinte.Size = new System.Drawing.Size(384, 20);
            this.txtContribuinte.TabIndex = 2;
            this.txtContribuinte.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Contribuinte";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabAbertura);
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabEncerramento);
            this.Detalhe.Location = new System.Drawing.Point(3, 113);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(664, 207);
            this.Detalhe.TabIndex = 5;
            // 
            // tabAbertura
            // 
            this.tabAbertura.Controls.Add(this.label18);
            this.tabAbertura.Controls.Add(this.label17);
            this.tabAbertura.Controls.Add(this.label11);
            this.tabAbertura.Controls.Add(this.txtAbertura);
            this.tabAbertura.Controls.Add(this.mskDtAbertura);
            this.tabAbertura.Controls.Add(this.label9);
            this.tabAbertura.Location = new System.Drawing.Point(4, 22);
            this.tabAbertura.Name = "tabAbertura";
            this.tabAbertura.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbertura.Size = new System.Drawing.Size(656, 181);
            this.tabAbertura.TabIndex = 3;
            this.tabAbertura.Text = "Abertura";
            this.tabAbertura.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(632, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 412;
            this.label18.Text = "(*)";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(174, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 411;
            this.label17.Text = "(*)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 410;
            this.label11.Text = "Descrição";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAbertura
            // 
            this.txtAbertura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbertura.Location = new System.Drawing.Point(78, 46);
            this.txtAbertura.MaxLength = 500;
            this.txtAbertura.Multiline = true;
            this.txtAbertura.Name = "txtAbertura";
            this.txtAbertura.Size = new System.Drawing.Size(551, 122);
            this.txtAbertura.TabIndex = 7;
            this.txtAbertura.Tag = "";
            // 
            // mskDtAbertura
            // 
            this.mskDtAbertura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtAbertura.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAbertura.Location = new System.Drawing.Point(78, 12);
            this.mskDtAbertura.LockedDescription = null;
            this.mskDtAbertura.Name = "mskDtAbertura";
            this.mskDtAbertura.NaoValidarExercicio = false;
            this.mskDtAbertura.ReadOnly = false;
            this.mskDtAbertura.Size = new System.Drawing.Size(94, 21);
            this.mskDtAbertura.TabIndex = 6;
            this.mskDtAbertura.Tag = "Data Abertura";
            this.mskDtAbertura.ValidaFeriado = true;
            this.mskDtAbertura.ValidaMesOuDiaFechado = false;
            this.mskDtAbertura.VisibleCalendar = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(45, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 407;
            this.label9.Text = "Data";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.dlDocumento);
            this.tabItens.Controls.Add(this.mskDevolvido);
            this.tabItens.Controls.Add(this.label12);
            this.tabItens.Controls.Add(this.mskRecebido);
            this.tabItens.Controls.Add(this.label10);
            this.tabItens.Controls.Add(this.mskDtLimite);
            this.tabItens.Controls.Add(this.label8);
            this.tabItens.Controls.Add(this.label3);
            this.tabItens.Controls.Add(this.txtPeriodo);
            this.tabItens.Controls.Add(this.label1);
            this.tabItens.Controls.Add(this.label2);
            this.tabItens.Controls.Add(this.panelEx3);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.label57);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(656, 181);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Documento(s) Solicitado(s)";
            // 
            // dlDocumento
            // 
            this.dlDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlDocumento.AutoCompleteSearch = false;
            this.dlDocumento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlDocumento.BackColor = System.Drawing.Color.Transparent;
            this.dlDocumento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlDocumento.DataKeys")));
            this.dlDocumento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "sq_documento";
            dataListColumn18.HeaderText = "Código";
            dataListColumn18.Name = "sq_documento";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 40;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nm_documento";
            dataListColumn19.HeaderText = "Documento";
            dataListColumn19.Name = "nm_documento";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 230;
            this.dlDocumento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn18,
            dataListColumn19});
            this.dlDocumento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlDocumento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlDocumento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlDocumento.DataListConfig.DataListFormSettings.Title = "Listagem de Documento Fiscal";
            this.dlDocumento.DataListConfig.DataSourceJSON = null;
            this.dlDocumento.DataListConfig.DataSourceOffline = false;
            this.dlDocumento.DataListConfig.DisplayMember = "nm_documento";
            this.dlDocumento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "smallint";
            storedProcedureParameter4.Name = "@sq_documento";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@busca";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.Value = "00000000000000";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlDocumento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlDocumento.DataListConfig.StoredProcedure = "pc_Documento_fiscal";
            this.dlDocumento.DataListConfig.ValueMember = "sq_documento";
            this.dlDocumento.DataListConfig.Viewer = null;
            this.dlDocumento.DataSource = null;
            this.dlDocumento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlDocumento.Location = new System.Drawing.Point(78, 8);
            this.dlDocumento.LockSize = true;
            this.dlDocumento.MaxLength = 6;
            this.dlDocumento.MinLengthSearch = 0;
            this.dlDocumento.Name = "dlDocumento";
            this.dlDocumento.Offline = false;
            this.dlDocumento.ReadOnlyAll = false;
            this.dlDocumento.ReadOnlyValue = false;
            this.dlDocumento.Required = true;
            this.dlDocumento.RequiredText = "Documento";
            this.dlDocumento.SelectedText = "";
            this.dlDocumento.SelectedValue = "";
            this.dlDocumento.Size = new System.Drawing.Size(318, 20);
            this.dlDocumento.TabIndex = 8;
            this.dlDocumento.WidthValue = 72;
            // 
            // mskDevolvido
            // 
            this.mskDevolvido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDevolvido.BackColor = System.Drawing.Color.Transparent;
            this.mskDevolvido.Location = new System.Drawing.Point(473, 32);
            this.mskDevolvido.LockedDescription = null;
            this.mskDevolvido.Name = "mskDevolvido";
            this.mskDevolvido.NaoValidarExercicio = false;
            this.mskDevolvido.ReadOnly = false;
            this.mskDevolvido.Size = new System.Drawing.Size(94, 21);
            this.mskDevolvido.TabIndex = 12;
            this.mskDevolvido.Tag = "";
            this.mskDevolvido.ValidaFeriado = true;
            this.mskDevolvido.ValidaMesOuDiaFechado = false;
            this.mskDevolvido.VisibleCalendar = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(415, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 407;
            this.label12.Text = "Devolvido";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskRecebido
            // 
            this.mskRecebido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskRecebido.BackColor = System.Drawing.Color.Transparent;
            this.mskRecebido.Location = new System.Drawing.Point(304, 32);
            this.mskRecebido.LockedDescription = null;
            this.mskRecebido.Name = "mskRecebido";
            this.mskRecebido.NaoValidarExercicio = false;
            this.mskRecebido.ReadOnly = false;
            this.mskRecebido.Size = new System.Drawing.Size(94, 21);
            this.mskRecebido.TabIndex = 11;
            this.mskRecebido.Tag = "";
            this.mskRecebido.ValidaFeriado = true;
            this.mskRecebido.ValidaMesOuDiaFechado = false;
            this.mskRecebido.VisibleCalendar = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(248, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 404;
            this.label10.Text = "Recebido";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtLimite
            // 
            this.mskDtLimite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtLimite.BackColor = System.Drawing.Color.Transparent;
            this.mskDtLimite.Location = new System.Drawing.Point(473, 8);
            this.mskDtLimite.LockedDescription = null;
            this.mskDtLimite.Name = "mskDtLimite";
            this.mskDtLimite.NaoValidarExercicio = false;
            this.mskDtLimite.ReadOnly = false;
            this.mskDtLimite.Size = new System.Drawing.Size(94, 21);
            this.mskDtLimite.TabIndex = 9;
            this.mskDtLimite.Tag = "Limíte Entrega";
            this.mskDtLimite.ValidaFeriado = true;
            this.mskDtLimite.ValidaMesOuDiaFechado = false;
            this.mskDtLimite.VisibleCalendar = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 402;
            this.label8.Text = "Documento";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(568, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 401;
            this.label3.Text = "(*)";
            // 
            // txtPeriodo
            // 
            this.txtPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPeriodo.Location = new System.Drawing.Point(78, 32);
            this.txtPeriodo.MaxLength = 40;
            this.txtPeriodo.Name = "txtPeriodo";
            this.txtPeriodo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPeriodo.Size = new System.Drawing.Size(137, 20);
            this.txtPeriodo.TabIndex = 10;
            this.txtPeriodo.Tag = "Período";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(218, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 400;
            this.label1.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 398;
            this.label2.Text = "Período";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panelEx3.Controls.Add(this.gridViewItem);
            this.panelEx3.Location = new System.Drawing.Point(0, 56);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(655, 125);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 99);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(653, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(347, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 31);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItens.TabIndex = 17;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarItemEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarItemEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarItemEmpenho.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarItemEmpenho.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.ExceptionColumns")));
            this.txtPesquisarItemEmpenho.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridViewItem;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(385, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 7;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nm_documento,
            this.ds_periodo,
            this.dt_limiteEntrega,
            this.dt_recebimento,
            this.dt_devolucao,
            this.sq_documento,
            this.sq_documentosolicitado,
            this.sq_term});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewItem.Location = new System.Drawing.Point(0, 25);
            this.gridViewItem.Name = "gridViewItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(655, 77);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // nm_documento
            // 
            this.nm_documento.DataPropertyName = "nm_documento";
            this.nm_documento.FillWeight = 127.968F;
            this.nm_documento.HeaderText = "Documento";
            this.nm_documento.Name = "nm_documento";
            this.nm_documento.ReadOnly = true;
            // 
            // ds_periodo
            // 
            this.ds_periodo.DataPropertyName = "ds_periodo";
            dataGridViewCellStyle5.NullValue = null;
            this.ds_periodo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ds_periodo.FillWeight = 81.74641F;
            this.ds_periodo.HeaderText = "Período";
            this.ds_periodo.Name = "ds_periodo";
            this.ds_periodo.ReadOnly = true;
            // 
            // dt_limiteEntrega
            // 
            this.dt_limiteEntrega.DataPropertyName = "dt_limiteEntrega";
            this.dt_limiteEntrega.FillWeight = 47.8949F;
            this.dt_limiteEntrega.HeaderText = "Limite Entrega";
            this.dt_limiteEntrega.Name = "dt_limiteEntrega";
            this.dt_limiteEntrega.ReadOnly = true;
            // 
            // dt_recebimento
            // 
            this.dt_recebimento.DataPropertyName = "dt_recebimento";
            dataGridViewCellStyle6.Format = "d";
            this.dt_recebimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_recebimento.FillWeight = 37.55346F;
            this.dt_recebimento.HeaderText = "Recebido";
            this.dt_recebimento.Name = "dt_recebimento";
            this.dt_recebimento.ReadOnly = true;
            // 
            // dt_devolucao
            // 
            this.dt_devolucao.DataPropertyName = "dt_devolucao";
            dataGridViewCellStyle7.Format = "d";
            this.dt_devolucao.DefaultCellStyle = dataGridViewCellStyle7;
            this.dt_devolucao.FillWeight = 38.83721F;
            this.dt_devolucao.HeaderText = "Devolvido";
            this.dt_devolucao.Name = "dt_devolucao";
            this.dt_devolucao.ReadOnly = true;
            // 
            // sq_documento
            // 
            this.sq_documento.DataPropertyName = "sq_documento";
            this.sq_documento.HeaderText = "sq_documento";
            this.sq_documento.Name = "sq_documento";
            this.sq_documento.ReadOnly = true;
            this.sq_documento.Visible = false;
            // 
            // sq_documentosolicitado
            // 
            this.sq_documentosolicitado.DataPropertyName = "sq_documentosolicitado";
            this.sq_documentosolicitado.HeaderText = "sq_documentosolicitado";
            this.sq_documentosolicitado.Name = "sq_documentosolicitado";
            this.sq_documentosolicitado.ReadOnly = true;
            this.sq_documentosolicitado.Visible = false;
            // 
            // sq_term
            // 
            this.sq_term.DataPropertyName = "sq_termo";
            this.sq_term.HeaderText = "sq_termo";
            this.sq_term.Name = "sq_term";
            this.sq_term.ReadOnly = true;
            this.sq_term.Visible = false;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(589, 6);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 15;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(396, 11);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(74, 13);
            this.label57.TabIndex = 31;
            this.label57.Text = "Limite Entrega";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(622, 29);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 14;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(589, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 13;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tabEncerramento
            // 
            this.tabEncerramento.Controls.Add(this.txtEncerramento);
            this.tabEncerramento.Controls.Add(this.label15);
            this.tabEncerramento.Controls.Add(this.mskDtEncerramento);
            this.tabEncerramento.Controls.Add(this.label16);
            this.tabEncerramento.Location = new System.Drawing.Point(4, 22);
            this.tabEncerramento.Name = "tabEncerramento";
            this.tabEncerramento.Padding = new System.Windows.Forms.Padding(3);
            this.tabEncerramento.Size = new System.Drawing.Size(656, 181);
            this.tabEncerramento.TabIndex = 4;
            this.tabEncerramento.Text = "Encerramento";
            this.tabEncerramento.UseVisualStyleBackColor = true;
            // 
            // txtEncerramento
            // 
            this.txtEncerramento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEncerramento.Location = new System.Drawing.Point(78, 46);
            this.txtEncerramento.MaxLength = 500;
            this.txtEncerramento.Multiline = true;
            this.txtEncerramento.Name = "txtEncerramento";
            this.txtEncerramento.Size = new System.Drawing.Size(551, 122);
            this.txtEncerramento.TabIndex = 19;
            this.txtEncerramento.Tag = "";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 414;
            this.label15.Text = "Descrição";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtEncerramento
            // 
            this.mskDtEncerramento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtEncerramento.BackColor = System.Drawing.Color.Transparent;
            this.mskDtEncerramento.Location = new System.Drawing.Point(78, 12);
            this.mskDtEncerramento.LockedDescription = null;
            this.mskDtEncerramento.Name = "mskDtEncerramento";
            this.mskDtEncerramento.NaoValidarExercicio = false;
            this.mskDtEncerramento.ReadOnly = false;
            this.mskDtEncerramento.Size = new System.Drawing.Size(94, 21);
            this.mskDtEncerramento.TabIndex = 18;
            this.mskDtEncerramento.Tag = "";
            this.mskDtEncerramento.ValidaFeriado = true;
            this.mskDtEncerramento.ValidaMesOuDiaFechado = false;
            this.mskDtEncerramento.VisibleCalendar = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(45, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 411;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(670, 320);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_termo,
            this.nm_contribuinte,
            this.dt_abertura,
            this.dt_encerramento,
            this.sq_ordemservico,
            this.nm_fatoMotivador,
            this.ds_motivoAbertura,
            this.dt_ordemservico,
            this.ds_abertura,
            this.ds_encerramento});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.Size = new System.Drawing.Size(664, 271);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_termo
            // 
            this.sq_termo.DataPropertyName = "sq_termo";
            this.sq_termo.FillWeight = 52.68142F;
            this.sq_termo.HeaderText = "Termo";
            this.sq_termo.Name = "sq_termo";
            this.sq_termo.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 160.5063F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // dt_abertura
            // 
            this.dt_abertura.DataPropertyName = "dt_abertura";
            dataGridViewCellStyle12.Format = "d";
            this.dt_abertura.DefaultCellStyle = dataGridViewCellStyle12;
            this.dt_abertura.FillWeight = 52.28437F;
            this.dt_abertura.HeaderText = "Data Abertura";
            this.dt_abertura.Name = "dt_abertura";
            this.dt_abertura.ReadOnly = true;
            // 
            // dt_encerramento
            // 
            this.dt_encerramento.DataPropertyName = "dt_encerramento";
            dataGridViewCellStyle13.Format = "d";
            this.dt_encerramento.DefaultCellStyle = dataGridViewCellStyle13;
            this.dt_encerramento.FillWeight = 65.52792F;
            this.dt_encerramento.HeaderText = "Data Encerramento";
            this.dt_encerramento.Name = "dt_encerramento";
            this.dt_encerramento.ReadOnly = true;
            // 
            // sq_ordemservico
            // 
            this.sq_ordemservico.DataPropertyName = "sq_ordemservico";
            this.sq_ordemservico.HeaderText = "sq_ordemservico";
            this.sq_ordemservico.Name = "sq_ordemservico";
            this.sq_ordemservico.ReadOnly = true;
            this.sq_ordemservico.Visible = false;
            // 
            // nm_fatoMotivador
            // 
            this.nm_fatoMotivador.DataPropertyName = "nm_fatoMotivador";
            this.nm_fatoMotivador.HeaderText = "nm_fatoMotivador";
            this.nm_fatoMotivador.Name = "nm_fatoMotivador";
            this.nm_fatoMotivador.ReadOnly = true;
            this.nm_fatoMotivador.Visible = false;
            // 
            // ds_motivoAbertura
            // 
            this.ds_motivoAbertura.DataPropertyName = "ds_motivoAbertura";
            this.ds_motivoAbertura.HeaderText = "ds_motivoAbertura";
            this.ds_motivoAbertura.Name = "ds_motivoAbertura";
            this.ds_motivoAbertura.ReadOnly = true;
            this.ds_motivoAbertura.Visible = false;
            // 
            // dt_ordemservico
            // 
            this.dt_ordemservico.DataPropertyName = "dt_ordemservico";
            this.dt_ordemservico.HeaderText = "dt_ordemservico";
            this.dt_ordemservico.Name = "dt_ordemservico";
            this.dt_ordemservico.ReadOnly = true;
            this.dt_ordemservico.Visible = false;
            // 
            // ds_abertura
            // 
            this.ds_abertura.DataPropertyName = "ds_abertura";
            this.ds_abertura.HeaderText = "ds_abertura";
            this.ds_abertura.Name = "ds_abertura";
            this.ds_abertura.ReadOnly = true;
            this.ds_abertura.Visible = false;
            // 
            // ds_encerramento
            // 
            this.ds_encerramento.DataPropertyName = "ds_encerramento";
            this.ds_encerramento.HeaderText = "ds_encerramento";
            this.ds_encerramento.Name = "ds_encerramento";
            this.ds_encerramento.ReadOnly = true;
            this.ds_encerramento.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(73, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(561, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(482, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(189, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(288, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // taskManagerTermo
            // 
            this.taskManagerTermo.ShowProgressBox = false;
            this.taskManagerTermo.Tittle = null;
            // 
            // frmCadTermo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(678, 428);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadTermo";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Termo";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.Detalhe.ResumeLayout(false);
            this.tabAbertura.ResumeLayout(false);
            this.tabAbertura.PerformLayout();
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabEncerramento.ResumeLayout(false);
            this.tabEncerramento.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owner of the components created with it, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        /// <summary>
        /// A check-on-click toggle; its Checked state is read by Preparar in GRAVAR to chain into a
        /// new insert.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TextBox txtContribuinte;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Holds the opening, items and closing tabs. The closing tab is removed for new terms and
        /// added back when a stored term is loaded.
        /// </summary>
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabItens;
        /// <summary>
        /// Its first column is the checkbox column read by btnRemover_Click, and that same column's
        /// cell colour is the edit marker read by getIndiceItemEdicao.
        /// </summary>
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        /// <summary>
        /// Its Visible state doubles as the item edit-mode flag read by NaoExisteItemDuplicado.
        /// </summary>
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarItemEmpenho;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPeriodo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.DataList dlDocumento;
        private _ixvivex.Tauro.Components.MaskDate mskDevolvido;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.MaskDate mskRecebido;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskDate mskDtLimite;
        private System.Windows.Forms.TabPage tabAbertura;
        private System.Windows.Forms.TabPage tabEncerramento;
        private _ixvivex.Tauro.Components.MaskDate mskDtAbertura;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAbertura;
        private System.Windows.Forms.TextBox txtEncerramento;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskDate mskDtEncerramento;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtNumTermo;
        private System.Windows.Forms.Label lblNumTermo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMotivoOrdem;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.DataList dlOrdemServico;
        private _ixvivex.Tauro.Components.MaskDate mskDtOrdem;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_termo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_abertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_encerramento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ordemservico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fatoMotivador;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ordemservico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_abertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_encerramento;
        /// <summary>
        /// Unbound checkbox column at index 0, set by chkTodosItens_CheckedChanged and read by
        /// btnRemover_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_periodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_limiteEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_recebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_devolucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_documentosolicitado;
        /// <summary>
        /// Bound to the sq_termo data column despite its shorter control name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_term;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Runs the background load of a term's documents in btnRetornar_Click and reports success
        /// through RunWorkParallel.
        /// </summary>
        private _ixvivex.Tauro.Components.TaskManager taskManagerTermo;

    }
}
