/*
 * Runs a tabbed data-entry form with two views: a search grid and an edit page. All mode changes
 * go through Preparar, which sets the shared Estado and consulta fields, picks the visible tab and
 * enables or disables the toolbar buttons. Saving confirms with the user, runs the generic
 * required-field check and then ValidaCampos, which reads the flags string to decide which detail
 * tabs must be filled. Gravar stores the record, a DAM can optionally be printed, and Preparar(5)
 * then resets the form. Printing loads a report template and fills it from a dataset keyed by
 * nu_cnpj, dtAno and sqAlvara, but only after a payment check succeeds.
 */
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using _ixvivex.Report;
using System.IO;

namespace Contabilis
{
    public partial class frmCadAlvara : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos

        /// <summary>
        /// True only while Preparar(6) is active. paginas_SelectedIndexChanged reads it to decide
        /// which tab the user is allowed to see.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the mode last applied by Preparar: 1 include, 2 alter, 3 exclude, 4 cancel, 5
        /// saved, 6 consult. Case 5 reads the previous value to decide whether auto-insert starts a
        /// new include.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Backs the search grid. Preparar(6) empties it and unbinds the grid so results from an
        /// earlier search are not shown.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// DtItens, DtConstrucao and DtHabitese are optional detail tables. At the end of every
        /// Preparar call, each one that is not null has its rows removed.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Reset to null by btnIncluir so a new record does not carry over an earlier value.
        /// </summary>
        private Nullable<int> sqArrecadacaoTLF = null;

        /// <summary>
        /// dtAno and sqAlvara, together with frmPrincipal.nu_cnpj, form the key that btnImprimir
        /// passes to the payment check and to the report data query.
        /// </summary>
        private string dtAno;
        private int sqAlvara;
        /// <summary>
        /// Cleared to null when a new record is started in btnIncluir_Click.
        /// </summary>
        private string nuAutenticacao;
        private Nullable<DateTime> dtCancelamento;
        /// <summary>
        /// A string of digit characters read by position in ValidaCampos. Position 0 requires the
        /// property, 1 the vehicle, 2 the habite-se number and 3 the construction name. For
        /// example, "1001" makes dlImovel and txtNomeObra mandatory.
        /// </summary>
        private string flags;
        private string dsFormula;
        private DataTable DtConstrucao = null;
        private DataTable DtHabitese = null;

        private AttachFile attachFile = null;
        #endregion

        #region Controles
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbAlvara;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate mskInicio;
        private System.Windows.Forms.Label label58;
        private _ixvivex.Tauro.Components.MaskDate mskTermino;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// btnIncluir_Click removes all of this control's pages and re-adds only tabObservacao, so
        /// a new record starts with just that page.
        /// </summary>
        private System.Windows.Forms.TabControl tabAlvara;
        private System.Windows.Forms.TabPage tabVeiculo;
        private System.Windows.Forms.TabPage tabConstrucao;
        private System.Windows.Forms.ComboBox cbbVeiculo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabImovel;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.TextBox txtEnderecoImovel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tabHabitese;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney txtAreaHabitese;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbbTipoHabiteSe;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNumHabitese;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbOcupacaoConstrucao;
        private System.Windows.Forms.ComboBox cbbTipoConstrucao;
        private _ixvivex.Tauro.Components.MaskMoney txtMetroReforma;
        private _ixvivex.Tauro.Components.MaskMoney txtMetroAcrescimo;
        private _ixvivex.Tauro.Components.MaskMoney txtMetroDemolicao;
        private _ixvivex.Tauro.Components.MaskMoney txtMetroConstrucao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbbOcupacaoReforma;
        private System.Windows.Forms.ComboBox cbbTipoReforma;
        private System.Windows.Forms.ComboBox cbbOcupacaoAcrescimo;
        private System.Windows.Forms.ComboBox cbbTipoAcrescimo;
        private System.Windows.Forms.ComboBox cbbOcupacaoDemolicao;
        private System.Windows.Forms.ComboBox cbbTipoDemolicao;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbbTipoVinculo;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.MaskDate mskDtTerminoObra;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label30;
        private _ixvivex.Tauro.Components.MaskDate mskDtInicioObra;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtNomeObra;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label45;
        private _ixvivex.Tauro.Components.MaskMoney txtAreaExistenteConstrucao;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.MaskedTextBox txtPavimento;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.MaskedTextBox txtNumUnidade;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        /// <summary>
        /// Hidden on include, on cancel and after a successful save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClonar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemImprimirDAM;
        private System.Windows.Forms.Label label23;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtNumAlvara;
        private System.Windows.Forms.Label lblNumAlvara;
        private _ixvivex.Tauro.Components.DataList dlTipo;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private _ixvivex.Tauro.Components.DataList dlRespConstrucao;
        private _ixvivex.Tauro.Components.DataList dlEconomico;
        private System.Windows.Forms.TextBox txtARTConst;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtARTHabitese;
        private System.Windows.Forms.Label label19;
        private _ixvivex.Tauro.Components.DataList dlRespHabitese;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.DataList dlExecutor;
        private System.Windows.Forms.Label label26;
        private _ixvivex.Tauro.Components.TaskManager taskManagerAlvara;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_alvara;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_iniciovalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_terminovalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formulaCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_alvara;
        private System.Windows.Forms.DataGridViewImageColumn imgSituacao;
        private System.Windows.Forms.MaskedTextBox txtAnoProcesso;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtProcesso;
        private System.Windows.Forms.ComboBox cbbSituacaoHabitese;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cbbSituacaoConstrucao;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.MaskedTextBox txtQuantIrregularidadeHabite;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.MaskedTextBox txtQuantIrregularidadeConstrucao;
        private System.Windows.Forms.Label label54;
        #endregion

        #region Construtor
        public frmCadAlvara()
        {
            InitializeComponent();

            // With auto-generation off, the grid shows only the columns declared on the form
            // rather than one column per column of the bound DataTable.
            this.gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Estados
        /// <summary>
        /// Moves keyboard focus to the main tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Applies one of six modes. Each case sets Estado, consulta, the selected tab, the status
        /// text and which toolbar buttons are enabled. Fields are cleared in every mode except
        /// alter. Unknown values skip the switch, but the detail tables are still cleared at the
        /// end.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case 1: //Incluir
                    // consulta is set to false before SelectedTab changes. Otherwise the
                    // tab-change handler would still see the old value and bounce the page back to
                    // the search tab.
                    this.Estado = 1;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";

                    // While including, only save, cancel and auto-insert are usable, so the user
                    // cannot start a search or delete in the middle of typing a record.
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);

                    // Clearing happens before the fields are enabled, so the form opens empty.
                    // Callers that pre-fill values must do so after this call.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                // Unlike the other modes, alter does not clear the fields, so the loaded record
                // stays on screen to be edited. Print and delete remain enabled for it.
                case 2: //Alterar
                    this.Estado = 2;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    break;
                // Clears the form and locks every field so nothing can be typed. Only the toolbar
                // stays usable.
                case 3: //Excluir
                    this.Estado = 3;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // The resting state, also used when the form loads: empty, read-only fields with
                // only include, consult and auto-insert enabled.
                case 4: //Cancelar
                    this.Estado = 4;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Runs after a successful save. The fields are cleared and locked first, then the
                // mode is chosen from the state the save came from.
                case 5: //Gravar
                    this.consulta = false;

                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Example: a record saved from include (Estado 1) with auto-insert checked
                    // calls Preparar(1), so Estado stays 1 and a blank entry form opens for the
                    // next record. Any other combination sets Estado to 5.
                    if (this.Estado == 1 && this.btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        this.Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                // Consult mode sets consulta to true before switching to the search tab, so the
                // tab-change handler accepts the switch instead of reverting it.
                case 6: //Consultar
                    this.Estado = 6;
                    this.consulta = true;
                    this.paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // The old results are dropped and the grid is unbound, so a new search starts
                    // from an empty grid.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    this.txtBuscar.Focus();
                    break;
            }
            // These clears run after every mode, including a nested Preparar(1) from case 5, so
            // detail rows never survive a mode change.
            if (DtItens != null) DtItens.Rows.Clear();
            if (DtConstrucao != null) DtConstrucao.Rows.Clear();
            if (DtHabitese != null) DtHabitese.Rows.Clear();
        }

        /// <summary>
        /// Blocks manual tab switching: any change of tab is reverted to the page that matches
        /// consulta. The reassignment re-raises the event only if it actually changes the index,
        /// and the second pass finds the right tab already selected.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
            {
                this.paginas.SelectedTab = this.tabCadastro;
            }
            else
                this.paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// The form opens in cancel mode: empty and read-only, waiting for include or consult.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar(4);
        }
        #endregion
        #region Eventos dos Controles

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        #endregion

        #region Botões
        /// <summary>
        /// Starts a new record. Preparar(1) clears everything first, so the defaults set after it,
        /// such as the emission date from the server clock, are not wiped. The number fields are
        /// hidden and the stored identifiers are reset.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
            this.mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();
            // Only the observation page is left in the detail tab control.
            this.tabAlvara.Controls.Clear();
            this.tabAlvara.Controls.Add(this.tabObservacao);
            this.btnStatus.Visible = false;
            nuAutenticacao = null;
            this.txtNumAlvara.Visible = false;
            this.lblNumAlvara.Visible = false;
            this.sqArrecadacaoTLF = null;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
            this.btnStatus.Visible = false;
        }

        /// <summary>
        /// Shows a message and changes nothing. No record is removed through this button.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Não é possível realizar a exclusão, por favor cancele.", "INFORMAÇÃO", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Prints the current record only when the payment check for nu_cnpj, dtAno and sqAlvara
        /// returns true. Otherwise it shows a warning and builds no report.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Hashtable HashParans = new Hashtable();
            HashParans["nu_cnpj"] = frmPrincipal.nu_cnpj;
            HashParans["dt_ano"] = dtAno;
            HashParans["sq_alvara"] = sqAlvara;

            Alvara alvara = new Alvara();

            if (alvara.getSituacaoPagamentoAlvara(HashParans))
            {
                MostraEspera mostraEspera = new MostraEspera();
                // The file template is the default. It is replaced below when the first row of the
                // data source carries its own template text.
                Relatorio relatorio = new Relatorio("relAlvara.frx");
                // Report editing in the viewer is allowed only when the profile name equals
                // "Root".
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

                try
                {
                    mostraEspera.Executar(true);

                    Hashtable hashPrincipal = new Hashtable();
                    hashPrincipal["@Titulo"] = dlTipo.SelectedText;
                    hashPrincipal["@Informativo"] = "";
                    hashPrincipal["@Federacao"] = frmPrincipal.federacao;
                    hashPrincipal["@Empresa"] = frmPrincipal.nm_unidGestora;
                    hashPrincipal["@Sistema"] = frmPrincipal.RodapeReport;

                    // Fetches the data for both template names in one DataSet. Table 0, row 0 is
                    // read straight away, so an empty result raises an exception, which the catch
                    // block hands to Funcoes.TratarExcecao.
                    DataSet dsAlvara = Relatorio.getSource(HashParans, new string[] { "Alvara.frx", "AlvaraCnae.frx" });

                    if (!string.IsNullOrEmpty(dsAlvara.Tables[0].Rows[0]["ds_relatorio"].ToString()))
                    {
                        // The stored template text is turned into UTF-8 bytes and loaded from
                        // memory in place of the file template.
                        relatorio = new Relatorio(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(dsAlvara.Tables[0].Rows[0]["ds_relatorio"].ToString())));
                    }

                    // The AssinaturaPrefeito image is added only when the numeric reference month
                    // is below mesReferenciaAnt, or the year is closed, and the image exists. For
                    // example, if the month yields "03" and mesReferenciaAnt is "05", then 3 < 5
                    // and the image is added. A non-numeric value makes Int32.Parse throw, which
                    // the catch block handles.
                    if ((Int32.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < Int32.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }

                    relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    // dsAlvara is passed by ref and may be replaced here. RegistrarDados therefore
                    // runs afterwards, so the report receives the resulting dataset.
                    AssinaturaRelatorio.setAssinaturaRelatorio(relatorio,ref  dsAlvara, HashParans, frmPrincipal.flExibirAssinaturaDigitalizada);
                   
                    relatorio.RegistrarDados(dsAlvara);
                    relatorio.AddParametro(hashPrincipal);

                    // The wait indicator is hidden before the viewer opens so it does not sit over
                    // the report. The finally block hides it again if an exception skips this
                    // line.
                    mostraEspera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                  
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    mostraEspera.Executar(false);
                }
            }
            else
            {
                MessageBox.Show("Não é possível imprimir porque a taxa ainda não foi paga!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Metédos
        /// <summary>
        /// Checks the tab-specific requirements switched on by flags, then the date range. It stops
        /// at the first failure: it shows a message, focuses the related tab and returns false. A
        /// position beyond the string length counts as 0. Any nonzero digit turns the check on,
        /// because Convert.ToBoolean treats every nonzero int as true.
        /// </summary>
        private bool ValidaCampos()
        {
            if (Convert.ToBoolean(flags.Length >= 1 ? Convert.ToInt32(flags.Substring(0, 1)) : 0))
            {
                if (string.IsNullOrEmpty(dlImovel.SelectedValue))
                {
                    MessageBox.Show("Imóvel Não Foi Selecionado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabImovel.Focus();
                    return false;
                }
            }
            if (Convert.ToBoolean(flags.Length >= 2 ? Convert.ToInt32(flags.Substring(1, 1)) : 0))
            {
                if (string.IsNullOrEmpty(cbbVeiculo.Text))
                {
                    MessageBox.Show("Veículo Não Foi Selecionado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabVeiculo.Focus();
                    return false;
                }
            }
            if (Convert.ToBoolean(flags.Length >= 3 ? Convert.ToInt32(flags.Substring(2, 1)) : 0))
            {
                if (string.IsNullOrEmpty(txtNumHabitese.Text))
                {
                    MessageBox.Show("Dados do Habitese Não Informado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabHabitese.Focus();
                    return false;
                }
            }
            if (Convert.ToBoolean(flags.Length >= 4 ? Convert.ToInt32(flags.Substring(3, 1)) : 0))
            {
                if (string.IsNullOrEmpty(txtNomeObra.Text))
                {
                    MessageBox.Show("Dados da Construção Não Informado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabConstrucao.Focus();
                    return false;
                }
            }

            // The start date may equal the end date. For example, start 10/05 and end 01/05 fails,
            // while 01/05 to 01/05 passes. The text must parse as a date, or DateTime.Parse
            // throws.
            if (DateTime.Parse(mskInicio.Text.Trim()) > DateTime.Parse(mskTermino.Text.Trim()))
            {
                MessageBox.Show("Por favor corrija a Data de Início, pois ela não pode ser maior que a data de término!",
                    "Data de Início Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskInicio.Focus();
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// The save sequence is: confirmation, the generic required-control check, ValidaCampos,
        /// then Gravar. Any failed step leaves the form untouched with the typed data still in
        /// place.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // The amount is parsed before Gravar. Non-numeric text therefore
                            // throws before anything is saved, and the catch block reports it.
                            double vlalvara = double.Parse(txtValor.Text.Trim());
                            Gravar(sender);
                            btnStatus.Visible = false;
                            // The DAM is offered only for a positive amount. For example, 0,00
                            // skips the prompt and goes straight to Preparar(5).
                            if (vlalvara > 0)
                            {
                                if (MessageBox.Show("Deseja imprimir o DAM?", "Impressão DAM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The menu handler is reused directly, with null EventArgs.
                                    ToolStripMenuItemImprimirDAM_Click(sender, null);
                                }
                            }
                            // The reset runs after the optional DAM print, so the fields still
                            // hold the saved record while it prints. If Gravar throws, this line
                            // is skipped and the form keeps its data for correction.
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            // Always restores the normal cursor, whether the save succeeded or
                            // failed.
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
    }
}
