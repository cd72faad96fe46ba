/*
 * Drives a Windows Forms screen where revenue forecasts for an LDO year are entered per revenue
 * item and funding source ("fonte"), and searched, printed and deleted. Preparar is the state
 * machine: it sets Estado, the consulta flag and the toolbar, and other handlers read Estado to
 * decide what is allowed. Searching fills DtConsulta, and returning a row loads the LDO indices
 * into DtIndices and the item's fontes into DtItens. Item rows are edited only in memory, with a
 * tp_operacao column marking each change, until Gravar sends the whole DtItens table in one call.
 * When the value boxes change, Recalcular projects the forecast years from the realized values and
 * the IPCA and PIB indices, and RemoverEvento and AdicionarEvento bracket every programmatic text
 * change so recalculation does not run on its own writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Dados;
using _ixvivex.Report;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;

namespace Contabilis
{
    /// <summary>
    /// Tela de cadastro de modelo Crud.
    /// </summary>
    public partial class frmCadLDOPrevisaoReceita : Office2007Form
    {
        /// <summary>
        /// Variavel que controla o modo da janela em execução (enum Modo).
        /// </summary>
        private int Estado;

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to pin the user to
        /// the Consulta tab when true and to the Cadastro tab otherwise, so Preparar must set it
        /// before it selects a tab.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Tabela que guarda os dados da consulta
        /// </summary>
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();

        /// <summary>
        /// Index rows for the current LDO year, as returned by Ldo.getLdoIndices and shown in
        /// gridViewIndice; Recalcular picks the rows whose sg_indice is 'IPCA' and 'PIB', so it
        /// stays null until mskLDO_TextChanged or btnRetornar_Click loads a year.
        /// </summary>
        private System.Data.DataTable DtIndices;
        /// <summary>
        /// Fonte code of the row opened for editing, captured in EditarGridViewItem and copied into
        /// that row's cd_fonteRecursoAnt column by AdicionarItens, so the saved row carries both
        /// the new and the previous fonte; btnCancelarEdicao_Click resets it to an empty string.
        /// </summary>
        private string cd_fonteRecursoAnt = null;
        /// <summary>
        /// In-memory fonte rows of the current item, bound to gridViewItem and sent whole to
        /// AtualizarCompleto; its tp_operacao column holds "I" for rows added here, "A" for edited
        /// rows, "E" for removed rows and null for rows loaded unchanged.
        /// </summary>
        System.Data.DataTable DtItens = null;
        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public frmCadLDOPrevisaoReceita()
        {
            // Columns must exist before AutoGenerateColumns is turned off, so InitializeComponent
            // runs first.
            this.InitializeComponent();
            // With auto-generation off only the designer columns, bound by DataPropertyName,
            // appear; otherwise helper columns such as tp_operacao and cd_fonteRecursoAnt added to
            // DtItens would show up in the grid.
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewIndice.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Método que ativa/desativa a somente leitura do item de receita.
        /// </summary>
        /// <param name="sim">True ativa e false desativa.</param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // Locks or unlocks the item lookup as a whole, so in ALTERAR the item key of the
            // loaded record cannot be changed.
            this.dlItemReceita.ReadOnlyAll = sim;
            // Moves focus to the tab control, away from the lookup whose state just changed.
            this.paginas.Focus();
        }

        /// <summary>
        /// For the AL state the lookups get longer code lengths (the designer default for dlFonte
        /// is 7). Then the LDO year box is set to the competence year, which fires
        /// mskLDO_TextChanged and loads the LDO name and indices.
        /// </summary>
        private void ValoresIniciais()
        {
            if (frmPrincipal.sg_uf == "AL")
            {
                this.dlItemReceita.MaxLength = 12;
                this.dlFonte.MaxLength = 9;
            }

            this.mskLDO.Text = frmPrincipal.anoCompetencia;
        }

        /// <summary>
        /// O método Preparar prepara o form para os estados
        /// de inclusão, alteração, exclusão, cancelar, visualiza um registro,
        /// ou consulta.
        /// </summary>
        /// <param name="modo">Modo enum Modo.</param>
        private void Preparar(Int32 modo)
        {
            // The short overload always clears DtItens; only the item lookup's auto-load path
            // keeps loaded rows by passing false.
            this.Preparar(modo, true);
        }

        /// <summary>
        /// Each case sets Estado and consulta, selects the tab, writes the status text and enables
        /// one group of toolbar buttons and disables another; after the switch DtItens is
        /// optionally emptied and the percentage checkbox is re-checked.
        /// </summary>
        private void Preparar(Int32 modo, bool limparGrid)
        {
            switch (modo)
            {
                case (Int32)Modo.INCLUIR:
                    this.Estado = (Int32)Modo.INCLUIR;

                    // Must be set before SelectedTab, because changing tabs fires
                    // paginas_SelectedIndexChanged, which snaps back to the tab that consulta
                    // dictates.
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    // Buttons are found by their designer Name through toolStrip.Items, so
                    // renaming a button in the designer breaks these lookups.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"]
                        , toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnAutoInsert"] }
                        , true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnConsultar"]
                        , toolStrip.Items["btnImprimir"] }
                        , false);

                    // Clears the whole form and then the item panel; the second call targets
                    // tabItens directly.
                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);
                    // Runs after LimparCampo so the LDO year it writes is not wiped, and writing
                    // it triggers the LDO lookup.
                    this.ValoresIniciais();

                    this.dlItemReceita.Focus();
                    break;

                case (Int32)Modo.ALTERAR:
                    this.Estado = (Int32)Modo.ALTERAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";

                    // Only the item panel is cleared; the LDO year and item already on screen
                    // stay, because ALTERAR is entered after they were filled.
                    Funcoes.LimparCampo(this.tabItens);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"]
                        , toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnImprimir"]
                        , toolStrip.Items["btnAutoInsert"] }
                        , true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnConsultar"]
                        , toolStrip.Items["btnIncluir"] }
                        , false);

                    Funcoes.AtivarCampo(this, true);
                    // Item becomes read-only so edits apply only to the fonte rows of the loaded
                    // item.
                    this.AtivaSomenteLeitura(true);

                    this.dlFonte.Focus();

                    break;

                case (Int32)Modo.EXCLUIR:
                    this.Estado = (Int32)Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";

                    // btnExcluir is in both lists; the second call runs last and leaves it
                    // disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"]
                        , toolStrip.Items["btnConsultar"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnAutoInsert"] }
                        , true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"]
                        , toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnImprimir"] }
                        , false);

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    // All fields are disabled after a delete until the user chooses Incluir or
                    // Consultar.
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (Int32)Modo.CANCELAR:
                    this.Estado = (Int32)Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"]
                        , toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"] }
                        , true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"]
                        , toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnImprimir"] }
                        , false);

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    // Disables the form, leaving only the toolbar actions for a new inclusion or
                    // search.
                    Funcoes.AtivarCampo(this, false);
                    this.dlFonte.Focus();

                    break;

                // Estado is not overwritten at the start, so the test below still sees the mode
                // that was just saved.
                case (Int32)Modo.GRAVAR:
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    Funcoes.AtivarCampo(this, false);

                    // After a save in INCLUIR with the Auto Inserção toggle pressed, the form goes
                    // straight into a fresh inclusion; every other save ends in GRAVAR with fields
                    // disabled.
                    if (this.Estado == (Int32)Modo.INCLUIR
                        && btnAutoInsert.Checked)
                    {
                        // The nested call also clears DtItens, and the outer call clears it again
                        // after the switch.
                        this.Preparar((Int32)Modo.INCLUIR);
                    }
                    else
                    {
                        this.Estado = (Int32)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"]
                            , toolStrip.Items["btnConsultar"]
                            , toolStrip.Items["btnAutoInsert"] }
                            , true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"]
                            , toolStrip.Items["btnCancelar"]
                            , toolStrip.Items["btnExcluir"]
                            , toolStrip.Items["btnImprimir"] }
                            , false);
                    }

                    break;

                case (Int32)Modo.CONSULTAR:
                    this.Estado = (Int32)Modo.CONSULTAR;
                    // Set before SelectedTab so the tab-change handler keeps the Consulta tab.
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"]
                        , toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"]
                        , toolStrip.Items["btnCancelar"]
                        , toolStrip.Items["btnConsultar"]
                        , toolStrip.Items["btnExcluir"]
                        , toolStrip.Items["btnImprimir"] }
                        , false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    Funcoes.LimparCampo(this.tabItens);
                    // Empties the previous search result so the grid and the print action start
                    // from nothing.
                    if (DtConsulta != null)
                        DtConsulta.Rows.Clear();
                    this.txtBuscar.Focus();

                    break;
            }

            // DtItens is bound to gridViewItem, so clearing its rows empties the grid as well.
            if (limparGrid && DtItens != null)
                DtItens.Rows.Clear();

            // Every mode change turns automatic forecast calculation back on.
            this.chkCalcularPercentual.Checked = true;
        }

        #region AdicionarEvento
        /// <summary>
        /// Attaches the same handlers the designer wires to these controls; it is only meant to
        /// undo RemoverEvento, since calling it alone would subscribe each handler a second time.
        /// </summary>
        private void AdicionarEvento()
        {
            this.mskLDO.TextChanged += new EventHandler(this.mskLDO_TextChanged);

            this.txtValorRealizado2.TextChanged += new EventHandler(this.txtValor1_TextChanged);
            this.txtValorRealizado3.TextChanged += new EventHandler(this.txtValor1_TextChanged);

            this.txtValorPrevisto1.TextChanged += new EventHandler(this.txtValor1_TextChanged);
            this.txtValorPrevisto2.TextChanged += new EventHandler(this.txtValor1_TextChanged);
            this.txtValorPrevisto3.TextChanged += new EventHandler(this.txtValor1_TextChanged);
        }

        /// <summary>
        /// Removing with a new delegate for the same method drops one matching subscription;
        /// callers use it before writing to these boxes from code so neither the LDO lookup nor
        /// Recalcular fires.
        /// </summary>
        private void RemoverEvento()
        {
            this.mskLDO.TextChanged -= new EventHandler(this.mskLDO_TextChanged);

            this.txtValorRealizado2.TextChanged -= new EventHandler(this.txtValor1_TextChanged);
            this.txtValorRealizado3.TextChanged -= new EventHandler(this.txtValor1_TextChanged);

            this.txtValorPrevisto1.TextChanged -= new EventHandler(this.txtValor1_TextChanged);
            this.txtValorPrevisto2.TextChanged -= new EventHandler(this.txtValor1_TextChanged);
            this.txtValorPrevisto3.TextChanged -= new EventHandler(this.txtValor1_TextChanged);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Evento do tabControl da janela para que o usuário não mude de aba.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab click is reverted, so only Preparar, through the consulta flag, decides
            // which page is visible.
            if (!consulta)
            {
                paginas.SelectedTab = this.tabCadastro;
            }
            else
            {
                paginas.SelectedTab = this.tabConsulta;
            }
        }

        /// <summary>
        /// Evento do load do form.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // CANCELAR sets up the toolbar and clears fields first, so the year box is empty when
            // AplicarAno runs.
            this.Preparar((Int32)Modo.CANCELAR);

            // With mskLDO empty, AplicarAno falls back to the competence year for the column
            // headers.
            AplicarAno();

            // Filling the LDO year here triggers mskLDO_TextChanged, which loads the LDO name and
            // indices.
            this.ValoresIniciais();
        }

        /// <summary>
        /// Evento do botão Incluir para preparar o mesmo para inclusão.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar((Int32)Modo.INCLUIR);
        }

        /// <summary>
        /// Evento do botão Consultar.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar((Int32)Modo.CONSULTAR);
        }

        /// <summary>
        /// Evento do botão Cancelar.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar((Int32)Modo.CANCELAR);
        }

        /// <summary>
        /// Evento do botão de exclusão que executa o método de exclusão do registro especificado
        /// e prepara o form para exclusão.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The delete runs only after confirmation; if Excluir throws, Preparar is skipped and
            // the form stays as it was.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.Excluir();
                    this.Preparar((Int32)Modo.EXCLUIR);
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
        }

        /// <summary>
        /// A revenue item whose trimmed code starts with "9" allows negative amounts in all seven
        /// value boxes; any other code, or an empty one, forbids them.
        /// </summary>
        private void PermitirValorNegativo()
        {
            bool permitirValorNegativo = false;
            // The length test comes first so Substring is never called on an empty code.
            if (dlItemReceita.SelectedValue.Trim().Length > 0
                && dlItemReceita.SelectedValue.Trim().Substring(0, 1) == "9")
            {
                permitirValorNegativo = true;
            }

            txtValorRealizado1.PermitirNegativo = permitirValorNegativo;
            txtValorRealizado2.PermitirNegativo = permitirValorNegativo;
            txtValorRealizado3.PermitirNegativo = permitirValorNegativo;
            txtValorPrevisto1.PermitirNegativo = permitirValorNegativo;
            txtValorPrevisto2.PermitirNegativo = permitirValorNegativo;
            txtValorPrevisto3.PermitirNegativo = permitirValorNegativo;
            txtValorPrevisto4.PermitirNegativo = permitirValorNegativo;
        }

        /// <summary>
        /// Evento do botão imprimir.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The report uses the last search result in DtConsulta, not the item being edited, so
            // printing before a search produces no data rows.
            MostraEspera MostraEspera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadLDOPrevisaoReceita.frx");

            // The shared viewer allows report editing only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                MostraEspera.Executar(true);//Para habilitar janela de espera

                System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                parametros["@Titulo"] = "Listagem Previsão de Receita";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(DtConsulta);
                relatorio.AddParametro(parametros);

                // The wait window is hidden before the viewer opens; the finally block hides it
                // again so it also closes when an exception occurs.
                MostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                MostraEspera.Executar(false);//Para desabilitar janela de espera
            }

        }

        /// <summary>
        /// Evento do botão Ajuda.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always returns true, so the only validation in btnGravar_Click is
        /// RequiredControls.IsValid.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Evento do botão gravar do form onde as regras são feitas e valida se a gravação deve continuar ou não.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Saving proceeds only after the confirmation and the required-control check both
                // pass.
                if (RequiredControls.IsValid(this, tabItens))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            this.Gravar();
                            // Preparar(GRAVAR) runs only after Gravar succeeds; on an exception
                            // Estado stays INCLUIR or ALTERAR so the user can retry.
                            this.Preparar((Int32)Modo.GRAVAR);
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
                }
            }
        }

        /// <summary>
        /// Evento do formclosing do formulário que manda a confirmação caso deseje realmente sair caso esteja em inclusão ou alteração.
        /// </summary>
        /// <param name="sender">Evento.</param>
        /// <param name="e">Argumentos.</param>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only by the branches below.
            e.Cancel = true;
            // The designer sets Tag to "Close", so as long as it keeps that value the form closes
            // without prompts; the mode-based questions apply only when Tag is null.
            if (Tag == null)
            {
                if (this.Estado == (Int32)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (Int32)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // In these modes nothing is being edited, so the form closes without asking.
                if ((this.Estado == (Int32)Modo.GRAVAR)
                    || (this.Estado == (Int32)Modo.CONSULTAR)
                    || (this.Estado == (Int32)Modo.CANCELAR)
                    || (this.Estado == (Int32)Modo.EXCLUIR))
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
        /// Shared by mskLDO and txtValorPrevisto1: Enter moves focus to the next tab stop, wrapping
        /// around, and is marked handled so the key goes no further.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region Gravar/Excluir
        /// <summary>
        /// Método que realiza a gravação dos dados na tabela.
        /// </summary>
        private void Gravar()
        {
            // Only INCLUIR and ALTERAR save; the call gets the company CNPJ, the LDO year and all
            // of DtItens.
            LdoReceitaOrcamentaria ldoReceitaOrcamentaria = new LdoReceitaOrcamentaria();

            if (Estado == (Int32)Modo.INCLUIR || Estado == (Int32)Modo.ALTERAR)
            {
                // Rows marked "E" are hidden only by the view filter and remain in the table, so
                // they are sent too; AcceptChanges has reset RowState, so the tp_operacao column
                // is what carries each row's operation.
                ldoReceitaOrcamentaria.AtualizarCompleto(frmPrincipal.nu_cnpj, mskLDO.Text, DtItens);
            }
        }

        /// <summary>
        /// Método que realiza a exclusão do registro da tabela.
        /// </summary>
        private void Excluir()
        {
            // The record to delete is identified by company CNPJ, LDO year and the selected item
            // code.
            LdoReceitaOrcamentaria ldoReceitaOrcamentaria = new LdoReceitaOrcamentaria();
            ldoReceitaOrcamentaria.NuCnpj = frmPrincipal.nu_cnpj;
            ldoReceitaOrcamentaria.DtAnoldo = mskLDO.Text;
            ldoReceitaOrcamentaria.CdItemreceita = dlItemReceita.SelectedValue;

            ldoReceitaOrcamentaria.Excluir();
        }

        #endregion

        #region Pesquisa e Seleção
        /// <summary>
        /// Método de pesquisa dos registros pelo texto digitado no campo de pesquisa.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //Preenche hashtable parametros para filtrar a pesquisa
                System.Collections.Hashtable parametros = new System.Collections.Hashtable();
                // The search is scoped to the company and the competence year, not to the year
                // typed in mskLDO.
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_anoLdo"] = frmPrincipal.anoCompetencia;

                // DtConsulta is replaced by a new table on each search, which is also what
                // btnImprimir_Click prints.
                DtConsulta = LdoReceitaOrcamentaria.ConsultarCompletoSemFonte(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;

                this.tsContador.Text = this.DtConsulta.Rows.Count.ToString() + " Registro(s)";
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
        /// Método que retorna o registro selecionado na pesquisa para a tela de cadastro
        /// preenchendo campos possíveis.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Reached from the Retornar button, a double-click or Enter in the result grid; with
            // no results it just resets the form.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((Int32)Modo.CANCELAR);
                return;
            }

            try
            {
                // ALTERAR is prepared first, which empties DtItens and the item panel, and then
                // handlers are detached so setting mskLDO below does not start its own LDO lookup.
                Preparar((Int32)Modo.ALTERAR);
                this.RemoverEvento();

                // Each call reads the DefaultView row at the grid's current row, which stays
                // aligned with the grid because the grid is bound to the table's default view.
                this.mskLDO.Text = setCampoByGrid("dt_anoLDO");
                this.lblLDO.Text = setCampoByGrid("nm_LDO");
                this.dlItemReceita.SelectedValue = setCampoByGrid("cd_itemReceita");
                this.dlItemReceita.SelectedText = setCampoByGrid("nm_itemReceita");

                Ldo ldo = new Ldo();
                ldo.NuCnpj = frmPrincipal.nu_cnpj;
                ldo.DtAnoldo = this.mskLDO.Text.Trim();
                // Indices are loaded here directly because the mskLDO handler is detached.
                this.DtIndices = ldo.getLdoIndices();
                this.gridViewIndice.DataSource = this.DtIndices;

                this.AplicarAno();

                // Loads the fontes of the selected item and sets the read-only state of the key
                // fields.
                this.CarregarFontes();

                // Negative permission follows the item code just placed in the lookup.
                PermitirValorNegativo();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while loading sends the form back to CANCELAR.
                Preparar((Int32)Modo.CANCELAR);
            }
            finally
            {
                // Runs on success and on failure, so every removal at the start is matched by one
                // re-attach.
                this.AdicionarEvento();
            }
        }

        /// <summary>
        /// Replaces DtItens with the saved fonte rows of the current year and item and reports
        /// whether any exist.
        /// </summary>
        private bool CarregarFontes()
        {
            bool existeDados = false;

            System.Collections.Hashtable parametros = new System.Collections.Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_anoLDO"] = mskLDO.Text;
            parametros["cd_itemReceita"] = dlItemReceita.SelectedValue;

            // A null search text means the rows are filtered only by the parameters above.
            DtItens = LdoReceitaOrcamentaria.ConsultarCompleto(null, parametros);
            gridViewItem.DataSource = DtItens;
            existeDados = DtItens.Rows.Count > 0;

            // The helper columns are added before AtualizarResumo because getValorReceita reads
            // tp_operacao from every row and would fail if the column were missing.
            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DataColumn dc = new DataColumn("tp_operacao");
                DtItens.Columns.Add(dc);
            }

            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DataColumn dc = new DataColumn("cd_fonteRecursoAnt");
                DtItens.Columns.Add(dc);
            }

            AtualizarResumo();

            return existeDados;
        }

        /// <summary>
        /// Fills the four summary boxes with the per-year forecast totals and then locks or unlocks
        /// the key fields.
        /// </summary>
        private void AtualizarResumo()
        {
            double vlTotalReceita;

            vlTotalReceita = getValorReceita("1");
            // Currency format with the "R$ " prefix removed; under the pt-BR culture 1234.5
            // becomes "1.234,50", and a zero total shows as an empty box.
            txtValorTotal1.Text = vlTotalReceita != 0 ? vlTotalReceita.ToString("C2").Replace("R$ ", "") : "";

            vlTotalReceita = getValorReceita("2");
            txtValorTotal2.Text = vlTotalReceita != 0 ? vlTotalReceita.ToString("C2").Replace("R$ ", "") : "";

            vlTotalReceita = getValorReceita("3");
            txtValorTotal3.Text = vlTotalReceita != 0 ? vlTotalReceita.ToString("C2").Replace("R$ ", "") : "";

            vlTotalReceita = getValorReceita("4");
            txtValorTotal4.Text = vlTotalReceita != 0 ? vlTotalReceita.ToString("C2").Replace("R$ ", "") : "";

            // The key fields are editable only while including and no item rows are visible: any
            // visible row locks them, and outside INCLUIR they stay locked even with no rows.
            mskLDO.ReadOnly = DtItens.DefaultView.Count > 0 || (DtItens.DefaultView.Count == 0 && !(Estado == (int)Modo.INCLUIR));
            dlItemReceita.ReadOnlyAll = DtItens.DefaultView.Count > 0 || (DtItens.DefaultView.Count == 0 && !(Estado == (int)Modo.INCLUIR));
        }

        /// <summary>
        /// Pega o valor do campo passado da grid.
        /// </summary>
        /// <param name="campo"></param>
        /// <returns></returns>
        private string setCampoByGrid(string campo)
        {
            // Throws if no cell is current or the column is absent from the result; the value
            // comes back trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Método que ativa o botão de busca caso seja apertado enter no campo de texto.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Método que ativa o botão de seleção só que caso seja apertado Enter.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the result grid loads the current row, the same as Retornar.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion


        /// <summary>
        /// Looks up the LDO only when the trimmed text is as long as the mask, four characters for
        /// "9999"; a partial value such as "202" just clears the name label.
        /// </summary>
        private void mskLDO_TextChanged(object sender, EventArgs e)
        {
            if (mskLDO.Text != "" && mskLDO.Text.Trim().Length == mskLDO.Mask.Length)
            {
                try
                {
                    System.Collections.Hashtable Parametros = new System.Collections.Hashtable();
                    Parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    Parametros["dt_anoLDO"] = mskLDO.Text;

                    // The first matching row supplies the LDO name shown next to the year.
                    System.Data.DataTable dtRegistro = Ldo.Consultar(null, Parametros);
                    if (dtRegistro.Rows.Count != 0)
                    {
                        lblLDO.Text = dtRegistro.Rows[0]["nm_LDO"].ToString();
                        Funcoes.MensagemInexistente(lblLDO, Funcoes.tipoExistente.EXISTE);

                        Ldo ldo = new Ldo();
                        ldo.NuCnpj = frmPrincipal.nu_cnpj;
                        ldo.DtAnoldo = this.mskLDO.Text.Trim();
                        // Indices are reloaded for the new year, so later recalculations use that
                        // year's IPCA and PIB.
                        this.DtIndices = ldo.getLdoIndices();
                        this.gridViewIndice.DataSource = this.DtIndices;

                        this.AplicarAno();
                    }
                    else
                    {
                        // When no LDO exists, the label shows the not-found message and the
                        // previously loaded indices remain in DtIndices.
                        Funcoes.MensagemInexistente(lblLDO, Funcoes.tipoExistente.NAO_EXISTE);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblLDO.Text = "";
            }
        }

        /// <summary>
        /// All value boxes share this handler; the sender is passed on so Recalcular knows which
        /// forecast box the user typed in.
        /// </summary>
        private void txtValor1_TextChanged(object sender, EventArgs e)
        {
            this.Recalcular(((MaskMoney)sender));
        }

        #region Itens
        /// <summary>
        /// A fonte row can be added only after the LDO year and the revenue item are filled.
        /// </summary>
        private bool ValidaCamposItem()
        {
            if (string.IsNullOrEmpty(mskLDO.Text))
            {
                MessageBox.Show("Preencha o ano da LDO", Constante.TITULO_INFORMACAO,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (string.IsNullOrEmpty(dlItemReceita.SelectedValue))
            {
                MessageBox.Show("Preencha o Item de Receita", Constante.TITULO_INFORMACAO,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private bool NaoExisteItemDuplicado()
        {
            // The check is skipped while a row is being edited, shown by the visible Cancelar
            // button, so saving an edited row with its own fonte is not flagged.
            if (DtItens != null
                    && !btnCancelarEdicao.Visible)
            {
                // A match is on item code plus fonte code; the filter runs on the table, so rows
                // marked "E" still count as existing.
                if (DtItens.DefaultView.Table.Rows.Count != 0
                    && DtItens.DefaultView.Table.Select("cd_itemReceita = '" + dlItemReceita.SelectedValue + "'"
                    + " and cd_fonteRecurso = '" + dlFonte.SelectedValue + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Items can change only in INCLUIR or ALTERAR; in other modes the click does nothing.
            if (Estado == (int)Modo.INCLUIR
                    || Estado == (int)Modo.ALTERAR)
            {
                // Validates only the required controls inside tabItens, such as the fonte lookup.
                if (RequiredControls.IsValid(tabItens, null))
                {
                    if (this.ValidaCamposItem())
                    {
                        if (this.NaoExisteItemDuplicado())
                        {
                            this.AdicionarItens();
                            this.AtualizarResumo();
                            // Reusing the cancel-edit handler clears the panel and removes the
                            // highlight, which is what ends edit mode for getIndiceItemEdicao.
                            btnCancelarEdicao_Click(sender, e);

                            this.dlFonte.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removal is a soft delete: checked rows are marked "E" and hidden by the view filter, but
        /// stay in DtItens so Gravar can send them.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR
                    || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?"
                    , "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtItens == null)
                        return;

                    if (!DtItens.Columns.Contains("tp_operacao"))
                    {
                        DataColumn dc = new DataColumn("tp_operacao");
                        DtItens.Columns.Add(dc);
                    }

                    // Walks backwards over the view; grid row i and DefaultView[i] refer to the
                    // same row because the grid is bound to that view.
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // A never-touched checkbox cell holds null and counts as unchecked.
                        bool checkItem = gridViewItem.Rows[i].Cells[0].Value != null
                            ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;

                        if (checkItem)
                            DtItens.DefaultView[i].Row["tp_operacao"] = "E";
                    }

                    // Commits the marks so RowState stays unchanged and the operation is carried
                    // only in tp_operacao.
                    DtItens.AcceptChanges();
                    // Rows with a null mark, loaded from the database, must stay visible, hence
                    // the "is null" branch.
                    DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";

                    gridViewItem.DataSource = DtItens.DefaultView;
                    this.AtualizarResumo();
                    btnCancelarEdicao_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Clears the panel, hides the edit-mode button, forgets the previous fonte and repaints
        /// the grid, so the next Adicionar inserts a new row.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);

            btnCancelarEdicao.Visible = false;
            cd_fonteRecursoAnt = "";
            this.ResetarBGGridViewItem();
        }
        #endregion

        /// <summary>
        /// Sums column vl_previsto plus the year number ("1" to "4") over every table row not
        /// marked "E", including rows hidden for other reasons.
        /// </summary>
        private double getValorReceita(string ano)
        {
            double valor = 0;

            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    if (DtItens.Rows[i]["tp_operacao"].ToString() != "E")
                    {
                        // Values are stored as text in local format; under pt-BR the rows
                        // "1.000,00" and "250,50" add up to 1250.5, since parsing accepts
                        // thousands separators.
                        valor += Double.Parse(DtItens.Rows[i]["vl_previsto" + ano].ToString().Trim());
                    }
                }
            }

            return valor;
        }

        #region Funçoes Itens
        /// <summary>
        /// Writes the panel into DtItens, either over the row being edited or as a new row,
        /// creating the table with the grid's columns first when no data was ever loaded.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new System.Data.DataTable();

                DtItens.Columns.Add(new DataColumn("sg_uf"));
                DtItens.Columns.Add(new DataColumn("cd_itemReceita"));
                DtItens.Columns.Add(new DataColumn("nm_itemReceita"));
                DtItens.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("vl_realizado1"));
                DtItens.Columns.Add(new DataColumn("vl_realizado2"));
                DtItens.Columns.Add(new DataColumn("vl_realizado3"));
                DtItens.Columns.Add(new DataColumn("vl_previsto1"));
                DtItens.Columns.Add(new DataColumn("vl_previsto2"));
                DtItens.Columns.Add(new DataColumn("vl_previsto3"));
                DtItens.Columns.Add(new DataColumn("vl_previsto4"));
            }

            // Tables from CarregarFontes already have these columns; a table created just above
            // gets them here.
            if (!DtItens.Columns.Contains("tp_operacao"))
            {
                DataColumn dc = new DataColumn("tp_operacao");
                DtItens.Columns.Add(dc);
            }

            if (!DtItens.Columns.Contains("cd_fonteRecursoAnt"))
            {
                DataColumn dc = new DataColumn("cd_fonteRecursoAnt");
                DtItens.Columns.Add(dc);
            }

            // A non-negative index means a row is highlighted for editing and is overwritten
            // instead of appended.
            int indice = getIndiceItemEdicao();
            if (indice >= 0)
            {
                DtItens.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                DtItens.DefaultView[indice].Row["cd_itemReceita"] = dlItemReceita.SelectedValue;
                DtItens.DefaultView[indice].Row["nm_itemReceita"] = dlItemReceita.SelectedText;
                DtItens.DefaultView[indice].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                // Keeps the fonte code the row had before editing, so the save can tell a changed
                // fonte from a new one.
                DtItens.DefaultView[indice].Row["cd_fonteRecursoAnt"] = cd_fonteRecursoAnt;
                DtItens.DefaultView[indice].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                // Empty boxes are stored as "0" so getValorReceita never parses an empty string.
                DtItens.DefaultView[indice].Row["vl_realizado1"] = txtValorRealizado1.Text == "" ? "0" : txtValorRealizado1.Text;
                DtItens.DefaultView[indice].Row["vl_realizado2"] = txtValorRealizado2.Text == "" ? "0" : txtValorRealizado2.Text;
                DtItens.DefaultView[indice].Row["vl_realizado3"] = txtValorRealizado3.Text == "" ? "0" : txtValorRealizado3.Text;
                DtItens.DefaultView[indice].Row["vl_previsto1"] = txtValorPrevisto1.Text == "" ? "0" : txtValorPrevisto1.Text;
                DtItens.DefaultView[indice].Row["vl_previsto2"] = txtValorPrevisto2.Text == "" ? "0" : txtValorPrevisto2.Text;
                DtItens.DefaultView[indice].Row["vl_previsto3"] = txtValorPrevisto3.Text == "" ? "0" : txtValorPrevisto3.Text;
                DtItens.DefaultView[indice].Row["vl_previsto4"] = txtValorPrevisto4.Text == "" ? "0" : txtValorPrevisto4.Text;

                // Only rows with no mark become "A"; a row added this session keeps "I" so it is
                // still saved as an insert.
                if (DtItens.DefaultView[indice].Row["tp_operacao"] == DBNull.Value)
                    DtItens.DefaultView[indice].Row["tp_operacao"] = "A";

                DtItens.AcceptChanges();
            }
            else
            {
                // New rows are marked "I" and leave cd_fonteRecursoAnt empty.
                System.Data.DataRow row = DtItens.NewRow();
                row["sg_uf"] = frmPrincipal.sg_uf;
                row["cd_itemReceita"] = dlItemReceita.SelectedValue;
                row["nm_itemReceita"] = dlItemReceita.SelectedText;
                row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                row["nm_fonteRecurso"] = dlFonte.SelectedText;
                row["vl_realizado1"] = txtValorRealizado1.Text == "" ? "0" : txtValorRealizado1.Text;
                row["vl_realizado2"] = txtValorRealizado2.Text == "" ? "0" : txtValorRealizado2.Text;
                row["vl_realizado3"] = txtValorRealizado3.Text == "" ? "0" : txtValorRealizado3.Text;
                row["vl_previsto1"] = txtValorPrevisto1.Text == "" ? "0" : txtValorPrevisto1.Text;
                row["vl_previsto2"] = txtValorPrevisto2.Text == "" ? "0" : txtValorPrevisto2.Text;
                row["vl_previsto3"] = txtValorPrevisto3.Text == "" ? "0" : txtValorPrevisto3.Text;
                row["vl_previsto4"] = txtValorPrevisto4.Text == "" ? "0" : txtValorPrevisto4.Text;
                row["tp_operacao"] = "I";

                DtItens.Rows.Add(row);
            }

            // Reapplies the filter that hides removed rows before rebinding.
            DtItens.DefaultView.RowFilter = "tp_operacao <> 'E' or tp_operacao is null";
            // Binding to the table displays its default view, which carries the filter set just
            // above.
            gridViewItem.DataSource = DtItens.DefaultView.Table;
        }

        /// <summary>
        /// Edit mode is recorded only as a light-yellow background on a row's first cell; the first
        /// row found with it is returned, or -1 when none.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Loads the current grid row into the panel and highlights it, which puts the panel in
        /// edit mode for AdicionarItens.
        /// </summary>
        private void EditarGridViewItem()
        {
            int rowIndex = gridViewItem.CurrentCell.RowIndex;

            dlFonte.SelectedValue = gridViewItem.Rows[rowIndex].Cells["cd_fonteRecurso"].Value.ToString();
            cd_fonteRecursoAnt = gridViewItem.Rows[rowIndex].Cells["cd_fonteRecurso"].Value.ToString();
            dlFonte.SelectedText = gridViewItem.Rows[rowIndex].Cells["nm_fonteRecurso"].Value.ToString();
            // Null cells become 0; each value is parsed and reformatted without the "R$ " prefix,
            // so under pt-BR a stored 1234.5 shows as "1.234,50".
            txtValorRealizado1.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_realizado1Fonte"].Value == DBNull.Value
            ? "0" : gridViewItem.Rows[rowIndex].Cells["vl_realizado1Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            txtValorRealizado2.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_realizado2Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_realizado2Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            txtValorRealizado3.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_realizado3Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_realizado3Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            // The order of these writes matters when Calcular % is checked: each write fires
            // Recalcular, which overwrites the later forecast boxes, but Previsto2, Previsto3 and
            // Previsto4 are written after that, so the panel ends with the row's stored values.
            // Recalcular needs DtIndices to hold IPCA and PIB rows.
            txtValorPrevisto1.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_previsto1Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_previsto1Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            txtValorPrevisto2.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_previsto2Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_previsto2Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            txtValorPrevisto3.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_previsto3Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_previsto3Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
            // Previsto4 has no TextChanged handler, so this last write triggers no recalculation.
            txtValorPrevisto4.Text = Convert.ToDouble(gridViewItem.Rows[rowIndex].Cells["vl_previsto4Fonte"].Value == DBNull.Value ? "0"
            : gridViewItem.Rows[rowIndex].Cells["vl_previsto4Fonte"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

            // Clears any earlier highlight so only one row is ever marked for editing.
            this.ResetarBGGridViewItem();
            this.MudarBGCell(rowIndex, System.Drawing.Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Restores every row to its normal alternating color, which also cancels edit mode.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                this.MudarBGCell(i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// White is treated as "restore": odd rows return to Lavender, matching the grid's
        /// alternating style, and even rows to white; any other color paints every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, System.Drawing.Color cor)
        {
            for (int k = 0; k < gridViewItem.Columns.Count; k++)
            {
                if (cor != System.Drawing.Color.White)
                {
                    gridViewItem.Rows[linha].Cells[k].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[k].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }
        #endregion

        /// <summary>
        /// The menu item opens the current row for editing; with no rows there is nothing to edit.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (this.gridViewItem.Rows.Count > 0)
            {
                this.EditarGridViewItem();
            }
        }

        #region Grid
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a real cell, not a header, selects that cell and opens the
            // menu.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //Selecionar a celula
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // The event's X and Y are relative to the cell, so adding the cell rectangle's
                // corner places the menu at the mouse in grid coordinates.
                System.Drawing.Rectangle rect = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                //contextMenuStrip exibe o menu no x e y da posição do mouse de acordo
                contextMenuStrip.Show((Control)sender, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog for bad cell values.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Sets the year labels and the column headers of all three grids from the LDO year,
        /// falling back to the competence year when the box is empty; int.Parse throws on
        /// non-numeric text.
        /// </summary>
        private void AplicarAno()
        {
            int ano = !string.IsNullOrEmpty(mskLDO.Text) ? int.Parse(mskLDO.Text) : int.Parse(frmPrincipal.anoCompetencia);

            frmCadLDO.AplicarAno(tabItens, ano);
            frmCadLDO.AplicarAno(gbResumo, ano);

            // For an LDO year N, the realized columns are titled N-4, N-3 and N-2 and the forecast
            // columns N-1 through N+2.
            vl_realizado1Fonte.HeaderText = vl_realizado1Indice.HeaderText = vl_realizado1.HeaderText = (ano - 4).ToString();
            vl_realizado2Fonte.HeaderText = vl_realizado2Indice.HeaderText = vl_realizado2.HeaderText = (ano - 3).ToString();
            vl_realizado3Fonte.HeaderText = vl_realizado3Indice.HeaderText = vl_realizado3.HeaderText = (ano - 2).ToString();
            vl_previsto1Fonte.HeaderText = vl_previsto1Indice.HeaderText = vl_Previsto1.HeaderText = (ano - 1).ToString();
            vl_previsto2Fonte.HeaderText = vl_previsto2Indice.HeaderText = vl_previsto2.HeaderText = (ano).ToString();
            vl_previsto3Fonte.HeaderText = vl_previsto3Indice.HeaderText = vl_previsto3.HeaderText = (ano + 1).ToString();
            vl_previsto4Fonte.HeaderText = vl_previsto4Indice.HeaderText = vl_previsto4.HeaderText = (ano + 2).ToString();
        }

        /// <summary>
        /// Only runs while Calcular % is checked; handlers are detached first so the forecast boxes
        /// written here do not call back into this method.
        /// </summary>
        private void Recalcular(MaskMoney txtValor)
        {
            if (chkCalcularPercentual.Checked)
            {
                this.RemoverEvento();

                // Empty text, or text that is only a minus sign, counts as 0.
                double vlConsolidado = double.Parse(!string.IsNullOrEmpty(txtValorRealizado2.Text.Replace("-", "")) ? txtValorRealizado2.Text : "0");
                double vlPrevisao = double.Parse(!string.IsNullOrEmpty(txtValorRealizado3.Text.Replace("-", "")) ? txtValorRealizado3.Text : "0");
                double vlOrcamento = double.Parse(!string.IsNullOrEmpty(txtValorPrevisto1.Text.Replace("-", "")) ? txtValorPrevisto1.Text : "0");

                // Select(...)[0] expects DtIndices to be loaded and to contain both an IPCA and a
                // PIB row.
                System.Data.DataRow indice_IPCA = DtIndices.Select("sg_indice = 'IPCA'")[0];
                System.Data.DataRow indice_PIB = DtIndices.Select("sg_indice = 'PIB'")[0];
                double IPCA_consolidada = double.Parse(indice_IPCA["vl_realizado3"] != DBNull.Value ? indice_IPCA["vl_realizado3"].ToString() : "0");
                double IPCA_previsao = double.Parse(indice_IPCA["vl_previsto1"] != DBNull.Value ? indice_IPCA["vl_previsto1"].ToString() : "0");
                double IPCA_ldo = double.Parse(indice_IPCA["vl_previsto2"] != DBNull.Value ? indice_IPCA["vl_previsto2"].ToString() : "0");
                double IPCA_ldo_2 = double.Parse(indice_IPCA["vl_previsto3"] != DBNull.Value ? indice_IPCA["vl_previsto3"].ToString() : "0");
                double IPCA_ldo_3 = double.Parse(indice_IPCA["vl_previsto4"] != DBNull.Value ? indice_IPCA["vl_previsto4"].ToString() : "0");
                double PIB_ldo = double.Parse(indice_PIB["vl_previsto2"] != DBNull.Value ? indice_PIB["vl_previsto2"].ToString() : "0");
                double PIB_ldo_2 = double.Parse(indice_PIB["vl_previsto3"] != DBNull.Value ? indice_PIB["vl_previsto3"].ToString() : "0");
                double PIB_ldo_3 = double.Parse(indice_PIB["vl_previsto4"] != DBNull.Value ? indice_PIB["vl_previsto4"].ToString() : "0");

                // Three candidates are compared: the Realizado2 value grown by two IPCA rates, the
                // Realizado3 value grown by one, and the Previsto1 value as typed. The largest
                // wins, and ties go to the earlier candidate. Example: 1000, 1100 and 1050 with
                // IPCA rates of 4 and 5 give 1092, 1155 and 1050, so 1155 is chosen.
                double vlFinal = 0;
                double TempMax = 0, TempCon = 0, TempOri = 0;
                vlFinal = 0;

                //####################### VALOR IGUAL A CONSOLIDADA //#######################\\
                TempCon = vlConsolidado * (1 + (IPCA_consolidada / 100)) * (1 + (IPCA_previsao / 100));

                //####################### VALOR IGUAL A PREVISÃO //#######################\\
                TempMax = vlPrevisao * (1 + (IPCA_previsao / 100));

                //####################### VALOR IGUAL Á PREVISÃO DA LDO //#######################\\
                TempOri = vlOrcamento;

                //####################### VALOR FINAL //#######################\\
                if (TempCon >= TempMax && TempCon >= TempOri)
                {
                    vlFinal = TempCon;
                }
                else if (TempMax >= TempCon && TempMax >= TempOri)
                {
                    vlFinal = TempMax;
                }
                else if (TempOri > TempCon && TempOri > TempMax)
                {
                    vlFinal = TempOri;
                }

                // The chosen value grows by the PIB rate of the first forecast year; with a rate
                // of 2, 1155 becomes 1178.10.
                vlFinal = Math.Round((vlFinal * (1 + (PIB_ldo / 100))), 2);

                // Previsto2 is overwritten unless the user typed in Previsto2 or Previsto3; in
                // that case the typed Previsto2 becomes the base for the following years.
                if (txtValor != null && txtValor != txtValorPrevisto2 && txtValor != txtValorPrevisto3)
                {
                    this.txtValorPrevisto2.Text = vlFinal.ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtValorPrevisto2.Text))
                        vlFinal = double.Parse(txtValorPrevisto2.Text);
                }

                // With a PIB rate of 2 for the next year, 1178.10 becomes 1201.66 after rounding
                // to two decimals.
                vlFinal *= (1 + (PIB_ldo_2 / 100));
                vlFinal = Math.Round(vlFinal, 2);

                // Previsto3 is kept as typed only when the user edited it; otherwise it receives
                // the projected value.
                if (txtValor != null && txtValor != txtValorPrevisto3)
                {
                    this.txtValorPrevisto3.Text = vlFinal.ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtValorPrevisto3.Text))
                        vlFinal = double.Parse(txtValorPrevisto3.Text);
                }

                // Previsto4 is always recalculated; in the example 1201.66 times 1.02 gives
                // 1225.69.
                vlFinal *= (1 + (PIB_ldo_3 / 100));
                vlFinal = Math.Round(vlFinal, 2);

                this.txtValorPrevisto4.Text = vlFinal.ToString("C2").Replace("R$ ", "");

                this.AdicionarEvento();
            }
        }

        /// <summary>
        /// Runs after an item is chosen: it always updates the negative-value permission, and in
        /// INCLUIR it normalizes the code and checks whether fontes already exist for it.
        /// </summary>
        private void dlItemReceita_AfterLoadedValueMember(object sender, EventArgs e)
        {
            PermitirValorNegativo();
            if (Estado == (int)Modo.INCLUIR
                && dlItemReceita.ValueIsNotNull)
            {
                try
                {
                    int tamanho;
                    // The 9-character path applies only when the lookup length is 9 and the code
                    // starts with "9"; every other code is passed with a length of 8 to
                    // preencherZerosAEsquerda and the result is stored back.
                    if (dlItemReceita.MaxLength == 9 && dlItemReceita.SelectedValue.Trim().Substring(0, 1) == "9")
                    {
                        tamanho = 9;
                    }
                    else
                    {
                        tamanho = 8;
                        dlItemReceita.SelectedValue = Funcoes.preencherZerosAEsquerda(dlItemReceita.SelectedValue.Trim(), tamanho);
                    }


                    // If the chosen item already has saved fontes for this year, the form switches
                    // to ALTERAR without clearing them, so the user edits the existing record
                    // instead of creating a duplicate.
                    if (CarregarFontes())
                    {
                        this.Preparar((int)Modo.ALTERAR, false);
                        ResetarBGGridViewItem();
                    }

                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
        }

        /// <summary>
        /// Only during INCLUIR is a chosen fonte code passed through preencherZerosAEsquerda with
        /// the lookup's MaxLength, 7 by default or 9 for AL.
        /// </summary>
        private void dlFonte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR
                && dlFonte.ValueIsNotNull)
            {
                dlFonte.SelectedValue = Funcoes.preencherZerosAEsquerda(dlFonte.SelectedValue.Trim(), dlFonte.MaxLength);
            }
        }
    }
}
