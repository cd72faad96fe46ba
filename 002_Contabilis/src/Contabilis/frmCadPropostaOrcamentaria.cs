/*
 * Windows Forms screen for recording budget-proposal actions, each with a grid of allocation items
 * that pair an expense element, a funding source and a value. Preparar is the state machine: it
 * sets Estado, the selected tab and which toolbar buttons are active, and every other handler
 * checks Estado or importado before acting. A search fills DtConsulta, and btnRetornar (or leaving
 * the code field on a known code) copies the chosen record into the fields and loads its items
 * into dtPropostaDotacao. Items are added, edited and removed only in that in-memory table. Gravar
 * then sends the header and the whole table to PropostaAcao, inserting or updating according to
 * Estado.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadPropostaOrcamentaria : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds a Modo value as an int. Preparar sets it, and Gravar, FormClosing, the item
        /// buttons and mskCodigo_Leave branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Only the CONSULTAR mode sets this to true. paginas_SelectedIndexChanged uses it to pin
        /// the visible tab, so tabs change only through Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Search result bound to gridConsulta. btnBuscar replaces the table, and setCampoByGrid
        /// reads rows from it by the grid's current row index.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Allocation items of the action on screen. It stays null until a record is loaded or the
        /// first item is added, and the item grid, the totals and Gravar all read this same table.
        /// </summary>
        private DataTable dtPropostaDotacao = null;
        /// <summary>
        /// Taken from the record's fl_importado column. When true, AtivaSomenteLeitura locks every
        /// field, deletion and item editing are refused, and Gravar passes it on as FlImportado.
        /// </summary>
        private bool importado = false;
        /// <summary>
        /// Field initializers run before the constructor body, so frmPrincipal.anoCompetencia must
        /// hold an integer when the form is created, or int.Parse throws. For a year N the value is
        /// the text "01/01/" followed by N+1.
        /// </summary>
        private string dtDesativacao = "01/01/" + (int.Parse(frmPrincipal.anoCompetencia) + 1);

        public frmCadPropostaOrcamentaria()
        {
            InitializeComponent();
            // With auto-generation off, only the designer's columns appear, and each binds to the
            // DataTable column named by its DataPropertyName.
            gridConsulta.AutoGenerateColumns = false;
            gvPropostaDotacao.AutoGenerateColumns = false;
            // The label shows the competence year plus one, the same year ValidaCampos checks for
            // duplicates.
            lblProposta.Text = "Proposta Orçamentária referente a Orçamento " + (int.Parse(frmPrincipal.anoCompetencia) + 1);

            // Alagoas pode haver fontes com mais de 7 caracteres.
            if (frmPrincipal.sg_uf == "AL")
            {
                // MaxLength also sets the width that dlFonte_AfterLoadedValueMember pads to, so
                // for this state source codes are padded to 9 characters instead of 7.
                this.dlFonte.MaxLength = 9;
            }
        }
        /// <summary>
        /// Cast to int and stored in Estado. Preparar switches on these values.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// The code field follows the flag alone, while the other fields lock only when the record
        /// is also imported. For example, sim true with importado false locks only mskCodigo, so an
        /// existing action keeps its key but stays editable.
        /// </summary>
        private void AtivaSomenteLeitura( bool sim )
        {
            mskCodigo.ReadOnly = sim;
            paginas.Focus();

            // Because importado is read here, callers must set it before calling
            // Preparar(ALTERAR).
            txtNome.ReadOnly = sim && importado;
            txtObjetivo.ReadOnly = sim && importado;
            dlOrgao.ReadOnlyValue = sim && importado;
            dlUnidOrc.ReadOnlyValue = sim && importado;
            dlFuncao.ReadOnlyValue = sim && importado;
            dlSubFuncao.ReadOnlyValue = sim && importado;
            dlPrograma.ReadOnlyValue = sim && importado;
            dlElemento.ReadOnlyValue = sim && importado;
            dlFonte.ReadOnlyValue = sim && importado;
            mskValorDotacao.ReadOnly = sim && importado;
        }

        /// <summary>
        /// Every mode sets the status text, the toolbar and the tab. After the switch, the dotação
        /// rows are cleared in all modes, including ALTERAR.
        /// </summary>
        private void Preparar( int modo )
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    // A new record always starts as not imported, so AtivaSomenteLeitura(false)
                    // leaves every field editable.
                    importado = false;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    // Clears all fields first, then enables them, then drops read-only, so no
                    // value survives from the last record.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura( false );
                    ValoresIniciais();

                    mskCodigo.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"]
                    }, false);
                    Funcoes.AtivarCampo(this, true);

                    // Locks the action code, because it is the key that Gravar and Excluir use to
                    // find the record.
                    AtivaSomenteLeitura( true );
                    ValoresIniciais();

                    txtNome.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    // After a deletion the form is left empty and disabled until Incluir or
                    // Consultar is pressed.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    
                    break;

                // Estado is not changed at the start of this case, so the check below still sees
                // the mode that was just saved.
                case (int)Modo.GRAVAR:
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // When an insert is saved with the auto-insert toggle checked, the form goes
                    // straight back into INCLUIR for the next record. That call runs the whole
                    // INCLUIR case, and Estado stays INCLUIR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"]
                        }, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Setting consulta before changing SelectedTab lets
                    // paginas_SelectedIndexChanged accept the Consulta tab.
                    consulta = true;

                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]
                    }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous search, so Retornar sees zero rows until a new search
                    // runs.
                    DtConsulta.Clear();

                    txtBuscar.Focus();
                    break;
							}
			// Runs after every mode. btnRetornar and mskCodigo_Leave therefore load the new item
			// table only after their Preparar call, or the new rows would be cleared.
			if (dtPropostaDotacao != null) dtPropostaDotacao.Rows.Clear();
	  }

	  private void ObrigarCredito( bool sim )
		{
		}

		private void AdicionarEvento()
		{
		}

		private void RemoverEvento()
		{
		}

        private void ValoresIniciais()
        {
        }

		/// <summary>
		/// Any tab the user clicks is overridden. Setting SelectedTab back fires this handler once
		/// more, and that call makes no change, so it ends there.
		/// </summary>
		private void paginas_SelectedIndexChanged( object sender, EventArgs e )
		{
			if (!this.consulta)
				this.paginas.SelectedTab = this.tabCadastro;
			else
				this.paginas.SelectedTab = this.tabConsulta;
		}

		private void frmCadastro_Load( object sender, EventArgs e )
		{
			// Starts in CANCELAR: fields empty and disabled, with only Incluir, Consultar and the
			// auto-insert toggle active.
			Preparar( (int)Modo.CANCELAR );
		}

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
        /// <summary>
        /// Asks for confirmation first. An imported proposal is refused with a message. If Excluir
        /// throws, Preparar is skipped and the record stays on screen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (!importado)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Excluir();
                        Preparar((int)Modo.EXCLUIR);
                    }
                    else 
                    {
                        System.Windows.Forms.MessageBox.Show("Proposta já importada e modificada na base da Prefeitura. Não é possível excluir.",
                                Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The "@" keys are report parameters shown on the report. The Consulta keys filter the
        /// report's data by CNPJ, reference year and the action code on screen.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio rel = new Relatorio("relQddProposta.frx");
            // Editing in the report viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;
            try
            {
                espera.Executar(true);

                Hashtable Parametro = new Hashtable();
                Parametro["@Titulo"] = "QDD - Quadro Detalhamento da Despesa (Proposta)";
                Parametro["@Informativo"] = "";
                Parametro["@Contador"] = frmPrincipal.nm_contador;
                Parametro["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                Parametro["@Federacao"] = frmPrincipal.federacao;
                Parametro["@Empresa"] = frmPrincipal.nm_unidGestora;
                Parametro["@Exercicio"] = frmPrincipal.anoReferencia;
                Parametro["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable Consulta = new Hashtable();
                Consulta["nu_cnpj"] = frmPrincipal.nu_cnpj;
                Consulta["dt_ano"] = frmPrincipal.anoReferencia;
                Consulta["cd_acao"] = mskCodigo.Text;

                DataSet DsRelatorio = Relatorio.getSource(Consulta, "relQddProposta.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                AssinaturaRelatorio.setAssinaturaRelatorio(rel,  ref DsRelatorio, Consulta, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(DsRelatorio);
                rel.AddParametro(Parametro);

                // Closes the wait indicator before the viewer opens. The call in finally also
                // closes it when an exception is thrown.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Checks run in order: confirmation, required fields, then ValidaCampos. tabItens goes in
        /// the second argument here, while btnAdicionar checks that tab on its own. If Gravar
        /// throws, Preparar is skipped, so the user's input stays for another try.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control [] {tabItens}))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a branch below allows it.
            e.Cancel = true;

            // With no Tag, closing during an insert or an edit needs a Yes. Every other mode
            // closes at once.
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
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
        /// Builds a PropostaAcao from the header fields and the item table. The program code is
        /// passed through preencherZerosAEsquerda with dlPrograma.MaxLength (4) as the width.
        /// </summary>
        private void Gravar()
        {
            PropostaAcao acao = new PropostaAcao();

            acao.NuCnpj = frmPrincipal.nu_cnpj;
            acao.DtAno = frmPrincipal.anoReferencia;
            acao.CdAcao = mskCodigo.Text;
            acao.CdOrgao = dlOrgao.SelectedValue;
            acao.CdUnidorcamentaria = dlUnidOrc.SelectedValue;
            acao.NmAcao = txtNome.Text;
            acao.DsObjetivo = txtObjetivo.Text;
            acao.CdSubfuncao = dlSubFuncao.SelectedValue;
            acao.CdPrograma = Funcoes.preencherZerosAEsquerda(dlPrograma.SelectedValue.Trim(), dlPrograma.MaxLength);
            acao.CdFuncao = dlFuncao.SelectedValue;

            // Items added on screen leave nu_cnpj and dt_ano empty, so every row is stamped with
            // the header's CNPJ and year here.
            for (int i = 0; dtPropostaDotacao != null && i < dtPropostaDotacao.Rows.Count; i++)
            {
                dtPropostaDotacao.Rows[i]["nu_cnpj"] = acao.NuCnpj;
                dtPropostaDotacao.Rows[i]["dt_ano"] = acao.DtAno;
            }
            // AcceptChanges marks every row Unchanged, so PropostaAcao receives the full item
            // table rather than a change set.
            if (dtPropostaDotacao != null) dtPropostaDotacao.AcceptChanges();
            acao.PropostaDotacao = dtPropostaDotacao;
            acao.FlImportado = importado;


            // Only INCLUIR and ALTERAR save anything. Those are the only modes in which Preparar
            // enables the save button.
            if (Estado == (int)Modo.INCLUIR)
                acao.InserirCompleto();
            else if (Estado == (int)Modo.ALTERAR)
                acao.AtualizarCompleto();
        }

        /// <summary>
        /// Deletion is keyed only by CNPJ, reference year and action code.
        /// </summary>
        private void Excluir()
        {
            PropostaAcao acao = new PropostaAcao();

            acao.NuCnpj = frmPrincipal.nu_cnpj;
            acao.DtAno = frmPrincipal.anoReferencia;
            acao.CdAcao = mskCodigo.Text;

            acao.Excluir();
        }

        /// <summary>
        /// Only inserts are checked. The lookup uses nu_cnpjReferencia and the competence year plus
        /// one: for a competence year N it searches year N+1 for the typed code.
        /// </summary>
        private bool ValidaCampos()
        {
            if (Estado == (int)Modo.INCLUIR)
            {
                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
                param["dt_ano"] = (int.Parse(frmPrincipal.anoCompetencia) + 1).ToString();
                param["cd_acao"] = mskCodigo.Text;

                if (PropostaAcao.ExisteAcao(param))
                {
                    MessageBox.Show("Já existe uma Ação cadastrada para o Orçamento " + (int.Parse(frmPrincipal.anoCompetencia) + 1),
                                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskCodigo.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Double.Parse reads the mask text in the current culture. Zero is rejected here, and the
        /// designer already sets the field to refuse negatives.
        /// </summary>
        private bool ValidaCamposItem()
        {
            if (Double.Parse(mskValorDotacao.Text) == 0)
            {
                MessageBox.Show("Valor da dotação não pode ser zero!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                mskValorDotacao.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// txtBuscar.Text is passed as the search text, and CNPJ plus reference year limit the
        /// result. The new table replaces DtConsulta, and the row count goes to the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable Parametro = new Hashtable();
                Parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                Parametro["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = PropostaAcao.ConsultarCompleto(txtBuscar.Text, Parametro);

                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Also runs on a double-click or Enter in gridConsulta. With no search rows it just
        /// cancels. If loading fails, the catch returns the form to CANCELAR.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // importado must be set before Preparar(ALTERAR), because AtivaSomenteLeitura
                    // reads it. bool.Parse accepts only "True" or "False" text, and anything else
                    // goes to the catch.
                    importado = bool.Parse(setCampoByGrid("fl_importado"));
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    mskCodigo.Text = setCampoByGrid("cd_acao");
                    txtNome.Text = setCampoByGrid("nm_acao");
                    dlOrgao.SelectedValue = setCampoByGrid("cd_Orgao");
                    dlOrgao.SelectedText = setCampoByGrid("nm_Orgao");
                    dlUnidOrc.SelectedValue = setCampoByGrid("cd_UnidOrcamentaria");
                    dlUnidOrc.SelectedText = setCampoByGrid("nm_UnidOrcamentaria");
                    txtObjetivo.Text = setCampoByGrid("ds_Objetivo");
                    dlSubFuncao.SelectedValue = setCampoByGrid("cd_Subfuncao");
                    dlSubFuncao.SelectedText = setCampoByGrid("nm_Subfuncao");
                    dlPrograma.SelectedValue = setCampoByGrid("cd_programa");
                    dlPrograma.SelectedText = setCampoByGrid("nm_programa");
                    dlFuncao.SelectedValue = setCampoByGrid("cd_funcao");
                    dlFuncao.SelectedText = setCampoByGrid("nm_funcao");

                    PropostaAcao acao = new PropostaAcao();
                    acao.NuCnpj = frmPrincipal.nu_cnpj;
                    acao.DtAno = frmPrincipal.anoReferencia;
                    acao.CdAcao = setCampoByGrid("cd_acao");
                    // Fetched after Preparar, because Preparar clears the rows of whatever item
                    // table it finds.
                    dtPropostaDotacao = acao.getPropostaDotacaoCompleto(null);

                    // The grid's checkbox column binds to chkItem. Adding it with a default of
                    // false lets btnRemover and chkTodos read and set a mark on every row.
                    if (!dtPropostaDotacao.Columns.Contains("chkItem"))
                    {
                        DataColumn dclChk = new DataColumn("chkItem", typeof(bool));
                        dclChk.DefaultValue = false;
                        dtPropostaDotacao.Columns.Add(dclChk);
                    }
                    dtPropostaDotacao.AcceptChanges();
                    gvPropostaDotacao.DataSource = dtPropostaDotacao;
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
        /// Acts only during an insert with a non-empty code. A code already in the proposal
        /// switches the form to editing that record. Otherwise, an action found by
        /// Acao.ConsultarCompleto can have its header fields copied, and the form stays in INCLUIR
        /// with no items.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR && mskCodigo.Text.Trim().Length != 0)
            {
                try
                {
                    // The mask "9999" has length 4, so the code is normalised to that width before
                    // the lookup.
                    mskCodigo.Text = Funcoes.preencherZerosAEsquerda( mskCodigo.Text.Trim(), mskCodigo.Mask.Length);

                    Hashtable Parametro = new Hashtable();
                    Parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    Parametro["dt_ano"] = frmPrincipal.anoReferencia;
                    Parametro["cd_acao"] = mskCodigo.Text.Trim();

                    DataTable dtCodigo = PropostaAcao.ConsultarCompleto(null, Parametro);
                    if (dtCodigo.Rows.Count != 0)
                    {
                        // Read before Preparar(ALTERAR) for the same reason as in btnRetornar:
                        // AtivaSomenteLeitura needs the flag.
                        importado = bool.Parse(dtCodigo.Rows[0]["fl_importado"].ToString().Trim());

                        Preparar((int)Modo.ALTERAR);
                        RemoverEvento();

                        txtNome.Text = dtCodigo.Rows[0]["nm_acao"].ToString().Trim();
                        dlOrgao.SelectedValue = dtCodigo.Rows[0]["cd_Orgao"].ToString().Trim();
                        dlOrgao.SelectedText = dtCodigo.Rows[0]["nm_Orgao"].ToString().Trim();
                        dlUnidOrc.SelectedValue = dtCodigo.Rows[0]["cd_UnidOrcamentaria"].ToString().Trim();
                        dlUnidOrc.SelectedText = dtCodigo.Rows[0]["nm_UnidOrcamentaria"].ToString().Trim();
                        dlFuncao.SelectedValue = dtCodigo.Rows[0]["cd_Funcao"].ToString().Trim();
                        dlFuncao.SelectedText = dtCodigo.Rows[0]["nm_Funcao"].ToString().Trim();
                        dlSubFuncao.SelectedValue = dtCodigo.Rows[0]["cd_SubFuncao"].ToString().Trim();
                        dlSubFuncao.SelectedText = dtCodigo.Rows[0]["nm_SubFuncao"].ToString().Trim();
                        dlPrograma.SelectedValue = dtCodigo.Rows[0]["cd_Programa"].ToString().Trim();
                        dlPrograma.SelectedText = dtCodigo.Rows[0]["nm_Programa"].ToString().Trim();
                        txtObjetivo.Text = dtCodigo.Rows[0]["ds_Objetivo"].ToString().Trim();

                        AdicionarEvento();

                        PropostaAcao acao = new PropostaAcao();
                        acao.NuCnpj = frmPrincipal.nu_cnpj;
                        acao.DtAno = frmPrincipal.anoReferencia;
                        acao.CdAcao = mskCodigo.Text;
                        dtPropostaDotacao = acao.getPropostaDotacaoCompleto(null);

                        if (!dtPropostaDotacao.Columns.Contains("chkItem"))
                        {
                            DataColumn dclChk = new DataColumn("chkItem", typeof(bool));
                            dclChk.DefaultValue = false;
                            dtPropostaDotacao.Columns.Add(dclChk);
                        }
                        dtPropostaDotacao.AcceptChanges();
                        gvPropostaDotacao.DataSource = dtPropostaDotacao;
                    }
                    else
                    {
                        // Uses the same CNPJ, year and code parameters, run against Acao.
                        dtCodigo = Acao.ConsultarCompleto(null, Parametro);
                        if (dtCodigo.Rows.Count != 0)
                        {
                            // Only the header is copied. dtPropostaDotacao is not loaded here, so
                            // the new proposal starts with no items.
                            if (MessageBox.Show("Existe uma Ação Orçamentária com o Código Digitado. \nDeseja copiar as informações dessa ação?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                RemoverEvento();
                                
                                txtNome.Text = dtCodigo.Rows[0]["nm_acao"].ToString().Trim();
                                dlOrgao.SelectedValue = dtCodigo.Rows[0]["cd_Orgao"].ToString().Trim();
                                dlOrgao.SelectedText = dtCodigo.Rows[0]["nm_Orgao"].ToString().Trim();
                                dlUnidOrc.SelectedValue = dtCodigo.Rows[0]["cd_UnidOrcamentaria"].ToString().Trim();
                                dlUnidOrc.SelectedText = dtCodigo.Rows[0]["nm_UnidOrcamentaria"].ToString().Trim();
                                dlFuncao.SelectedValue = dtCodigo.Rows[0]["cd_Funcao"].ToString().Trim();
                                dlFuncao.SelectedText = dtCodigo.Rows[0]["nm_Funcao"].ToString().Trim();
                                dlSubFuncao.SelectedValue = dtCodigo.Rows[0]["cd_SubFuncao"].ToString().Trim();
                                dlSubFuncao.SelectedText = dtCodigo.Rows[0]["nm_SubFuncao"].ToString().Trim();
                                dlPrograma.SelectedValue = dtCodigo.Rows[0]["cd_Programa"].ToString().Trim();
                                dlPrograma.SelectedText = dtCodigo.Rows[0]["nm_Programa"].ToString().Trim();
                                txtObjetivo.Text = dtCodigo.Rows[0]["ds_Objetivo"].ToString().Trim();
                                
                                AdicionarEvento();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Indexes DtConsulta.DefaultView by the grid's current row. Sorting a grid bound to a
        /// DataTable sorts that same DefaultView, so the indices match the rows on screen.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid opens the selected record.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// The designer attaches this to the code, name, objective and value fields. Enter moves to
        /// the next tab-stop control, wrapping at the end, and Handled stops the key from going on
        /// to the control.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Walks the items and adds up vl_SaldoInicial. The column lookup falls back to a
        /// case-insensitive match, so it reads vl_saldoInicial. Values are stored as formatted
        /// text: under pt-BR, "1.000,00" and "250,50" add up to 1250.5.
        /// </summary>
        private double getValorAcao()
        {
            double valor = 0.0;
            if (dtPropostaDotacao != null)
            {
                for (int i = dtPropostaDotacao.Rows.Count - 1; i >= 0; i--)
                {
                    valor += Double.Parse(dtPropostaDotacao.Rows[i]["vl_SaldoInicial"].ToString().Trim());
                }
            }
            return valor;
        }

        private bool NaoExisteItemDuplicado()
        {
            // Skipped while an item is being edited (the cancel button is visible), so an edited
            // item can keep its own element and source.
            if (dtPropostaDotacao != null && !btnCancelarEdicao.Visible)
            {
                if (dtPropostaDotacao.Rows.Count != 0)
                {
                    // Valida os dois PKs da itemDespesa, o Elemento e a Fonte
                    if (dtPropostaDotacao.Select("cd_itemDespesa = '" + dlElemento.SelectedValue + "' and cd_fonteRecurso = '" + dlFonte.SelectedValue + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The row being edited is marked only by the background colour of its first cell, which
        /// EditarGridViewItem sets. Returns that grid row index, or -1 when no row is being edited.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gvPropostaDotacao.Rows.Count; i++)
            {
                if (gvPropostaDotacao.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Creates the table on first use, with the columns the grid binds to. If a row is being
        /// edited, its values are overwritten in place; otherwise a new row is appended.
        /// </summary>
        private void AdicionarItens()
        {
            if (dtPropostaDotacao == null)
            {
                dtPropostaDotacao = new DataTable();
                dtPropostaDotacao.Columns.Add(new DataColumn("chkItem", typeof(bool)) { DefaultValue = false });
                dtPropostaDotacao.Columns.Add(new DataColumn("nu_cnpj"));
                dtPropostaDotacao.Columns.Add(new DataColumn("dt_ano"));
                dtPropostaDotacao.Columns.Add(new DataColumn("sg_uf"));
                dtPropostaDotacao.Columns.Add(new DataColumn("cd_itemDespesa"));
                dtPropostaDotacao.Columns.Add(new DataColumn("nm_itemDespesa"));
                dtPropostaDotacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                dtPropostaDotacao.Columns.Add(new DataColumn("nm_fonteRecurso"));
                dtPropostaDotacao.Columns.Add(new DataColumn("vl_saldoInicial"));
            }

            // The grid row index is used as a DefaultView index. The two line up because the grid
            // is bound to this table.
            int indice = getIndiceItemEdicao();

            if (indice >= 0)
            {
                dtPropostaDotacao.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                dtPropostaDotacao.DefaultView[indice].Row["cd_itemDespesa"] = dlElemento.SelectedValue;
                dtPropostaDotacao.DefaultView[indice].Row["nm_itemDespesa"] = dlElemento.SelectedText;
                dtPropostaDotacao.DefaultView[indice].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                dtPropostaDotacao.DefaultView[indice].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                // The value is stored as text: parse it, format it as currency, then strip the
                // symbol. Under pt-BR, "1500,5" becomes "R$ 1.500,50" and then "1.500,50".
                dtPropostaDotacao.DefaultView[indice].Row["vl_saldoInicial"] = Double.Parse(mskValorDotacao.Text).ToString("C2").Replace("R$ ", "");
                dtPropostaDotacao.AcceptChanges();
            }
            else
            {
                DataRow dr = dtPropostaDotacao.NewRow();
                dr["sg_uf"] = frmPrincipal.sg_uf;
                dr["cd_itemDespesa"] = dlElemento.SelectedValue;
                dr["nm_itemDespesa"] = dlElemento.SelectedText;
                dr["cd_fonteRecurso"] = dlFonte.SelectedValue;
                dr["nm_fonteRecurso"] = dlFonte.SelectedText;
                dr["vl_saldoInicial"] = Double.Parse(mskValorDotacao.Text).ToString("C2").Replace("R$ ", "");
                // Adding to the bound table adds a grid row, which fires
                // gvPropostaDotacao_RowsAdded and refreshes the totals label.
                dtPropostaDotacao.Rows.Add(dr);
            }
            gvPropostaDotacao.DataSource = dtPropostaDotacao;
        }

        /// <summary>
        /// Works only in INCLUIR or ALTERAR. The checks run in order: required item fields, nonzero
        /// value, then no duplicate pair. Afterwards the item fields are cleared and edit mode ends
        /// by reusing the cancel-edit handler.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (RequiredControls.IsValid( tabItens, null ))
                {
                    if (ValidaCamposItem())
                    {
                        if (NaoExisteItemDuplicado())
                        {
                            AdicionarItens();
                            btnCancelarEdicao_Click(sender, e);
                            dlElemento.Focus();
                        }
                    }
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (dtPropostaDotacao == null)
                        return;

                    // Walks backwards, so removing a row from the view does not shift the rows not
                    // yet visited. Grid row i and view row i are the same record.
                    for (int i = dtPropostaDotacao.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // A null checkbox value counts as unmarked.
                        bool chkItem = gvPropostaDotacao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvPropostaDotacao.Rows[i].Cells[0].Value.ToString()) : false;

                        if (chkItem)
                        {
                            dtPropostaDotacao.DefaultView[i].Delete();
                        }
                    }
                    // AcceptChanges drops the deleted rows, so Gravar never sees them.
                    dtPropostaDotacao.AcceptChanges();
                    gvPropostaDotacao.DataSource = dtPropostaDotacao;
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Works on the grid's current row, which CellMouseDown sets before the context menu opens.
        /// The value goes back to text with no currency symbol, and the row is highlighted so
        /// AdicionarItens will overwrite it.
        /// </summary>
        private void EditarGridViewItem()
        {
            int i = gvPropostaDotacao.CurrentCell.RowIndex;

            // Compares the type name of the chkItem cell. Only a checkbox cell lets the item be
            // loaded for editing.
            if (Convert.ToString(gvPropostaDotacao.Rows[i].Cells["chkItem"].GetType()) == "System.Windows.Forms.DataGridViewCheckBoxCell") 
            {
                RemoverEvento();
                dlElemento.SelectedValue = gvPropostaDotacao.Rows[i].Cells["cd_itemDespesa"].Value.ToString();
                dlElemento.SelectedText = gvPropostaDotacao.Rows[i].Cells["nm_itemDespesa"].Value.ToString();
                dlFonte.SelectedValue = gvPropostaDotacao.Rows[i].Cells["cd_fonteRecurso"].Value.ToString();
                dlFonte.SelectedText = gvPropostaDotacao.Rows[i].Cells["nm_fonteRecurso"].Value.ToString();
                mskValorDotacao.Text = Convert.ToDouble(gvPropostaDotacao.Rows[i].Cells["vl_saldoInicial"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
                ResetarBGGridViewItem();
                MudarBGCell(i, (Color.FromArgb((int)(byte)(255), (int)(byte)(255), (int)(byte)(192))));
                // A visible cancel button marks edit mode and turns off the duplicate check.
                btnCancelarEdicao.Visible = true;
                AdicionarEvento();
            }
            else 
            {
                System.Windows.Forms.MessageBox.Show("Item Fixado no Orçamento. Não pode ser alterado durante a execução.",
                        Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }            
        }

        /// <summary>
        /// Gives every row its normal colour back, which removes any edit marker.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvPropostaDotacao.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// White means "restore": odd rows get Lavender and even rows White, matching the
        /// designer's alternating style. For example, row 3 becomes Lavender and row 2 White. Any
        /// other colour is applied to every cell in the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int c = 0; c < gvPropostaDotacao.Columns.Count; c++)
            {
                if (cor != Color.White)
                {
                    gvPropostaDotacao.Rows[linha].Cells[c].Style.BackColor = cor;
                }
                else
                {
                    gvPropostaDotacao.Rows[linha].Cells[c].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White ;
                }
            }
        }

        /// <summary>
        /// Clears the item fields, hides the cancel button and resets the row colours, which ends
        /// edit mode.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            RemoverEvento();
            Funcoes.LimparCampo(this.tabItens);
            btnCancelarEdicao.Visible = false;
            ResetarBGGridViewItem();
            AdicionarEvento();
        }       

        /// <summary>
        /// Brings up an already open child of that type if there is one. Otherwise it opens a new
        /// one as a centred modal dialog.
        /// </summary>
        private void btnComparativo_Click(object sender, EventArgs e)
        {
            foreach (Form item in MdiChildren)
            {
                if (item.GetType() == typeof(frmListCompReceitaDespesa))
                {
                    item.Focus();
                    return;
                }
            }
            frmListCompReceitaDespesa frmLCRD = new frmListCompReceitaDespesa();
            frmLCRD.StartPosition = FormStartPosition.CenterScreen;
            frmLCRD.ShowDialog();
            frmLCRD.BringToFront();
        }

        /// <summary>
        /// Makes any button press, including a right-click, move the current cell, so the context
        /// menu's edit acts on the row under the pointer.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gvPropostaDotacao.CurrentCell = gvPropostaDotacao.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Refuses editing for an imported proposal, and does nothing when the grid has no rows.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (importado)
            {
                System.Windows.Forms.MessageBox.Show("Proposta já importada e modificada na base da Prefeitura. Não é possível alterar.",
                        Constante.TITULO_INFORMACAO, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (gvPropostaDotacao.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// On a right-click, selects the cell and opens the menu at the pointer. e.X and e.Y are
        /// relative to the cell, so the cell rectangle's corner is added.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    var rect = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    this.contextMenuStrip.Show((sender as DataGridView), rect.Left + e.X, rect.Top + e.Y);
                }
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, stops the grid from showing its default error
        /// dialog.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
             
        }

        /// <summary>
        /// Recomputes the count and total over every grid row, not only the ones just added, by
        /// stripping the currency symbol and parsing the text. Two rows of "1.000,00" and "250,50"
        /// show as 2 records with a value of R$ 1.250,50.
        /// </summary>
        private void gvPropostaDotacao_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            double valor = 0.0;
            for (int i = 0; i < gvPropostaDotacao.Rows.Count; i++)
            {
                valor += Double.Parse(gvPropostaDotacao.Rows[i].Cells["vl_saldoInicial"].Value.ToString().Replace("R$ ", ""));
            }
            
            lblTotalRegistrosDotacao.Text = "Registro(s): " + gvPropostaDotacao.Rows.Count + "               Valor: " + valor.ToString("C2");
        }

        /// <summary>
        /// Same recount after rows leave the grid, for example after btnRemover accepts its
        /// deletions.
        /// </summary>
        private void gvPropostaDotacao_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            double valor = 0.0;
            for (int i = 0; i < gvPropostaDotacao.Rows.Count; i++)
            {
                valor += Double.Parse(gvPropostaDotacao.Rows[i].Cells["vl_saldoInicial"].Value.ToString().Replace("R$ ", ""));
            }
            
            lblTotalRegistrosDotacao.Text = "Registro(s): " + gvPropostaDotacao.Rows.Count + "               Valor: " + valor.ToString("C2");
        }

        /// <summary>
        /// Copies the header checkbox into chkItem on every item row, so btnRemover then acts on
        /// all rows.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkMarcarDesmarcar = (CheckBox)sender;
            if (dtPropostaDotacao != null && dtPropostaDotacao.Rows.Count > 0)
            {
                for (int i = 0; i < dtPropostaDotacao.Rows.Count; i++)
                {
                    dtPropostaDotacao.Rows[i]["chkItem"] = chkTodos.Checked;
                }
                dtPropostaDotacao.AcceptChanges();
            }
        }

        /// <summary>
        /// Tag is an object, so == compares references. It matches only because Tag is always set
        /// from these same string literals, which are interned. With the designer's sizes,
        /// expanding hides pnCadastro and grows paginasItem from 205 to 351.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if ((sender as Button).Tag == "Expandir")
            {
                pnCadastro.Visible = false;

                Size tamPaginasItem = paginasItem.Size;
                tamPaginasItem.Height += pnCadastro.Size.Height;
                paginasItem.Size = tamPaginasItem;

                Point posPaginasItem = new Point();
                posPaginasItem.X = paginasItem.Location.X;
                posPaginasItem.Y = pnCadastro.Location.Y + 4;
                paginasItem.Location = posPaginasItem;

                btnUpDown.Image = global::Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if ((sender as Button).Tag == "Retrair")
            {
                pnCadastro.Visible = true;

                Size tamPaginasItem = paginasItem.Size;
                tamPaginasItem.Height -= (pnCadastro.Size.Height + 2);
                paginasItem.Size = tamPaginasItem;

                Point posPaginasItem = new Point();
                posPaginasItem.X = paginasItem.Location.X;
                posPaginasItem.Y = pnCadastro.Location.Y + pnCadastro.Size.Height + 4;
                paginasItem.Location = posPaginasItem;

                btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both directions, the button is placed 4 pixels above the item tabs and brought to
            // the front so it stays visible.
            Point posBtnUpDown = new Point();
            posBtnUpDown.X = btnUpDown.Location.X;
            posBtnUpDown.Y = paginasItem.Location.Y - 4;
            btnUpDown.Location = posBtnUpDown;

            btnUpDown.BringToFront();
        }

        /// <summary>
        /// Draws a dotted red border one pixel wide on all four sides of the area being painted.
        /// </summary>
        private void pnProposta_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted,
                                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted,
                                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted,
                                Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted);
        }

        /// <summary>
        /// After a value is loaded, a non-empty function code is passed to preencherZerosAEsquerda
        /// with MaxLength 2.
        /// </summary>
        private void dlFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.dlFuncao.SelectedValue.Trim().Length != 0)
                this.dlFuncao.SelectedValue = _ixvivex.Tauro.Funcoes.preencherZerosAEsquerda(this.dlFuncao.SelectedValue.Trim(), this.dlFuncao.MaxLength);
        }

        /// <summary>
        /// Same treatment for the subfunction code, with MaxLength 3.
        /// </summary>
        private void dlSubFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.dlSubFuncao.SelectedValue.Trim().Length != 0)
                this.dlSubFuncao.SelectedValue = _ixvivex.Tauro.Funcoes.preencherZerosAEsquerda(this.dlSubFuncao.SelectedValue.Trim(), this.dlSubFuncao.MaxLength);
        }

        /// <summary>
        /// Same treatment for the program code, with MaxLength 4, the width Gravar also uses.
        /// </summary>
        private void dlPrograma_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.dlPrograma.SelectedValue.Trim().Length != 0)
                this.dlPrograma.SelectedValue = _ixvivex.Tauro.Funcoes.preencherZerosAEsquerda(this.dlPrograma.SelectedValue.Trim(), this.dlPrograma.MaxLength);
        }

        /// <summary>
        /// The element code goes to preencherZerosADireita instead, with MaxLength 8.
        /// </summary>
        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.dlElemento.SelectedValue.Trim().Length != 0)
                this.dlElemento.SelectedValue = _ixvivex.Tauro.Funcoes.preencherZerosADireita(this.dlElemento.SelectedValue.Trim(), this.dlElemento.MaxLength);
        }

        /// <summary>
        /// The source code also goes to preencherZerosADireita, with MaxLength 7, or 9 when the
        /// constructor raised it.
        /// </summary>
        private void dlFonte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (this.dlFonte.SelectedValue.Trim().Length != 0)
                this.dlFonte.SelectedValue = _ixvivex.Tauro.Funcoes.preencherZerosADireita(this.dlFonte.SelectedValue.Trim(), this.dlFonte.MaxLength);
        }
	}
}
