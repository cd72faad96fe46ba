namespace Contabilis
{
    partial class frmCadContaCorrente
    {
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Label lbl_dlBanco;
        private System.Windows.Forms.Label lbl_dlAgencia;
        private System.Windows.Forms.Label lbl_mskConta;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.Label lbl_mskDesativacao;
        private System.Windows.Forms.Label lbl_mskConvenio;
        private System.Windows.Forms.Label lbl_mskSeqFebraban;
        private System.Windows.Forms.Label lbl_mskCompromisso;
        private System.Windows.Forms.Label lbl_dlFonte;
        private System.Windows.Forms.Label lbl_mskDesativacaoFonte;
        private System.Windows.Forms.Label lbl_dlContaCorrente;
        private System.Windows.Forms.Label lbl_dlTcMovimento;
        private System.Windows.Forms.Label lbl_dlTitulosPublicos;
        private System.Windows.Forms.Label lbl_dlTcTitulosPublicos;
        private System.Windows.Forms.Label lbl_dlPoupanca;
        private System.Windows.Forms.Label lbl_dlTcPoupanca;
        private System.Windows.Forms.Label lbl_dlFundoInvestimento;
        private System.Windows.Forms.Label lbl_dlTcFundoInvestimento;
        private System.Windows.Forms.Label lbl_dlCdb;
        private System.Windows.Forms.Label lbl_dlTcCdb;
        private System.Windows.Forms.Label lbl_dlAplicLiqImediata;
        private System.Windows.Forms.Label lbl_dlTcLiqImediata;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter65 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter64 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter63 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter62 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter61 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter60 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter59 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter58 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter57 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter56 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter55 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter54 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter53 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter52 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter51 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter50 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter49 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter48 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter47 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter46 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter45 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter44 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContaCorrente));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnImportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.pnlMensagem = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.dlAgencia = new _ixvivex.Tauro.Components.DataList();
            this.btnAlterarAgencia = new System.Windows.Forms.Button();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.btnAlterarConta = new System.Windows.Forms.Button();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.mskDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.mskConvenio = new System.Windows.Forms.MaskedTextBox();
            this.mskSeqFebraban = new System.Windows.Forms.MaskedTextBox();
            this.mskCompromisso = new System.Windows.Forms.MaskedTextBox();
            this.dlCnpjConvenio = new _ixvivex.Tauro.Components.DataList();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabFontes = new System.Windows.Forms.TabPage();
            this.tabVinculacao = new System.Windows.Forms.TabPage();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.chkPrimaria = new System.Windows.Forms.CheckBox();
            this.mskDesativacaoFonte = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.grdItem = new System.Windows.Forms.DataGridView();
            this.pnVinculacaoContabil = new DevComponents.DotNetBar.PanelEx();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.dlTcMovimento = new _ixvivex.Tauro.Components.DataList();
            this.dlTitulosPublicos = new _ixvivex.Tauro.Components.DataList();
            this.dlTcTitulosPublicos = new _ixvivex.Tauro.Components.DataList();
            this.dlPoupanca = new _ixvivex.Tauro.Components.DataList();
            this.dlTcPoupanca = new _ixvivex.Tauro.Components.DataList();
            this.dlFundoInvestimento = new _ixvivex.Tauro.Components.DataList();
            this.dlTcFundoInvestimento = new _ixvivex.Tauro.Components.DataList();
            this.dlCdb = new _ixvivex.Tauro.Components.DataList();
            this.dlTcCdb = new _ixvivex.Tauro.Components.DataList();
            this.dlAplicLiqImediata = new _ixvivex.Tauro.Components.DataList();
            this.dlTcLiqImediata = new _ixvivex.Tauro.Components.DataList();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_dlBanco = new System.Windows.Forms.Label();
            this.lbl_dlAgencia = new System.Windows.Forms.Label();
            this.lbl_mskConta = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.lbl_mskDesativacao = new System.Windows.Forms.Label();
            this.lbl_mskConvenio = new System.Windows.Forms.Label();
            this.lbl_mskSeqFebraban = new System.Windows.Forms.Label();
            this.lbl_mskCompromisso = new System.Windows.Forms.Label();
            this.lbUGCnpjConvenio = new System.Windows.Forms.Label();
            this.lbl_dlFonte = new System.Windows.Forms.Label();
            this.lbl_mskDesativacaoFonte = new System.Windows.Forms.Label();
            this.lbl_dlContaCorrente = new System.Windows.Forms.Label();
            this.lbl_dlTcMovimento = new System.Windows.Forms.Label();
            this.lbl_dlTitulosPublicos = new System.Windows.Forms.Label();
            this.lbl_dlTcTitulosPublicos = new System.Windows.Forms.Label();
            this.lbl_dlPoupanca = new System.Windows.Forms.Label();
            this.lbl_dlTcPoupanca = new System.Windows.Forms.Label();
            this.lbl_dlFundoInvestimento = new System.Windows.Forms.Label();
            this.lbl_dlTcFundoInvestimento = new System.Windows.Forms.Label();
            this.lbl_dlCdb = new System.Windows.Forms.Label();
            this.lbl_dlTcCdb = new System.Windows.Forms.Label();
            this.lbl_dlAplicLiqImediata = new System.Windows.Forms.Label();
            this.lbl_dlTcLiqImediata = new System.Windows.Forms.Label();
            this.cd_Banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.str_primaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacaoFonte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_primaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMensagem.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabFontes.SuspendLayout();
            this.tabVinculacao.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(880, 30);
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(475, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Conta Corrente";
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnImportar,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Inclusão automática";
            // 
            // btnImportar
            // 
            this.btnImportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.TabIndex = 2;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnlMensagem);
            this.tabCadastro.Controls.Add(this.dlBanco);
            this.tabCadastro.Controls.Add(this.lbl_dlBanco);
            this.tabCadastro.Controls.Add(this.dlAgencia);
            this.tabCadastro.Controls.Add(this.lbl_dlAgencia);
            this.tabCadastro.Controls.Add(this.btnAlterarAgencia);
            this.tabCadastro.Controls.Add(this.mskConta);
            this.tabCadastro.Controls.Add(this.lbl_mskConta);
            this.tabCadastro.Controls.Add(this.btnAlterarConta);
            this.tabCadastro.Controls.Add(this.cbbTipo);
            this.tabCadastro.Controls.Add(this.lblTipo);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lbl_txtNome);
            this.tabCadastro.Controls.Add(this.mskDesativacao);
            this.tabCadastro.Controls.Add(this.lbl_mskDesativacao);
            this.tabCadastro.Controls.Add(this.mskConvenio);
            this.tabCadastro.Controls.Add(this.lbl_mskConvenio);
            this.tabCadastro.Controls.Add(this.mskSeqFebraban);
            this.tabCadastro.Controls.Add(this.lbl_mskSeqFebraban);
            this.tabCadastro.Controls.Add(this.mskCompromisso);
            this.tabCadastro.Controls.Add(this.lbl_mskCompromisso);
            this.tabCadastro.Controls.Add(this.dlCnpjConvenio);
            this.tabCadastro.Controls.Add(this.lbUGCnpjConvenio);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.AutoScroll = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 32);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 9);
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.Name = "label7";
            this.label7.Text = "Buscar:";
            this.label7.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(56, 5);
            this.txtBuscar.Size = new System.Drawing.Size(640, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(700, 3);
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(780, 3);
            this.btnRetornar.Size = new System.Drawing.Size(75, 24);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.TabIndex = 4;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.TabIndex = 5;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_Banco,
            this.cd_agencia,
            this.nu_contaCorrente,
            this.nm_Conta,
            this.dt_desativacao});
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // pnlMensagem
            // 
            this.pnlMensagem.Controls.Add(this.lblMensagem);
            this.pnlMensagem.Location = new System.Drawing.Point(8, 10);
            this.pnlMensagem.Size = new System.Drawing.Size(824, 24);
            this.pnlMensagem.Name = "pnlMensagem";
            this.pnlMensagem.Visible = false;
            this.pnlMensagem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMensagem_Paint);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(8, 4);
            this.lblMensagem.Size = new System.Drawing.Size(600, 20);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "";
            // 
            // dlBanco
            // 
            this.dlBanco.Location = new System.Drawing.Point(128, 40);
            this.dlBanco.Size = new System.Drawing.Size(420, 20);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.TabIndex = 8;
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            dataListColumn1.DataPropertyName = "cd_banco";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_banco";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 12;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_banco";
            dataListColumn2.HeaderText = "Banco";
            dataListColumn2.Name = "nm_banco";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 50;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Banco";
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@cd_banco";
            this.dlBanco.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlBanco.Required = true;
            this.dlBanco.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBanco.DataKeys")));
            // 
            // dlAgencia
            // 
            this.dlAgencia.Location = new System.Drawing.Point(128, 66);
            this.dlAgencia.Size = new System.Drawing.Size(380, 20);
            this.dlAgencia.Name = "dlAgencia";
            this.dlAgencia.TabIndex = 9;
            this.dlAgencia.AutoCompleteSearch = false;
            this.dlAgencia.BackColor = System.Drawing.Color.Transparent;
            dataListColumn3.DataPropertyName = "cd_agencia";
            dataListColumn3.HeaderText = "Agência";
            dataListColumn3.Name = "cd_agencia";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 12;
            this.dlAgencia.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            dataListColumn4.DataPropertyName = "nm_agencia";
            dataListColumn4.HeaderText = "Nome";
            dataListColumn4.Name = "nm_agencia";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 50;
            this.dlAgencia.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            this.dlAgencia.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlAgencia.DataListConfig.DataListFormSettings.Title = "Agência";
            this.dlAgencia.DataListConfig.DisplayMember = "nm_agencia";
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@cd_banco";
            storedProcedureParameter2.ValueBySourceControl = "dlBanco";
            this.dlAgencia.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@cd_agencia";
            this.dlAgencia.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            this.dlAgencia.DataListConfig.StoredProcedure = "pc_Agencia";
            this.dlAgencia.DataListConfig.ValueMember = "cd_agencia";
            this.dlAgencia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlAgencia.Required = true;
            this.dlAgencia.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAgencia.DataKeys")));
            // 
            // btnAlterarAgencia
            // 
            this.btnAlterarAgencia.Location = new System.Drawing.Point(516, 66);
            this.btnAlterarAgencia.Size = new System.Drawing.Size(70, 22);
            this.btnAlterarAgencia.Name = "btnAlterarAgencia";
            this.btnAlterarAgencia.TabIndex = 10;
            this.btnAlterarAgencia.Text = "Alterar";
            this.btnAlterarAgencia.UseVisualStyleBackColor = true;
            this.btnAlterarAgencia.Click += new System.EventHandler(this.btnAlterarAgencia_Click);
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(128, 94);
            this.mskConta.Size = new System.Drawing.Size(130, 20);
            this.mskConta.Mask = "AAAAAAAAAA";
            this.mskConta.Name = "mskConta";
            this.mskConta.TabIndex = 11;
            this.mskConta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskConta.Tag = "Conta";
            this.mskConta.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskConta.Leave += new System.EventHandler(this.mskConta_Leave);
            this.mskConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskConta_KeyPress);
            // 
            // btnAlterarConta
            // 
            this.btnAlterarConta.Location = new System.Drawing.Point(266, 94);
            this.btnAlterarConta.Size = new System.Drawing.Size(70, 22);
            this.btnAlterarConta.Name = "btnAlterarConta";
            this.btnAlterarConta.TabIndex = 12;
            this.btnAlterarConta.Text = "Alterar";
            this.btnAlterarConta.UseVisualStyleBackColor = true;
            this.btnAlterarConta.Click += new System.EventHandler(this.btnAlterarConta_Click);
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(384, 94);
            this.cbbTipo.Size = new System.Drawing.Size(150, 20);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.TabIndex = 13;
            this.cbbTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(128, 122);
            this.txtNome.Size = new System.Drawing.Size(450, 20);
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 14;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtNome.Tag = "Nome";
            // 
            // mskDesativacao
            // 
            this.mskDesativacao.Location = new System.Drawing.Point(128, 148);
            this.mskDesativacao.Size = new System.Drawing.Size(110, 20);
            this.mskDesativacao.Name = "mskDesativacao";
            this.mskDesativacao.TabIndex = 15;
            this.mskDesativacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // mskConvenio
            // 
            this.mskConvenio.Location = new System.Drawing.Point(316, 148);
            this.mskConvenio.Size = new System.Drawing.Size(100, 20);
            this.mskConvenio.Name = "mskConvenio";
            this.mskConvenio.TabIndex = 16;
            this.mskConvenio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskConvenio.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskSeqFebraban
            // 
            this.mskSeqFebraban.Location = new System.Drawing.Point(514, 148);
            this.mskSeqFebraban.Size = new System.Drawing.Size(70, 20);
            this.mskSeqFebraban.Name = "mskSeqFebraban";
            this.mskSeqFebraban.TabIndex = 17;
            this.mskSeqFebraban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskSeqFebraban.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskCompromisso
            // 
            this.mskCompromisso.Location = new System.Drawing.Point(128, 174);
            this.mskCompromisso.Size = new System.Drawing.Size(70, 20);
            this.mskCompromisso.Name = "mskCompromisso";
            this.mskCompromisso.TabIndex = 18;
            this.mskCompromisso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCompromisso.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // dlCnpjConvenio
            // 
            this.dlCnpjConvenio.Location = new System.Drawing.Point(128, 200);
            this.dlCnpjConvenio.Size = new System.Drawing.Size(420, 20);
            this.dlCnpjConvenio.Name = "dlCnpjConvenio";
            this.dlCnpjConvenio.TabIndex = 19;
            this.dlCnpjConvenio.AutoCompleteSearch = false;
            this.dlCnpjConvenio.BackColor = System.Drawing.Color.Transparent;
            dataListColumn5.DataPropertyName = "nu_cnpj";
            dataListColumn5.HeaderText = "CNPJ";
            dataListColumn5.Name = "nu_cnpj";
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            this.dlCnpjConvenio.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            dataListColumn6.DataPropertyName = "nm_unidGestora";
            dataListColumn6.HeaderText = "Unidade Gestora";
            dataListColumn6.Name = "nm_unidGestora";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 50;
            this.dlCnpjConvenio.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.Title = "UG do Convênio";
            this.dlCnpjConvenio.DataListConfig.DisplayMember = "nm_unidGestora";
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_apenasInferiores";
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_ugRelacionada";
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.Add(storedProcedureParameter5);
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.Add(storedProcedureParameter6);
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.Add(storedProcedureParameter7);
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@sg_uf";
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            this.dlCnpjConvenio.DataListConfig.StoredProcedure = "pd_ConsUGInferiores";
            this.dlCnpjConvenio.DataListConfig.ValueMember = "nu_cnpj";
            this.dlCnpjConvenio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCnpjConvenio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCnpjConvenio.DataKeys")));
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabFontes);
            this.paginasItem.Controls.Add(this.tabVinculacao);
            this.paginasItem.Location = new System.Drawing.Point(8, 226);
            this.paginasItem.Size = new System.Drawing.Size(824, 250);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.TabIndex = 20;
            // 
            // tabFontes
            // 
            this.tabFontes.Controls.Add(this.dlFonte);
            this.tabFontes.Controls.Add(this.lbl_dlFonte);
            this.tabFontes.Controls.Add(this.chkPrimaria);
            this.tabFontes.Controls.Add(this.mskDesativacaoFonte);
            this.tabFontes.Controls.Add(this.lbl_mskDesativacaoFonte);
            this.tabFontes.Controls.Add(this.btnAdicionar);
            this.tabFontes.Controls.Add(this.btnRemover);
            this.tabFontes.Controls.Add(this.btnCancelarEdicao);
            this.tabFontes.Controls.Add(this.chkTodosItens);
            this.tabFontes.Controls.Add(this.grdItem);
            this.tabFontes.Name = "tabFontes";
            this.tabFontes.Padding = new System.Windows.Forms.Padding(3);
            this.tabFontes.Text = "Fontes de Recurso";
            this.tabFontes.UseVisualStyleBackColor = true;
            // 
            // tabVinculacao
            // 
            this.tabVinculacao.Controls.Add(this.pnVinculacaoContabil);
            this.tabVinculacao.Name = "tabVinculacao";
            this.tabVinculacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabVinculacao.Text = "Vinculação Contábil";
            this.tabVinculacao.UseVisualStyleBackColor = true;
            // 
            // dlFonte
            // 
            this.dlFonte.Location = new System.Drawing.Point(128, 8);
            this.dlFonte.Size = new System.Drawing.Size(380, 20);
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.TabIndex = 21;
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            dataListColumn7.DataPropertyName = "cd_fonterecurso";
            dataListColumn7.HeaderText = "Fonte";
            dataListColumn7.Name = "cd_fonterecurso";
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 12;
            this.dlFonte.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            dataListColumn8.DataPropertyName = "nm_fonterecurso";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_fonterecurso";
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 50;
            this.dlFonte.DataListConfig.DataListColumnCollection.Add(dataListColumn8);
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Fonte";
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonterecurso";
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@busca";
            this.dlFonte.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@sg_uf";
            storedProcedureParameter10.ValueByFrmPrincipal = "sg_uf";
            this.dlFonte.DataListConfig.ParameterCollection.Add(storedProcedureParameter10);
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@cd_fonteRecurso";
            this.dlFonte.DataListConfig.ParameterCollection.Add(storedProcedureParameter11);
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            // 
            // chkPrimaria
            // 
            this.chkPrimaria.Location = new System.Drawing.Point(516, 8);
            this.chkPrimaria.Size = new System.Drawing.Size(80, 20);
            this.chkPrimaria.Name = "chkPrimaria";
            this.chkPrimaria.TabIndex = 22;
            this.chkPrimaria.Text = "Primária";
            this.chkPrimaria.UseVisualStyleBackColor = true;
            // 
            // mskDesativacaoFonte
            // 
            this.mskDesativacaoFonte.Location = new System.Drawing.Point(128, 34);
            this.mskDesativacaoFonte.Size = new System.Drawing.Size(110, 20);
            this.mskDesativacaoFonte.Name = "mskDesativacaoFonte";
            this.mskDesativacaoFonte.TabIndex = 23;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(246, 34);
            this.btnAdicionar.Size = new System.Drawing.Size(75, 24);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.TabIndex = 24;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(329, 34);
            this.btnRemover.Size = new System.Drawing.Size(75, 24);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.TabIndex = 25;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(412, 34);
            this.btnCancelarEdicao.Size = new System.Drawing.Size(75, 24);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.TabIndex = 26;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.Location = new System.Drawing.Point(8, 64);
            this.chkTodosItens.Size = new System.Drawing.Size(70, 20);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.TabIndex = 27;
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // grdItem
            // 
            this.grdItem.Location = new System.Drawing.Point(8, 90);
            this.grdItem.Size = new System.Drawing.Size(796, 110);
            this.grdItem.Name = "grdItem";
            this.grdItem.TabIndex = 28;
            this.grdItem.AllowUserToAddRows = false;
            this.grdItem.AllowUserToDeleteRows = false;
            this.grdItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdItem.BackgroundColor = System.Drawing.Color.White;
            this.grdItem.RowHeadersVisible = false;
            this.grdItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.str_primaria,
            this.dt_desativacaoFonte,
            this.fl_primaria});
            this.grdItem.ContextMenuStrip = this.contextMenuStrip;
            this.grdItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdItem_CellMouseClick);
            // 
            // pnVinculacaoContabil
            // 
            this.pnVinculacaoContabil.Controls.Add(this.dlContaCorrente);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlContaCorrente);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcMovimento);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcMovimento);
            this.pnVinculacaoContabil.Controls.Add(this.dlTitulosPublicos);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTitulosPublicos);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcTitulosPublicos);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcTitulosPublicos);
            this.pnVinculacaoContabil.Controls.Add(this.dlPoupanca);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlPoupanca);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcPoupanca);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcPoupanca);
            this.pnVinculacaoContabil.Controls.Add(this.dlFundoInvestimento);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlFundoInvestimento);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcFundoInvestimento);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcFundoInvestimento);
            this.pnVinculacaoContabil.Controls.Add(this.dlCdb);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlCdb);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcCdb);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcCdb);
            this.pnVinculacaoContabil.Controls.Add(this.dlAplicLiqImediata);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlAplicLiqImediata);
            this.pnVinculacaoContabil.Controls.Add(this.dlTcLiqImediata);
            this.pnVinculacaoContabil.Controls.Add(this.lbl_dlTcLiqImediata);
            this.pnVinculacaoContabil.Location = new System.Drawing.Point(8, 8);
            this.pnVinculacaoContabil.Size = new System.Drawing.Size(796, 166);
            this.pnVinculacaoContabil.Name = "pnVinculacaoContabil";
            this.pnVinculacaoContabil.TabIndex = 29;
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(128, 8);
            this.dlContaCorrente.Size = new System.Drawing.Size(330, 20);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.TabIndex = 30;
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.BackColor = System.Drawing.Color.Transparent;
            dataListColumn9.DataPropertyName = "cd_contaContabil";
            dataListColumn9.HeaderText = "Conta";
            dataListColumn9.Name = "cd_contaContabil";
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.Add(dataListColumn9);
            dataListColumn10.DataPropertyName = "nm_contaContabil";
            dataListColumn10.HeaderText = "Nome";
            dataListColumn10.Name = "nm_contaContabil";
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 60;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.Add(dataListColumn10);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Conta Corrente";
            this.dlContaCorrente.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(storedProcedureParameter12);
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(storedProcedureParameter13);
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_ano";
            storedProcedureParameter14.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(storedProcedureParameter14);
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@sg_uf";
            storedProcedureParameter15.ValueByFrmPrincipal = "sg_uf";
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(storedProcedureParameter15);
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@cd_contacontabil";
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(storedProcedureParameter16);
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaCorrente.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlContaCorrente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaCorrente.DataKeys")));
            this.dlContaCorrente.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaCorrente_AfterLoadedValueMember);
            this.dlContaCorrente.Leave += new System.EventHandler(this.dlContaCorrente_Leave);
            // 
            // dlTcMovimento
            // 
            this.dlTcMovimento.Location = new System.Drawing.Point(500, 8);
            this.dlTcMovimento.Size = new System.Drawing.Size(290, 20);
            this.dlTcMovimento.Name = "dlTcMovimento";
            this.dlTcMovimento.TabIndex = 31;
            this.dlTcMovimento.AutoCompleteSearch = false;
            this.dlTcMovimento.BackColor = System.Drawing.Color.Transparent;
            dataListColumn11.DataPropertyName = "nu_sequencialtc";
            dataListColumn11.HeaderText = "Seq. TC";
            dataListColumn11.Name = "nu_sequencialtc";
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 15;
            this.dlTcMovimento.DataListConfig.DataListColumnCollection.Add(dataListColumn11);
            dataListColumn12.DataPropertyName = "nm_contaTC";
            dataListColumn12.HeaderText = "Conta TC";
            dataListColumn12.Name = "nm_contaTC";
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 60;
            this.dlTcMovimento.DataListConfig.DataListColumnCollection.Add(dataListColumn12);
            this.dlTcMovimento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcMovimento.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcMovimento.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcMovimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter17);
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@dt_ano";
            storedProcedureParameter18.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcMovimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter18);
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@sg_uf";
            storedProcedureParameter19.ValueByFrmPrincipal = "sg_uf";
            this.dlTcMovimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter19);
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@nu_sequencialtc";
            this.dlTcMovimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter20);
            this.dlTcMovimento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcMovimento.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcMovimento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcMovimento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcMovimento.DataKeys")));
            // 
            // dlTitulosPublicos
            // 
            this.dlTitulosPublicos.Location = new System.Drawing.Point(128, 34);
            this.dlTitulosPublicos.Size = new System.Drawing.Size(330, 20);
            this.dlTitulosPublicos.Name = "dlTitulosPublicos";
            this.dlTitulosPublicos.TabIndex = 32;
            this.dlTitulosPublicos.AutoCompleteSearch = false;
            this.dlTitulosPublicos.BackColor = System.Drawing.Color.Transparent;
            dataListColumn13.DataPropertyName = "cd_contaContabil";
            dataListColumn13.HeaderText = "Conta";
            dataListColumn13.Name = "cd_contaContabil";
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            this.dlTitulosPublicos.DataListConfig.DataListColumnCollection.Add(dataListColumn13);
            dataListColumn14.DataPropertyName = "nm_contaContabil";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_contaContabil";
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 60;
            this.dlTitulosPublicos.DataListConfig.DataListColumnCollection.Add(dataListColumn14);
            this.dlTitulosPublicos.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTitulosPublicos.DataListConfig.DataListFormSettings.Title = "Títulos Públicos";
            this.dlTitulosPublicos.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@busca";
            this.dlTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter21);
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter22);
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@dt_ano";
            storedProcedureParameter23.ValueByFrmPrincipal = "anoReferencia";
            this.dlTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter23);
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@sg_uf";
            storedProcedureParameter24.ValueByFrmPrincipal = "sg_uf";
            this.dlTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter24);
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@cd_contacontabil";
            this.dlTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter25);
            this.dlTitulosPublicos.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlTitulosPublicos.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlTitulosPublicos.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlTitulosPublicos.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTitulosPublicos.DataKeys")));
            this.dlTitulosPublicos.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTitulosPublicos_AfterLoadedValueMember);
            this.dlTitulosPublicos.Leave += new System.EventHandler(this.dlTitulosPublicos_Leave);
            // 
            // dlTcTitulosPublicos
            // 
            this.dlTcTitulosPublicos.Location = new System.Drawing.Point(500, 34);
            this.dlTcTitulosPublicos.Size = new System.Drawing.Size(290, 20);
            this.dlTcTitulosPublicos.Name = "dlTcTitulosPublicos";
            this.dlTcTitulosPublicos.TabIndex = 33;
            this.dlTcTitulosPublicos.AutoCompleteSearch = false;
            this.dlTcTitulosPublicos.BackColor = System.Drawing.Color.Transparent;
            dataListColumn15.DataPropertyName = "nu_sequencialtc";
            dataListColumn15.HeaderText = "Seq. TC";
            dataListColumn15.Name = "nu_sequencialtc";
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 15;
            this.dlTcTitulosPublicos.DataListConfig.DataListColumnCollection.Add(dataListColumn15);
            dataListColumn16.DataPropertyName = "nm_contaTC";
            dataListColumn16.HeaderText = "Conta TC";
            dataListColumn16.Name = "nm_contaTC";
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 60;
            this.dlTcTitulosPublicos.DataListConfig.DataListColumnCollection.Add(dataListColumn16);
            this.dlTcTitulosPublicos.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcTitulosPublicos.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcTitulosPublicos.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@nu_cnpj";
            storedProcedureParameter26.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter26);
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@dt_ano";
            storedProcedureParameter27.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter27);
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@sg_uf";
            storedProcedureParameter28.ValueByFrmPrincipal = "sg_uf";
            this.dlTcTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter28);
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_sequencialtc";
            this.dlTcTitulosPublicos.DataListConfig.ParameterCollection.Add(storedProcedureParameter29);
            this.dlTcTitulosPublicos.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcTitulosPublicos.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcTitulosPublicos.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcTitulosPublicos.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcTitulosPublicos.DataKeys")));
            // 
            // dlPoupanca
            // 
            this.dlPoupanca.Location = new System.Drawing.Point(128, 60);
            this.dlPoupanca.Size = new System.Drawing.Size(330, 20);
            this.dlPoupanca.Name = "dlPoupanca";
            this.dlPoupanca.TabIndex = 34;
            this.dlPoupanca.AutoCompleteSearch = false;
            this.dlPoupanca.BackColor = System.Drawing.Color.Transparent;
            dataListColumn17.DataPropertyName = "cd_contaContabil";
            dataListColumn17.HeaderText = "Conta";
            dataListColumn17.Name = "cd_contaContabil";
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 20;
            this.dlPoupanca.DataListConfig.DataListColumnCollection.Add(dataListColumn17);
            dataListColumn18.DataPropertyName = "nm_contaContabil";
            dataListColumn18.HeaderText = "Nome";
            dataListColumn18.Name = "nm_contaContabil";
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 60;
            this.dlPoupanca.DataListConfig.DataListColumnCollection.Add(dataListColumn18);
            this.dlPoupanca.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlPoupanca.DataListConfig.DataListFormSettings.Title = "Poupança";
            this.dlPoupanca.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@busca";
            this.dlPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter30);
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@nu_cnpj";
            storedProcedureParameter31.ValueByFrmPrincipal = "nu_cnpj";
            this.dlPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter31);
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@dt_ano";
            storedProcedureParameter32.ValueByFrmPrincipal = "anoReferencia";
            this.dlPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter32);
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@sg_uf";
            storedProcedureParameter33.ValueByFrmPrincipal = "sg_uf";
            this.dlPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter33);
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@cd_contacontabil";
            this.dlPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter34);
            this.dlPoupanca.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlPoupanca.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlPoupanca.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlPoupanca.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPoupanca.DataKeys")));
            this.dlPoupanca.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPoupanca_AfterLoadedValueMember);
            this.dlPoupanca.Leave += new System.EventHandler(this.dlPoupanca_Leave);
            // 
            // dlTcPoupanca
            // 
            this.dlTcPoupanca.Location = new System.Drawing.Point(500, 60);
            this.dlTcPoupanca.Size = new System.Drawing.Size(290, 20);
            this.dlTcPoupanca.Name = "dlTcPoupanca";
            this.dlTcPoupanca.TabIndex = 35;
            this.dlTcPoupanca.AutoCompleteSearch = false;
            this.dlTcPoupanca.BackColor = System.Drawing.Color.Transparent;
            dataListColumn19.DataPropertyName = "nu_sequencialtc";
            dataListColumn19.HeaderText = "Seq. TC";
            dataListColumn19.Name = "nu_sequencialtc";
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 15;
            this.dlTcPoupanca.DataListConfig.DataListColumnCollection.Add(dataListColumn19);
            dataListColumn20.DataPropertyName = "nm_contaTC";
            dataListColumn20.HeaderText = "Conta TC";
            dataListColumn20.Name = "nm_contaTC";
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 60;
            this.dlTcPoupanca.DataListConfig.DataListColumnCollection.Add(dataListColumn20);
            this.dlTcPoupanca.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcPoupanca.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcPoupanca.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@nu_cnpj";
            storedProcedureParameter35.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter35);
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@dt_ano";
            storedProcedureParameter36.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter36);
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@sg_uf";
            storedProcedureParameter37.ValueByFrmPrincipal = "sg_uf";
            this.dlTcPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter37);
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@nu_sequencialtc";
            this.dlTcPoupanca.DataListConfig.ParameterCollection.Add(storedProcedureParameter38);
            this.dlTcPoupanca.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcPoupanca.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcPoupanca.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcPoupanca.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcPoupanca.DataKeys")));
            // 
            // dlFundoInvestimento
            // 
            this.dlFundoInvestimento.Location = new System.Drawing.Point(128, 86);
            this.dlFundoInvestimento.Size = new System.Drawing.Size(330, 20);
            this.dlFundoInvestimento.Name = "dlFundoInvestimento";
            this.dlFundoInvestimento.TabIndex = 36;
            this.dlFundoInvestimento.AutoCompleteSearch = false;
            this.dlFundoInvestimento.BackColor = System.Drawing.Color.Transparent;
            dataListColumn21.DataPropertyName = "cd_contaContabil";
            dataListColumn21.HeaderText = "Conta";
            dataListColumn21.Name = "cd_contaContabil";
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 20;
            this.dlFundoInvestimento.DataListConfig.DataListColumnCollection.Add(dataListColumn21);
            dataListColumn22.DataPropertyName = "nm_contaContabil";
            dataListColumn22.HeaderText = "Nome";
            dataListColumn22.Name = "nm_contaContabil";
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 60;
            this.dlFundoInvestimento.DataListConfig.DataListColumnCollection.Add(dataListColumn22);
            this.dlFundoInvestimento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlFundoInvestimento.DataListConfig.DataListFormSettings.Title = "Fundo Investimento";
            this.dlFundoInvestimento.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@busca";
            this.dlFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter39);
            storedProcedureParameter40.DataType = "varchar";
            storedProcedureParameter40.Name = "@nu_cnpj";
            storedProcedureParameter40.ValueByFrmPrincipal = "nu_cnpj";
            this.dlFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter40);
            storedProcedureParameter41.DataType = "varchar";
            storedProcedureParameter41.Name = "@dt_ano";
            storedProcedureParameter41.ValueByFrmPrincipal = "anoReferencia";
            this.dlFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter41);
            storedProcedureParameter42.DataType = "varchar";
            storedProcedureParameter42.Name = "@sg_uf";
            storedProcedureParameter42.ValueByFrmPrincipal = "sg_uf";
            this.dlFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter42);
            storedProcedureParameter43.DataType = "varchar";
            storedProcedureParameter43.Name = "@cd_contacontabil";
            this.dlFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter43);
            this.dlFundoInvestimento.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlFundoInvestimento.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlFundoInvestimento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlFundoInvestimento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFundoInvestimento.DataKeys")));
            this.dlFundoInvestimento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFundoInvestimento_AfterLoadedValueMember);
            this.dlFundoInvestimento.Leave += new System.EventHandler(this.dlFundoInvestimento_Leave);
            // 
            // dlTcFundoInvestimento
            // 
            this.dlTcFundoInvestimento.Location = new System.Drawing.Point(500, 86);
            this.dlTcFundoInvestimento.Size = new System.Drawing.Size(290, 20);
            this.dlTcFundoInvestimento.Name = "dlTcFundoInvestimento";
            this.dlTcFundoInvestimento.TabIndex = 37;
            this.dlTcFundoInvestimento.AutoCompleteSearch = false;
            this.dlTcFundoInvestimento.BackColor = System.Drawing.Color.Transparent;
            dataListColumn23.DataPropertyName = "nu_sequencialtc";
            dataListColumn23.HeaderText = "Seq. TC";
            dataListColumn23.Name = "nu_sequencialtc";
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 15;
            this.dlTcFundoInvestimento.DataListConfig.DataListColumnCollection.Add(dataListColumn23);
            dataListColumn24.DataPropertyName = "nm_contaTC";
            dataListColumn24.HeaderText = "Conta TC";
            dataListColumn24.Name = "nm_contaTC";
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 60;
            this.dlTcFundoInvestimento.DataListConfig.DataListColumnCollection.Add(dataListColumn24);
            this.dlTcFundoInvestimento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcFundoInvestimento.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcFundoInvestimento.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter44.DataType = "varchar";
            storedProcedureParameter44.Name = "@nu_cnpj";
            storedProcedureParameter44.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter44);
            storedProcedureParameter45.DataType = "varchar";
            storedProcedureParameter45.Name = "@dt_ano";
            storedProcedureParameter45.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter45);
            storedProcedureParameter46.DataType = "varchar";
            storedProcedureParameter46.Name = "@sg_uf";
            storedProcedureParameter46.ValueByFrmPrincipal = "sg_uf";
            this.dlTcFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter46);
            storedProcedureParameter47.DataType = "varchar";
            storedProcedureParameter47.Name = "@nu_sequencialtc";
            this.dlTcFundoInvestimento.DataListConfig.ParameterCollection.Add(storedProcedureParameter47);
            this.dlTcFundoInvestimento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcFundoInvestimento.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcFundoInvestimento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcFundoInvestimento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcFundoInvestimento.DataKeys")));
            // 
            // dlCdb
            // 
            this.dlCdb.Location = new System.Drawing.Point(128, 112);
            this.dlCdb.Size = new System.Drawing.Size(330, 20);
            this.dlCdb.Name = "dlCdb";
            this.dlCdb.TabIndex = 38;
            this.dlCdb.AutoCompleteSearch = false;
            this.dlCdb.BackColor = System.Drawing.Color.Transparent;
            dataListColumn25.DataPropertyName = "cd_contaContabil";
            dataListColumn25.HeaderText = "Conta";
            dataListColumn25.Name = "cd_contaContabil";
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 20;
            this.dlCdb.DataListConfig.DataListColumnCollection.Add(dataListColumn25);
            dataListColumn26.DataPropertyName = "nm_contaContabil";
            dataListColumn26.HeaderText = "Nome";
            dataListColumn26.Name = "nm_contaContabil";
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 60;
            this.dlCdb.DataListConfig.DataListColumnCollection.Add(dataListColumn26);
            this.dlCdb.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlCdb.DataListConfig.DataListFormSettings.Title = "CDB";
            this.dlCdb.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter48.DataType = "varchar";
            storedProcedureParameter48.Name = "@busca";
            this.dlCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter48);
            storedProcedureParameter49.DataType = "varchar";
            storedProcedureParameter49.Name = "@nu_cnpj";
            storedProcedureParameter49.ValueByFrmPrincipal = "nu_cnpj";
            this.dlCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter49);
            storedProcedureParameter50.DataType = "varchar";
            storedProcedureParameter50.Name = "@dt_ano";
            storedProcedureParameter50.ValueByFrmPrincipal = "anoReferencia";
            this.dlCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter50);
            storedProcedureParameter51.DataType = "varchar";
            storedProcedureParameter51.Name = "@sg_uf";
            storedProcedureParameter51.ValueByFrmPrincipal = "sg_uf";
            this.dlCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter51);
            storedProcedureParameter52.DataType = "varchar";
            storedProcedureParameter52.Name = "@cd_contacontabil";
            this.dlCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter52);
            this.dlCdb.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlCdb.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlCdb.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCdb.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCdb.DataKeys")));
            this.dlCdb.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCdb_AfterLoadedValueMember);
            this.dlCdb.Leave += new System.EventHandler(this.dlCdb_Leave);
            // 
            // dlTcCdb
            // 
            this.dlTcCdb.Location = new System.Drawing.Point(500, 112);
            this.dlTcCdb.Size = new System.Drawing.Size(290, 20);
            this.dlTcCdb.Name = "dlTcCdb";
            this.dlTcCdb.TabIndex = 39;
            this.dlTcCdb.AutoCompleteSearch = false;
            this.dlTcCdb.BackColor = System.Drawing.Color.Transparent;
            dataListColumn27.DataPropertyName = "nu_sequencialtc";
            dataListColumn27.HeaderText = "Seq. TC";
            dataListColumn27.Name = "nu_sequencialtc";
            dataListColumn27.Visible = true;
            dataListColumn27.Width = 15;
            this.dlTcCdb.DataListConfig.DataListColumnCollection.Add(dataListColumn27);
            dataListColumn28.DataPropertyName = "nm_contaTC";
            dataListColumn28.HeaderText = "Conta TC";
            dataListColumn28.Name = "nm_contaTC";
            dataListColumn28.Visible = true;
            dataListColumn28.Width = 60;
            this.dlTcCdb.DataListConfig.DataListColumnCollection.Add(dataListColumn28);
            this.dlTcCdb.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcCdb.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcCdb.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter53.DataType = "varchar";
            storedProcedureParameter53.Name = "@nu_cnpj";
            storedProcedureParameter53.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter53);
            storedProcedureParameter54.DataType = "varchar";
            storedProcedureParameter54.Name = "@dt_ano";
            storedProcedureParameter54.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter54);
            storedProcedureParameter55.DataType = "varchar";
            storedProcedureParameter55.Name = "@sg_uf";
            storedProcedureParameter55.ValueByFrmPrincipal = "sg_uf";
            this.dlTcCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter55);
            storedProcedureParameter56.DataType = "varchar";
            storedProcedureParameter56.Name = "@nu_sequencialtc";
            this.dlTcCdb.DataListConfig.ParameterCollection.Add(storedProcedureParameter56);
            this.dlTcCdb.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcCdb.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcCdb.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcCdb.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcCdb.DataKeys")));
            // 
            // dlAplicLiqImediata
            // 
            this.dlAplicLiqImediata.Location = new System.Drawing.Point(128, 138);
            this.dlAplicLiqImediata.Size = new System.Drawing.Size(330, 20);
            this.dlAplicLiqImediata.Name = "dlAplicLiqImediata";
            this.dlAplicLiqImediata.TabIndex = 40;
            this.dlAplicLiqImediata.AutoCompleteSearch = false;
            this.dlAplicLiqImediata.BackColor = System.Drawing.Color.Transparent;
            dataListColumn29.DataPropertyName = "cd_contaContabil";
            dataListColumn29.HeaderText = "Conta";
            dataListColumn29.Name = "cd_contaContabil";
            dataListColumn29.Visible = true;
            dataListColumn29.Width = 20;
            this.dlAplicLiqImediata.DataListConfig.DataListColumnCollection.Add(dataListColumn29);
            dataListColumn30.DataPropertyName = "nm_contaContabil";
            dataListColumn30.HeaderText = "Nome";
            dataListColumn30.Name = "nm_contaContabil";
            dataListColumn30.Visible = true;
            dataListColumn30.Width = 60;
            this.dlAplicLiqImediata.DataListConfig.DataListColumnCollection.Add(dataListColumn30);
            this.dlAplicLiqImediata.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlAplicLiqImediata.DataListConfig.DataListFormSettings.Title = "Aplic. Liq. Imediata";
            this.dlAplicLiqImediata.DataListConfig.DisplayMember = "nm_contaContabil";
            storedProcedureParameter57.DataType = "varchar";
            storedProcedureParameter57.Name = "@busca";
            this.dlAplicLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter57);
            storedProcedureParameter58.DataType = "varchar";
            storedProcedureParameter58.Name = "@nu_cnpj";
            storedProcedureParameter58.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAplicLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter58);
            storedProcedureParameter59.DataType = "varchar";
            storedProcedureParameter59.Name = "@dt_ano";
            storedProcedureParameter59.ValueByFrmPrincipal = "anoReferencia";
            this.dlAplicLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter59);
            storedProcedureParameter60.DataType = "varchar";
            storedProcedureParameter60.Name = "@sg_uf";
            storedProcedureParameter60.ValueByFrmPrincipal = "sg_uf";
            this.dlAplicLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter60);
            storedProcedureParameter61.DataType = "varchar";
            storedProcedureParameter61.Name = "@cd_contacontabil";
            this.dlAplicLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter61);
            this.dlAplicLiqImediata.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlAplicLiqImediata.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlAplicLiqImediata.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlAplicLiqImediata.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAplicLiqImediata.DataKeys")));
            this.dlAplicLiqImediata.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAplicLiqImediata_AfterLoadedValueMember);
            this.dlAplicLiqImediata.Leave += new System.EventHandler(this.dlAplicLiqImediata_Leave);
            // 
            // dlTcLiqImediata
            // 
            this.dlTcLiqImediata.Location = new System.Drawing.Point(500, 138);
            this.dlTcLiqImediata.Size = new System.Drawing.Size(290, 20);
            this.dlTcLiqImediata.Name = "dlTcLiqImediata";
            this.dlTcLiqImediata.TabIndex = 41;
            this.dlTcLiqImediata.AutoCompleteSearch = false;
            this.dlTcLiqImediata.BackColor = System.Drawing.Color.Transparent;
            dataListColumn31.DataPropertyName = "nu_sequencialtc";
            dataListColumn31.HeaderText = "Seq. TC";
            dataListColumn31.Name = "nu_sequencialtc";
            dataListColumn31.Visible = true;
            dataListColumn31.Width = 15;
            this.dlTcLiqImediata.DataListConfig.DataListColumnCollection.Add(dataListColumn31);
            dataListColumn32.DataPropertyName = "nm_contaTC";
            dataListColumn32.HeaderText = "Conta TC";
            dataListColumn32.Name = "nm_contaTC";
            dataListColumn32.Visible = true;
            dataListColumn32.Width = 60;
            this.dlTcLiqImediata.DataListConfig.DataListColumnCollection.Add(dataListColumn32);
            this.dlTcLiqImediata.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlTcLiqImediata.DataListConfig.DataListFormSettings.Title = "TC";
            this.dlTcLiqImediata.DataListConfig.DisplayMember = "nm_contaTC";
            storedProcedureParameter62.DataType = "varchar";
            storedProcedureParameter62.Name = "@nu_cnpj";
            storedProcedureParameter62.ValueByFrmPrincipal = "nu_cnpj";
            this.dlTcLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter62);
            storedProcedureParameter63.DataType = "varchar";
            storedProcedureParameter63.Name = "@dt_ano";
            storedProcedureParameter63.ValueByFrmPrincipal = "anoReferencia";
            this.dlTcLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter63);
            storedProcedureParameter64.DataType = "varchar";
            storedProcedureParameter64.Name = "@sg_uf";
            storedProcedureParameter64.ValueByFrmPrincipal = "sg_uf";
            this.dlTcLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter64);
            storedProcedureParameter65.DataType = "varchar";
            storedProcedureParameter65.Name = "@nu_sequencialtc";
            this.dlTcLiqImediata.DataListConfig.ParameterCollection.Add(storedProcedureParameter65);
            this.dlTcLiqImediata.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElencoContaTc";
            this.dlTcLiqImediata.DataListConfig.ValueMember = "nu_sequencialtc";
            this.dlTcLiqImediata.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlTcLiqImediata.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTcLiqImediata.DataKeys")));
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // lbl_dlBanco
            // 
            this.lbl_dlBanco.AutoSize = true;
            this.lbl_dlBanco.Location = new System.Drawing.Point(8, 43);
            this.lbl_dlBanco.Name = "lbl_dlBanco";
            this.lbl_dlBanco.Text = "Banco:";
            // 
            // lbl_dlAgencia
            // 
            this.lbl_dlAgencia.AutoSize = true;
            this.lbl_dlAgencia.Location = new System.Drawing.Point(8, 69);
            this.lbl_dlAgencia.Name = "lbl_dlAgencia";
            this.lbl_dlAgencia.Text = "Agência:";
            // 
            // lbl_mskConta
            // 
            this.lbl_mskConta.AutoSize = true;
            this.lbl_mskConta.Location = new System.Drawing.Point(8, 97);
            this.lbl_mskConta.Name = "lbl_mskConta";
            this.lbl_mskConta.Text = "Conta:";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(344, 97);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo:";
            // 
            // lbl_txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(8, 125);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Text = "Nome:";
            // 
            // lbl_mskDesativacao
            // 
            this.lbl_mskDesativacao.AutoSize = true;
            this.lbl_mskDesativacao.Location = new System.Drawing.Point(8, 151);
            this.lbl_mskDesativacao.Name = "lbl_mskDesativacao";
            this.lbl_mskDesativacao.Text = "Desativação:";
            // 
            // lbl_mskConvenio
            // 
            this.lbl_mskConvenio.AutoSize = true;
            this.lbl_mskConvenio.Location = new System.Drawing.Point(246, 151);
            this.lbl_mskConvenio.Name = "lbl_mskConvenio";
            this.lbl_mskConvenio.Text = "Convênio:";
            // 
            // lbl_mskSeqFebraban
            // 
            this.lbl_mskSeqFebraban.AutoSize = true;
            this.lbl_mskSeqFebraban.Location = new System.Drawing.Point(424, 151);
            this.lbl_mskSeqFebraban.Name = "lbl_mskSeqFebraban";
            this.lbl_mskSeqFebraban.Text = "Seq. Febraban:";
            // 
            // lbl_mskCompromisso
            // 
            this.lbl_mskCompromisso.AutoSize = true;
            this.lbl_mskCompromisso.Location = new System.Drawing.Point(8, 177);
            this.lbl_mskCompromisso.Name = "lbl_mskCompromisso";
            this.lbl_mskCompromisso.Text = "Compromisso:";
            // 
            // lbUGCnpjConvenio
            // 
            this.lbUGCnpjConvenio.AutoSize = true;
            this.lbUGCnpjConvenio.Location = new System.Drawing.Point(8, 203);
            this.lbUGCnpjConvenio.Name = "lbUGCnpjConvenio";
            this.lbUGCnpjConvenio.Text = "UG do Convênio:";
            // 
            // lbl_dlFonte
            // 
            this.lbl_dlFonte.AutoSize = true;
            this.lbl_dlFonte.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlFonte.Name = "lbl_dlFonte";
            this.lbl_dlFonte.Text = "Fonte:";
            // 
            // lbl_mskDesativacaoFonte
            // 
            this.lbl_mskDesativacaoFonte.AutoSize = true;
            this.lbl_mskDesativacaoFonte.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskDesativacaoFonte.Name = "lbl_mskDesativacaoFonte";
            this.lbl_mskDesativacaoFonte.Text = "Desativação:";
            // 
            // lbl_dlContaCorrente
            // 
            this.lbl_dlContaCorrente.AutoSize = true;
            this.lbl_dlContaCorrente.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlContaCorrente.Name = "lbl_dlContaCorrente";
            this.lbl_dlContaCorrente.Text = "Conta Corrente:";
            // 
            // lbl_dlTcMovimento
            // 
            this.lbl_dlTcMovimento.AutoSize = true;
            this.lbl_dlTcMovimento.Location = new System.Drawing.Point(470, 11);
            this.lbl_dlTcMovimento.Name = "lbl_dlTcMovimento";
            this.lbl_dlTcMovimento.Text = "TC:";
            // 
            // lbl_dlTitulosPublicos
            // 
            this.lbl_dlTitulosPublicos.AutoSize = true;
            this.lbl_dlTitulosPublicos.Location = new System.Drawing.Point(8, 37);
            this.lbl_dlTitulosPublicos.Name = "lbl_dlTitulosPublicos";
            this.lbl_dlTitulosPublicos.Text = "Títulos Públicos:";
            // 
            // lbl_dlTcTitulosPublicos
            // 
            this.lbl_dlTcTitulosPublicos.AutoSize = true;
            this.lbl_dlTcTitulosPublicos.Location = new System.Drawing.Point(470, 37);
            this.lbl_dlTcTitulosPublicos.Name = "lbl_dlTcTitulosPublicos";
            this.lbl_dlTcTitulosPublicos.Text = "TC:";
            // 
            // lbl_dlPoupanca
            // 
            this.lbl_dlPoupanca.AutoSize = true;
            this.lbl_dlPoupanca.Location = new System.Drawing.Point(8, 63);
            this.lbl_dlPoupanca.Name = "lbl_dlPoupanca";
            this.lbl_dlPoupanca.Text = "Poupança:";
            // 
            // lbl_dlTcPoupanca
            // 
            this.lbl_dlTcPoupanca.AutoSize = true;
            this.lbl_dlTcPoupanca.Location = new System.Drawing.Point(470, 63);
            this.lbl_dlTcPoupanca.Name = "lbl_dlTcPoupanca";
            this.lbl_dlTcPoupanca.Text = "TC:";
            // 
            // lbl_dlFundoInvestimento
            // 
            this.lbl_dlFundoInvestimento.AutoSize = true;
            this.lbl_dlFundoInvestimento.Location = new System.Drawing.Point(8, 89);
            this.lbl_dlFundoInvestimento.Name = "lbl_dlFundoInvestimento";
            this.lbl_dlFundoInvestimento.Text = "Fundo Investimento:";
            // 
            // lbl_dlTcFundoInvestimento
            // 
            this.lbl_dlTcFundoInvestimento.AutoSize = true;
            this.lbl_dlTcFundoInvestimento.Location = new System.Drawing.Point(470, 89);
            this.lbl_dlTcFundoInvestimento.Name = "lbl_dlTcFundoInvestimento";
            this.lbl_dlTcFundoInvestimento.Text = "TC:";
            // 
            // lbl_dlCdb
            // 
            this.lbl_dlCdb.AutoSize = true;
            this.lbl_dlCdb.Location = new System.Drawing.Point(8, 115);
            this.lbl_dlCdb.Name = "lbl_dlCdb";
            this.lbl_dlCdb.Text = "CDB:";
            // 
            // lbl_dlTcCdb
            // 
            this.lbl_dlTcCdb.AutoSize = true;
            this.lbl_dlTcCdb.Location = new System.Drawing.Point(470, 115);
            this.lbl_dlTcCdb.Name = "lbl_dlTcCdb";
            this.lbl_dlTcCdb.Text = "TC:";
            // 
            // lbl_dlAplicLiqImediata
            // 
            this.lbl_dlAplicLiqImediata.AutoSize = true;
            this.lbl_dlAplicLiqImediata.Location = new System.Drawing.Point(8, 141);
            this.lbl_dlAplicLiqImediata.Name = "lbl_dlAplicLiqImediata";
            this.lbl_dlAplicLiqImediata.Text = "Aplic. Liq. Imediata:";
            // 
            // lbl_dlTcLiqImediata
            // 
            this.lbl_dlTcLiqImediata.AutoSize = true;
            this.lbl_dlTcLiqImediata.Location = new System.Drawing.Point(470, 141);
            this.lbl_dlTcLiqImediata.Name = "lbl_dlTcLiqImediata";
            this.lbl_dlTcLiqImediata.Text = "TC:";
            // 
            // cd_Banco
            // 
            this.cd_Banco.DataPropertyName = "cd_Banco";
            this.cd_Banco.HeaderText = "Banco";
            this.cd_Banco.FillWeight = 10F;
            this.cd_Banco.Name = "cd_Banco";
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.FillWeight = 12F;
            this.cd_agencia.Name = "cd_agencia";
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.HeaderText = "Conta";
            this.nu_contaCorrente.FillWeight = 15F;
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            // 
            // nm_Conta
            // 
            this.nm_Conta.DataPropertyName = "nm_Conta";
            this.nm_Conta.HeaderText = "Nome";
            this.nm_Conta.FillWeight = 45F;
            this.nm_Conta.Name = "nm_Conta";
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.FillWeight = 12F;
            this.dt_desativacao.Name = "dt_desativacao";
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chk";
            this.chkItem.HeaderText = "";
            this.chkItem.FillWeight = 5F;
            this.chkItem.Name = "chkItem";
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.FillWeight = 12F;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.HeaderText = "Nome";
            this.nm_fonteRecurso.FillWeight = 50F;
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            // 
            // str_primaria
            // 
            this.str_primaria.DataPropertyName = "str_primaria";
            this.str_primaria.HeaderText = "Primária";
            this.str_primaria.FillWeight = 10F;
            this.str_primaria.Name = "str_primaria";
            this.str_primaria.ReadOnly = true;
            // 
            // dt_desativacaoFonte
            // 
            this.dt_desativacaoFonte.DataPropertyName = "dt_desativacao";
            this.dt_desativacaoFonte.HeaderText = "Desativação";
            this.dt_desativacaoFonte.FillWeight = 12F;
            this.dt_desativacaoFonte.Name = "dt_desativacaoFonte";
            this.dt_desativacaoFonte.ReadOnly = true;
            // 
            // fl_primaria
            // 
            this.fl_primaria.DataPropertyName = "fl_primaria";
            this.fl_primaria.HeaderText = "fl_primaria";
            this.fl_primaria.Visible = false;
            this.fl_primaria.Name = "fl_primaria";
            this.fl_primaria.ReadOnly = true;
            // 
            // frmCadContaCorrente
            // 
            this.ClientSize = new System.Drawing.Size(880, 620);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadContaCorrente";
            this.Text = "Conta Corrente";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip.PerformLayout();
            this.tabVinculacao.ResumeLayout(false);
            this.tabVinculacao.PerformLayout();
            this.tabFontes.ResumeLayout(false);
            this.tabFontes.PerformLayout();
            this.paginasItem.ResumeLayout(false);
            this.paginasItem.PerformLayout();
            this.pnlMensagem.ResumeLayout(false);
            this.pnlMensagem.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.paginas.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
