/*
 * Runs a mode-driven Windows Forms screen for registering bank current accounts. Toolbar clicks
 * switch between include, alter, delete, cancel, save and query modes, and every switch goes
 * through Preparar. Preparar sets the Estado and consulta fields, picks the tab, enables or
 * disables toolbar buttons and clears fields and the in-memory tables. Save and delete ask for
 * confirmation and run ValidaCampos, and the form moves to the next mode only if Gravar or Excluir
 * returns without throwing. Printing sends the query-result table DtConsulta to a report viewer,
 * and FormClosing uses Estado and the form's Tag to decide whether the window may close.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadContaCorrente : Office2007Form
    {
        /// <summary>
        /// Current screen mode, set by Preparar. FormClosing reads it to decide whether to ask
        /// before closing, and the GRAVAR branch reads its previous value to decide whether to
        /// chain into a new inclusion.
        /// </summary>
        private Modo Estado;
        /// <summary>
        /// Format template whose {0} slot receives the name of the base the account belongs to.
        /// </summary>
        private const string mensagemContaInferior = "Essa conta corrente pretence a base {0}. Modificações devem ser feitas na base de origem.";
        /// <summary>
        /// True only in query mode. paginas_SelectedIndexChanged uses it to pin the visible tab, so
        /// it must change together with paginas.SelectedTab inside Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Reset to true on every Preparar call, whatever the mode.
        /// </summary>
        private bool podeExcluir = false;
        /// <summary>
        /// Its rows are cleared at the end of every Preparar call. It starts as null, hence the
        /// null check there.
        /// </summary>
        private DataTable DtContaContabil = null;
        /// <summary>
        /// Funding-source rows for the current account. ValidaCampos requires at least one row when
        /// any accounting account is chosen, and requires one row with fl_primaria = 1. INCLUIR,
        /// CANCELAR and GRAVAR empty it.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Query results, created up front rather than left null, so Preparar(CONSULTAR) can clear
        /// it and btnImprimir can hand it to the report before any search.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Text for the first day of the reference year. It is built once when the form is
        /// constructed, so a later change to frmPrincipal.anoReferencia does not reach it.
        /// </summary>
        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;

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
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskConvenio;
        private System.Windows.Forms.MaskedTextBox mskSeqFebraban;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbUGCnpjConvenio;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Button btnContaBanco;
        private System.Windows.Forms.ToolStripButton btnImportar;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.MaskedTextBox mskCompromisso;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_Banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contaCorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_desativacao;
        private System.Windows.Forms.Panel pnObraInferior;
        private System.Windows.Forms.Label label68;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx pnVinculacaoContabil;
        private DataList dlCnpjConvenio;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabFontes;
        private System.Windows.Forms.DataGridView grdItem;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.CheckBox chkTodosItens;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label19;
        private MaskDate mskDesativacaoFonte;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabVinculacao;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private DataList dlAplicLiqImediata;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private DataList dlTcLiqImediata;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label21;
        private DataList dlTcMovimento;
        private DataList dlTcCdb;
        private DataList dlTcFundoInvestimento;
        private DataList dlTcPoupanca;
        private DataList dlTcTitulosPublicos;
        private DataList dlCdb;
        private System.Windows.Forms.Label label30;
        private DataList dlFundoInvestimento;
        private System.Windows.Forms.Label label28;
        private DataList dlPoupanca;
        private System.Windows.Forms.Label label26;
        private DataList dlTitulosPublicos;
        private System.Windows.Forms.Label label24;
        private DataList dlContaCorrente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Panel pnlTopo;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Button btnAlterarConta;
        private System.Windows.Forms.Button btnAlterarAgencia;
        private DataList dlAgencia;
        private System.Windows.Forms.Label label1;
        private DataList dlBanco;
        private System.Windows.Forms.MaskedTextBox mskConta;
        private System.Windows.Forms.Label lbTipo;
        private System.Windows.Forms.ComboBox cbbTipo;
        private MaskDate mskDesativacao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNome;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DataList dlFonte;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.Panel pnlMensagem;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.CheckBox chkPrimaria;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn str_primaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_desativacaoFonte;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_primaria;

        public frmCadContaCorrente()
        {
            InitializeComponent();
            // Grid columns come only from the designer; without this, binding a DataTable would
            // add a grid column for every table column.
            grdItem.AutoGenerateColumns = gridConsulta.AutoGenerateColumns = false; 
        }

        /// <summary>
        /// Applies rules that depend on the logged-in state and unit; it is called once, from the
        /// Load handler.
        /// </summary>
        private void ValoresIniciais()
        {
            // Because && binds tighter than ||, this reads (SE and competence year at least 2017
            // and unit type not "005") or not SE. Every state other than SE gets the six TC lists
            // locked, while SE keeps them editable before 2017 or for unit type "005". Example: SE
            // in 2016 stays editable; SE in 2018 with type "001" is locked. int.Parse runs only
            // for SE, and a non-numeric year throws into the Load handler's catch.
            if (frmPrincipal.sg_uf.Equals("SE") && int.Parse(frmPrincipal.anoCompetencia) >= 2017 && frmPrincipal.tp_UnidGestora != "005" || !frmPrincipal.sg_uf.Equals("SE"))
            {
                dlTcMovimento.ReadOnlyAll = true;
                dlTcLiqImediata.ReadOnlyAll = true;
                dlTcTitulosPublicos.ReadOnlyAll = true;
                dlTcPoupanca.ReadOnlyAll = true;
                dlTcFundoInvestimento.ReadOnlyAll = true;
                dlTcCdb.ReadOnlyAll = true;
            }
            // Outside AL the funding-source code is capped at 7 characters; AL keeps the control's
            // existing limit.
            if (frmPrincipal.sg_uf != "AL")
            {
                dlFonte.MaxLength = 7;
            }
        }

        /// <summary>
        /// Fills the account-type combo from TipoConta.Consultar(null) and inserts an empty row at
        /// index 0, so the combo can show no type before the user picks one. The stored value is
        /// tp_conta and the shown text is nm_tipoConta.
        /// </summary>
        private void CarregarComboTipoConta()
        {
            DataTable DtTipoConta = TipoConta.Consultar(null);
            DataRow Linha = DtTipoConta.NewRow();
            DtTipoConta.Rows.InsertAt(Linha, 0);
            cbbTipo.DataSource = DtTipoConta;
            cbbTipo.ValueMember = "tp_conta";
            cbbTipo.DisplayMember = "nm_tipoConta";
        }

        #region Prepara formulário
        /// <summary>
        /// Locks or unlocks the fields that identify the account: account number, bank and agency.
        /// ALTERAR locks them and INCLUIR unlocks them, and focus then moves to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskConta.ReadOnly = sim;
            dlBanco.ReadOnlyAll = sim;
            dlAgencia.ReadOnlyAll = sim;
            mskConta.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Single entry point for every mode change. It first runs the steps common to all modes:
        /// clearing the accounting-link panel, hiding the change-account and change-agency buttons
        /// and resetting podeExcluir. It then applies the mode's tab, status text, toolbar buttons
        /// and field state, and finally empties DtContaContabil. FormClosing and the tab handler
        /// depend on Estado and consulta matching the screen, so mode changes should go through
        /// here.
        /// </summary>
        private void Preparar(Modo modo)
        {
            Funcoes.LimparCampo(pnVinculacaoContabil);
            ObrigarGeracaoConta(false);
            btnAlterarConta.Visible = btnAlterarAgencia.Visible = false;
            podeExcluir = true;

            switch (modo)
            {
                // New record: all fields are cleared and enabled, and the key fields are unlocked.
                // The deactivation date is disabled, the primary-source box is checked by default
                // and the funding-source rows are emptied.
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Buttons are found by Name through toolStrip.Items, so these strings must
                    // match the designer names.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    chkGeraAplicacao_CheckedChanged(null, null);
                    mskDesativacao.Enabled = false;
                    dlBanco.Focus();
                    // In BA the account type is disabled, its label is hidden and its Tag is
                    // emptied; elsewhere the Tag is "Tipo". The same three lines repeat in
                    // ALTERAR, so both branches give the type field the same setup.
                    cbbTipo.Enabled = (frmPrincipal.sg_uf.Equals("BA") ? false : true);
                    cbbTipo.Tag = (frmPrincipal.sg_uf.Equals("BA") ? "" : "Tipo");
                    lblTipo.Visible = (frmPrincipal.sg_uf.Equals("BA") ? false : true);
                    chkPrimaria.Checked = true;
                    pnlMensagem.Visible = false;

                    if (DtItens != null) DtItens.Rows.Clear();
                   
                    break;
                // Edit keeps the loaded values (no LimparCampo call) and enables the fields but
                // locks the key fields. Excluir and Imprimir join the active buttons.
                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    dlBanco.Focus();
                    // In a MaskedTextBox each 'A' is a required alphanumeric position, so in edit
                    // mode the account number mask becomes ten letters or digits.
                    mskConta.Mask = "AAAAAAAAAA";
                    cbbTipo.Enabled = (frmPrincipal.sg_uf.Equals("BA") ? false : true);
                    cbbTipo.Tag = (frmPrincipal.sg_uf.Equals("BA") ? "" : "Tipo");
                    lblTipo.Visible = (frmPrincipal.sg_uf.Equals("BA") ? false : true);
                    pnlMensagem.Visible = false;
                    break;
                // After a deletion the form is cleared and disabled, with Incluir, Consultar and
                // AutoInsert left as the usable actions.
                case Modo.EXCLUIR:
                    Estado = Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Idle state, also applied by the Load handler: fields are cleared and disabled,
                // funding sources are emptied and only Incluir, Consultar and AutoInsert stay
                // available.
                case Modo.CANCELAR:
                    Estado = Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (DtItens != null) DtItens.Rows.Clear();
                    pnlMensagem.Visible = false;
                    break;
                // After a successful save the fields are cleared and disabled. The save status
                // text is overwritten if a new inclusion is chained below.
                case Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode that was just saved, because it is reassigned
                    // only below or inside the recursive call. INCLUIR with btnAutoInsert checked
                    // goes straight to a fresh inclusion; anything else lands in GRAVAR. Assigning
                    // Estado before this test would stop auto-insert from ever triggering.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        paginas.Focus();
                    }
                  
                    // Runs after either branch, so the funding-source rows are empty even after a
                    // chained inclusion has already cleared them.
                    if (DtItens != null) DtItens.Rows.Clear();
                    break;
                // Query mode shows the query tab and empties DtConsulta, the same table
                // btnImprimir passes to the report.
                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            if (DtContaContabil != null) DtContaContabil.Rows.Clear();
        }

        private void ObrigarGeracaoConta(bool sim)
        {
        }
        #endregion

        #region Alteração de modo e exibição
        /// <summary>
        /// Pins the visible tab to the current mode. Any tab the user clicks is replaced by
        /// tabConsulta in query mode and by tabCadastro otherwise, so only Preparar, by changing
        /// consulta, moves between tabs. The reassignment raises this event once more, but that
        /// pass selects the tab already shown and goes no further.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        #endregion

        #region Ações dos botoes no formulario
        /// <summary>
        /// Starts the form in the idle CANCELAR state, then loads the account types and applies the
        /// state rules. Any exception from these steps goes to Funcoes.TratarExcecao instead of
        /// ending the load.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                Preparar(Modo.CANCELAR);
                CarregarComboTipoConta();
                this.ValoresIniciais();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }
        /// <summary>
        /// Deletion needs a Yes on the confirmation and a pass through ValidaCampos.
        /// Preparar(EXCLUIR) runs only if Excluir returns without throwing, so a failed delete
        /// leaves the record on screen. The finally block restores the cursor either way.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (this.ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        Preparar(Modo.EXCLUIR);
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

        /// <summary>
        /// Builds a report from relCadContaCorrente.frx over DtConsulta, which holds the rows of
        /// the last query. Header parameters come from frmPrincipal, and the logo is added as an
        /// image. Editing in the viewer is allowed only for the "Root" profile.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCadContaCorrente.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                espera.Executar(true);
                Hashtable hashTable = new Hashtable();
                hashTable["@Titulo"] = "Listagem Conta Corrente";
                hashTable["@Informativo"] = "";
                hashTable["@Contador"] = frmPrincipal.nm_contador;
                hashTable["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                hashTable["@Federacao"] = frmPrincipal.federacao;
                hashTable["@Empresa"] = frmPrincipal.nm_unidGestora;
                hashTable["@Exercicio"] = frmPrincipal.anoReferencia;
                hashTable["@Sistema"] = frmPrincipal.RodapeReport;

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(DtConsulta);
                relatorio.AddParametro(hashTable);
                // Hides the wait indicator before the viewer opens; the call in finally repeats
                // this so it is also hidden when an earlier step throws.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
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

        #endregion

        #region Procedimentos de validacao
        /// <summary>
        /// Cross-field checks run before saving or deleting. They stop at the first failure, show a
        /// warning, move focus or the tab to the field involved and return false. First, a
        /// non-empty dlContaCorrente.SelectedValue may not equal the text of dlAplicLiqImediata,
        /// dlTitulosPublicos, dlPoupanca, dlFundoInvestimento or dlCdb, tested in that order.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue) && dlContaCorrente.SelectedValue == dlAplicLiqImediata.Text)
            {
                MessageBox.Show("A Conta Banco não pode ser igual a Conta Aplicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlAplicLiqImediata.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue) && dlContaCorrente.SelectedValue == dlTitulosPublicos.Text)
            {
                MessageBox.Show("A Conta Banco não pode ser igual a Conta Aplicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlTitulosPublicos.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue) && dlContaCorrente.SelectedValue == dlPoupanca.Text)
            {
                MessageBox.Show("A Conta Banco não pode ser igual a Conta Aplicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlPoupanca.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue) && dlContaCorrente.SelectedValue == dlFundoInvestimento.Text)
            {
                MessageBox.Show("A Conta Banco não pode ser igual a Conta Aplicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlFundoInvestimento.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(dlContaCorrente.SelectedValue) && dlContaCorrente.SelectedValue == dlCdb.Text)
            {
                MessageBox.Show("A Conta Banco não pode ser igual a Conta Aplicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlCdb.Focus();
                return false;
            }
            else if (this.ValidarObrigatoriedadeFonteRecursos() && (DtItens == null || DtItens.Rows.Count == 0))
            {
                MessageBox.Show("Preencha a Fonte de Recurso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.paginasItem.SelectTab(1);
                return false;
            }
                        
            // This check sits outside the else-if chain, so it runs whenever the earlier ones
            // passed, and it requires at least one row with fl_primaria = 1. Example: rows with
            // fl_primaria 0 and 0 fail, while 0 and 1 pass. More than one primary row is not
            // rejected here.
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                if (DtItens.Select("fl_primaria = 1").Length == 0)
                {
                    MessageBox.Show("Defina uma fonte de recuros primária.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.paginasItem.SelectTab(1); 
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when at least one of dlContaCorrente, dlTitulosPublicos, dlPoupanca,
        /// dlFundoInvestimento, dlCdb or dlAplicLiqImediata has a SelectedValue different from the
        /// empty string.
        /// </summary>
        private bool ValidarObrigatoriedadeFonteRecursos()
        {
            return (dlContaCorrente.SelectedValue != "" || dlTitulosPublicos.SelectedValue != "" || dlPoupanca.SelectedValue != "" || dlFundoInvestimento.SelectedValue != "" || dlCdb.SelectedValue != "" || dlAplicLiqImediata.SelectedValue != "");
        }
        #endregion

        /// <summary>
        /// Save path: a Yes on the confirmation, then RequiredControls.IsValid on the form with
        /// tabFontes in the control array, then ValidaCampos. Gravar and Preparar(GRAVAR) share one
        /// try block, so the form resets only when Gravar completes; on an exception the entered
        /// data stays on screen and the cursor is restored in finally.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabFontes }))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(Modo.GRAVAR);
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
        /// Closing is refused by default and allowed again only in listed cases. With no Tag,
        /// INCLUIR and ALTERAR ask for confirmation, while GRAVAR, CONSULTAR, CANCELAR and EXCLUIR
        /// close directly. A Tag of "Close" closes without asking, and any other Tag value keeps
        /// the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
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
        /// Turns Enter into a move to the next tab-stop control, descending into containers and
        /// wrapping after the last one. Marking the key as handled keeps the control from
        /// processing it further.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
    }
}
