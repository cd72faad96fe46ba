namespace Contabilis
{
    public partial class frmCadContratoAnterior : DevComponents.DotNetBar.Office2007Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContratoAnterior));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl4 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn33 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn34 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter44 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pnCamposCadastro = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAnoContrato = new System.Windows.Forms.MaskedTextBox();
            this.txtNumero = new System.Windows.Forms.MaskedTextBox();
            this.dlTipoContrato = new _ixvivex.Tauro.Components.DataList();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.label38 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dlModalidade = new _ixvivex.Tauro.Components.DataList();
            this.label27 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskDtAssinatura = new _ixvivex.Tauro.Components.MaskDate();
            this.dlProcesso = new _ixvivex.Tauro.Components.DataList();
            this.label39 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dlGestor = new _ixvivex.Tauro.Components.DataList();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskValorSupressao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAcrescimo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.mskSaldo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label45 = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label33 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.btnUpDown = new DevComponents.DotNetBar.ButtonX();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabParecer = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label16 = new System.Windows.Forms.Label();
            this.mskDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPublicacoes = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDsPublicacao = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnCancelarPub = new System.Windows.Forms.Button();
            this.btnRemoverPub = new System.Windows.Forms.Button();
            this.btnAdicionarPub = new System.Windows.Forms.Button();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.lblTagDtPublicacao = new System.Windows.Forms.Label();
            this.mskPubContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistrosPublicacoes = new System.Windows.Forms.Label();
            this.chkTodasPublicacoes = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridPublicacoes = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoPublicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_publicar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCertidao = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.mskDtValidadeCertidao = new _ixvivex.Tauro.Components.MaskDate();
            this.label40 = new System.Windows.Forms.Label();
            this.txtNumeroCertidao = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.dlTipoCertidao = new _ixvivex.Tauro.Components.DataList();
            this.label31 = new System.Windows.Forms.Label();
            this.mskDtEmissaoCertidao = new _ixvivex.Tauro.Components.MaskDate();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.btnCancelarCertidao = new System.Windows.Forms.Button();
            this.btnRemoverCertidao = new System.Windows.Forms.Button();
            this.btnAdicionarCertidao = new System.Windows.Forms.Button();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTotalRegistrosCertidoes = new System.Windows.Forms.Label();
            this.chkTodasCertidoes = new System.Windows.Forms.CheckBox();
            this.findBox3 = new _ixvivex.Tauro.Components.FindBox();
            this.gridCertidoes = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCertidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.wboxContratoCancelado = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_assinatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.taskManager = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.gridTermoCessao = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.findBox4 = new _ixvivex.Tauro.Components.FindBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.maskDate2 = new _ixvivex.Tauro.Components.MaskDate();
            this.label60 = new System.Windows.Forms.Label();
            this.maskDate1 = new _ixvivex.Tauro.Components.MaskDate();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnCamposCadastro.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabParecer.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPublicacoes.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.tabCertidao.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCertidoes)).BeginInit();
            this.tabAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTermoCessao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(784, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(643, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Contrato Anterior";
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
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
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
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 487);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(702, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BackColor = System.Drawing.SystemColors.Control;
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
            this.paginas.Size = new System.Drawing.Size(784, 432);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.splitContainer);
            this.tabCadastro.Controls.Add(this.wboxContratoCancelado);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(776, 403);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(3, 30);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.pnCamposCadastro);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.btnUpDown);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new System.Drawing.Size(770, 370);
            this.splitContainer.SplitterDistance = 212;
            this.splitContainer.TabIndex = 417;
            this.splitContainer.TabStop = false;
            // 
            // pnCamposCadastro
            // 
            this.pnCamposCadastro.Controls.Add(this.label11);
            this.pnCamposCadastro.Controls.Add(this.txtObjeto);
            this.pnCamposCadastro.Controls.Add(this.label13);
            this.pnCamposCadastro.Controls.Add(this.txtAnoContrato);
            this.pnCamposCadastro.Controls.Add(this.txtNumero);
            this.pnCamposCadastro.Controls.Add(this.dlTipoContrato);
            this.pnCamposCadastro.Controls.Add(this.label15);
            this.pnCamposCadastro.Controls.Add(this.label14);
            this.pnCamposCadastro.Controls.Add(this.label18);
            this.pnCamposCadastro.Controls.Add(this.dlBaseLegal);
            this.pnCamposCadastro.Controls.Add(this.label38);
            this.pnCamposCadastro.Controls.Add(this.label25);
            this.pnCamposCadastro.Controls.Add(this.dlModalidade);
            this.pnCamposCadastro.Controls.Add(this.label27);
            this.pnCamposCadastro.Controls.Add(this.label5);
            this.pnCamposCadastro.Controls.Add(this.label10);
            this.pnCamposCadastro.Controls.Add(this.mskDtAssinatura);
            this.pnCamposCadastro.Controls.Add(this.dlProcesso);
            this.pnCamposCadastro.Controls.Add(this.label39);
            this.pnCamposCadastro.Controls.Add(this.label26);
            this.pnCamposCadastro.Controls.Add(this.label2);
            this.pnCamposCadastro.Controls.Add(this.dlGestor);
            this.pnCamposCadastro.Controls.Add(this.gpResumo);
            this.pnCamposCadastro.Controls.Add(this.label9);
            this.pnCamposCadastro.Controls.Add(this.dlFornecedor);
            this.pnCamposCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCamposCadastro.Location = new System.Drawing.Point(0, 0);
            this.pnCamposCadastro.Name = "pnCamposCadastro";
            this.pnCamposCadastro.Size = new System.Drawing.Size(770, 237);
            this.pnCamposCadastro.TabIndex = 420;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(563, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 415;
            this.label11.Text = "(*)";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObjeto.Location = new System.Drawing.Point(70, 168);
            this.txtObjeto.MaxLength = 255;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObjeto.Size = new System.Drawing.Size(491, 43);
            this.txtObjeto.TabIndex = 11;
            this.txtObjeto.Tag = "Objeto";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 413;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAnoContrato
            // 
            this.txtAnoContrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAnoContrato.Location = new System.Drawing.Point(70, 7);
            this.txtAnoContrato.Mask = "9999999999";
            this.txtAnoContrato.Name = "txtAnoContrato";
            this.txtAnoContrato.PromptChar = ' ';
            this.txtAnoContrato.Size = new System.Drawing.Size(72, 20);
            this.txtAnoContrato.TabIndex = 0;
            this.txtAnoContrato.TabStop = false;
            this.txtAnoContrato.Tag = "Ano";
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumero.Location = new System.Drawing.Point(369, 7);
            this.txtNumero.Mask = "9999999999";
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.PromptChar = ' ';
            this.txtNumero.Size = new System.Drawing.Size(72, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Tag = "Número";
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
            // 
            // dlTipoContrato
            // 
            this.dlTipoContrato.AutoCompleteSearch = false;
            this.dlTipoContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoContrato.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoContrato.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoContrato.DataKeys")));
            this.dlTipoContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "tp_contrato";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "tp_contrato";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 25;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "sg_uf";
            dataListColumn2.HeaderText = "";
            dataListColumn2.Name = "sg_uf";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = false;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_tipocontrato";
            dataListColumn3.HeaderText = "Descrição";
            dataListColumn3.Name = "nm_tipocontrato";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 150;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dt_desativacao";
            dataListColumn4.HeaderText = "";
            dataListColumn4.Name = "dt_desativacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "tp_subtipo";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "tp_subtipo";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            this.dlTipoContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlTipoContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipoContrato.DataListConfig.DataListFormSettings.Title = "Listagem de Contratos";
            this.dlTipoContrato.DataListConfig.DataSourceJSON = "";
            this.dlTipoContrato.DataListConfig.DataSourceOffline = false;
            this.dlTipoContrato.DataListConfig.DisplayMember = "nm_tipocontrato";
            this.dlTipoContrato.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@tp_contrato";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@sg_uf";
            storedProcedureParameter3.Value = "BA";
            storedProcedureParameter3.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_desativacao";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            this.dlTipoContrato.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlTipoContrato.DataListConfig.StoredProcedure = "pc_Tipo_contrato";
            this.dlTipoContrato.DataListConfig.ValueMember = "tp_contrato";
            this.dlTipoContrato.DataListConfig.Viewer = null;
            this.dlTipoContrato.DataSource = null;
            this.dlTipoContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SqlServerStoredProcedure;
            this.dlTipoContrato.Location = new System.Drawing.Point(70, 30);
            this.dlTipoContrato.LockSize = true;
            this.dlTipoContrato.MaxLength = 6;
            this.dlTipoContrato.MinLengthSearch = 0;
            this.dlTipoContrato.Name = "dlTipoContrato";
            this.dlTipoContrato.Offline = false;
            this.dlTipoContrato.ReadOnlyAll = false;
            this.dlTipoContrato.ReadOnlyValue = false;
            this.dlTipoContrato.Required = true;
            requiredControl1.ControlName = "dlOrigemLicitacao";
            requiredControl1.Text = "Origem";
            this.dlTipoContrato.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlTipoContrato.RequiredText = "Tipo";
            this.dlTipoContrato.SelectedText = "";
            this.dlTipoContrato.SelectedValue = "";
            this.dlTipoContrato.Size = new System.Drawing.Size(386, 20);
            this.dlTipoContrato.TabIndex = 5;
            this.dlTipoContrato.WidthValue = 50;
            this.dlTipoContrato.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipoContrato_AfterLoadedValueMember);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(0, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 194;
            this.label15.Text = "Tipo Contrato";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(145, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 193;
            this.label14.Text = "(*)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(41, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 13);
            this.label18.TabIndex = 192;
            this.label18.Text = "Ano";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlBaseLegal.AutoCompleteSearch = false;
            this.dlBaseLegal.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBaseLegal.BackColor = System.Drawing.Color.Transparent;
            this.dlBaseLegal.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBaseLegal.DataKeys")));
            this.dlBaseLegal.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_baselegal";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "cd_baselegal";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 48;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_baselegal";
            dataListColumn7.HeaderText = "Descrição";
            dataListColumn7.Name = "nm_baselegal";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 197;
            this.dlBaseLegal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn6,
            dataListColumn7});
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Title = "Listagem Base Legal";
            this.dlBaseLegal.DataListConfig.DataSourceJSON = "";
            this.dlBaseLegal.DataListConfig.DataSourceOffline = false;
            this.dlBaseLegal.DataListConfig.DisplayMember = "nm_baselegal";
            this.dlBaseLegal.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_dispensaInexibilidade";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@busca";
            storedProcedureParameter6.Value = "";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = "";
            storedProcedureParameter6.ValueBySourceControl = "";
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@cd_baselegal";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "char";
            storedProcedureParameter8.Name = "@tpModalidade";
            storedProcedureParameter8.Value = "3";
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = "tpModalidade";
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlBaseLegal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlBaseLegal.DataListConfig.StoredProcedure = "pd_ConsBase_legal";
            this.dlBaseLegal.DataListConfig.ValueMember = "cd_baselegal";
            this.dlBaseLegal.DataListConfig.Viewer = null;
            this.dlBaseLegal.DataSource = null;
            this.dlBaseLegal.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SqlServerStoredProcedure;
            this.dlBaseLegal.Location = new System.Drawing.Point(70, 75);
            this.dlBaseLegal.LockSize = true;
            this.dlBaseLegal.MaxLength = 20;
            this.dlBaseLegal.MinLengthSearch = 0;
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.Offline = false;
            this.dlBaseLegal.ReadOnlyAll = false;
            this.dlBaseLegal.ReadOnlyValue = false;
            this.dlBaseLegal.Required = true;
            requiredControl2.ControlName = "dlModalidade";
            requiredControl2.Text = "Modalidade";
            this.dlBaseLegal.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlBaseLegal.RequiredText = "Base Legal";
            this.dlBaseLegal.SelectedText = "";
            this.dlBaseLegal.SelectedValue = "";
            this.dlBaseLegal.Size = new System.Drawing.Size(386, 20);
            this.dlBaseLegal.TabIndex = 7;
            this.dlBaseLegal.WidthValue = 50;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 56);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 182;
            this.label38.Text = "Modalidade";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.Control;
            this.label25.Location = new System.Drawing.Point(0, 149);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 13);
            this.label25.TabIndex = 185;
            this.label25.Text = "Responsável";
            // 
            // dlModalidade
            // 
            this.dlModalidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlModalidade.AutoCompleteSearch = false;
            this.dlModalidade.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlModalidade.BackColor = System.Drawing.Color.Transparent;
            this.dlModalidade.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlModalidade.DataKeys")));
            this.dlModalidade.DataListConfig.DataBase = "";
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "tp_modalidade";
            dataListColumn8.HeaderText = "Código";
            dataListColumn8.Name = "tp_modalidade";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 25;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nm_modalidade";
            dataListColumn9.HeaderText = "Modalidade";
            dataListColumn9.Name = "nm_modalidade";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 150;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "tp_processo";
            dataListColumn10.HeaderText = "tp_processo";
            dataListColumn10.Name = "tp_processo";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            this.dlModalidade.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9,
            dataListColumn10});
            this.dlModalidade.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlModalidade.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlModalidade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlModalidade.DataListConfig.DataListFormSettings.Title = "Listagem Tipo de Modalidade";
            this.dlModalidade.DataListConfig.DataSourceJSON = resources.GetString("resource.DataSourceJSON");
            this.dlModalidade.DataListConfig.DataSourceOffline = true;
            this.dlModalidade.DataListConfig.DisplayMember = "nm_modalidade";
            this.dlModalidade.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            this.dlModalidade.DataListConfig.StoredProcedure = "";
            this.dlModalidade.DataListConfig.ValueMember = "tp_modalidade";
            this.dlModalidade.DataListConfig.Viewer = null;
            this.dlModalidade.DataSource = null;
            this.dlModalidade.DataType = _ixvivex.Tauro.Components.DataList.DataListType.XmlMemory;
            this.dlModalidade.Location = new System.Drawing.Point(70, 52);
            this.dlModalidade.LockSize = true;
            this.dlModalidade.MaxLength = 18;
            this.dlModalidade.MinLengthSearch = 0;
            this.dlModalidade.Name = "dlModalidade";
            this.dlModalidade.Offline = false;
            this.dlModalidade.ReadOnlyAll = false;
            this.dlModalidade.ReadOnlyValue = false;
            this.dlModalidade.Required = true;
            requiredControl3.ControlName = "dlTipoContrato";
            requiredControl3.Text = "Tipo Contrato";
            this.dlModalidade.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl3});
            this.dlModalidade.RequiredText = "Modalidade";
            this.dlModalidade.SelectedText = "";
            this.dlModalidade.SelectedValue = "";
            this.dlModalidade.Size = new System.Drawing.Size(386, 20);
            this.dlModalidade.TabIndex = 6;
            this.dlModalidade.WidthValue = 50;
            this.dlModalidade.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlModalidade_AfterLoadedValueMember);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(603, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "Assinatura";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(753, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 101;
            this.label5.Text = "(*)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 114;
            this.label10.Text = "Base Legal";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtAssinatura
            // 
            this.mskDtAssinatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtAssinatura.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAssinatura.Location = new System.Drawing.Point(661, 7);
            this.mskDtAssinatura.LockedDescription = null;
            this.mskDtAssinatura.Name = "mskDtAssinatura";
            this.mskDtAssinatura.NaoValidarExercicio = false;
            this.mskDtAssinatura.ReadOnly = false;
            this.mskDtAssinatura.Size = new System.Drawing.Size(94, 21);
            this.mskDtAssinatura.TabIndex = 3;
            this.mskDtAssinatura.Tag = "Assinatura";
            this.mskDtAssinatura.ValidaFeriado = true;
            this.mskDtAssinatura.ValidaMesOuDiaFechado = false;
            this.mskDtAssinatura.VisibleCalendar = false;
            this.mskDtAssinatura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // dlProcesso
            // 
            this.dlProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlProcesso.AutoCompleteSearch = false;
            this.dlProcesso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProcesso.BackColor = System.Drawing.Color.Transparent;
            this.dlProcesso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProcesso.DataKeys")));
            this.dlProcesso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_licitacao";
            dataListColumn11.HeaderText = "Número";
            dataListColumn11.Name = "nu_licitacao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "dt_ano";
            dataListColumn12.HeaderText = "Ano";
            dataListColumn12.Name = "dt_ano";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_modalidade";
            dataListColumn13.HeaderText = "Modalidade";
            dataListColumn13.Name = "nm_modalidade";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "ds_tipoLicitacao";
            dataListColumn14.HeaderText = "Tipo";
            dataListColumn14.Name = "ds_tipoLicitacao";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_classificacao";
            dataListColumn15.HeaderText = "Classificação";
            dataListColumn15.Name = "ds_classificacao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "ds_objeto";
            dataListColumn16.HeaderText = "Objeto";
            dataListColumn16.Name = "ds_objeto";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "sq_licitacao";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "sq_licitacao";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nu_cnpj";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "nu_cnpj";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nm_unidGestora";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "nm_unidGestora";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "tp_modalidade";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "tp_modalidade";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "vl_total";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "vl_total";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 20;
            this.dlProcesso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21});
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(800, 442);
            this.dlProcesso.DataListConfig.DataListFormSettings.Title = "Listagem de Licitações";
            this.dlProcesso.DataListConfig.DataSourceJSON = "";
            this.dlProcesso.DataListConfig.DataSourceOffline = false;
            this.dlProcesso.DataListConfig.DisplayMember = "";
            this.dlProcesso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@cd_baselegal";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_noAnoMes";
            storedProcedureParameter10.Value = "false";
            storedProcedureParameter10.ValueByFrmPrincipal = "";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_entregaParcelada";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@fl_possuiPendenciaEntrega";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_dispensaInexigibilidade";
            storedProcedureParameter13.Value = "false";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = "flDispensaInexibilidade";
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "bit";
            storedProcedureParameter14.Name = "@fl_outraEntidade";
            storedProcedureParameter14.Value = "";
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = "flOutraEntidade";
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "bit";
            storedProcedureParameter15.Name = "@fl_possuiProposta";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "bit";
            storedProcedureParameter16.Name = "@fl_possuiItemEppMe";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@busca";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@dt_anomes";
            storedProcedureParameter18.Value = "201704";
            storedProcedureParameter18.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpj";
            storedProcedureParameter19.Value = "12345678000190";
            storedProcedureParameter19.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_ano";
            storedProcedureParameter20.Value = "2017";
            storedProcedureParameter20.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@sg_uf";
            storedProcedureParameter21.Value = "SE";
            storedProcedureParameter21.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_licitacao";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@cd_grupo";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "char";
            storedProcedureParameter24.Name = "@tp_modalidade";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "char";
            storedProcedureParameter25.Name = "@cd_modalidade";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            this.dlProcesso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25});
            this.dlProcesso.DataListConfig.StoredProcedure = "pd_Licitacao_ObterLicitacao";
            this.dlProcesso.DataListConfig.ValueMember = "nu_licitacao";
            this.dlProcesso.DataListConfig.Viewer = null;
            this.dlProcesso.DataSource = null;
            this.dlProcesso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SqlServerStoredProcedure;
            this.dlProcesso.Location = new System.Drawing.Point(70, 99);
            this.dlProcesso.LockSize = true;
            this.dlProcesso.MaxLength = 18;
            this.dlProcesso.MinLengthSearch = 0;
            this.dlProcesso.Name = "dlProcesso";
            this.dlProcesso.Offline = true;
            this.dlProcesso.ReadOnlyAll = false;
            this.dlProcesso.ReadOnlyValue = false;
            this.dlProcesso.Required = true;
            requiredControl4.ControlName = "dlBaseLegal";
            requiredControl4.Text = "Base Legal";
            this.dlProcesso.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl4});
            this.dlProcesso.RequiredText = "Nº Licitação/Dispensa";
            this.dlProcesso.SelectedText = "";
            this.dlProcesso.SelectedValue = "";
            this.dlProcesso.Size = new System.Drawing.Size(386, 20);
            this.dlProcesso.TabIndex = 8;
            this.dlProcesso.WidthValue = 73;
            this.dlProcesso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProcesso_AfterLoadedValueMember);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(20, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(51, 13);
            this.label39.TabIndex = 150;
            this.label39.Text = "Processo";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(444, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 29;
            this.label26.Text = "(*)";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Número";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlGestor
            // 
            this.dlGestor.AutoCompleteSearch = true;
            this.dlGestor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlGestor.BackColor = System.Drawing.SystemColors.Control;
            this.dlGestor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlGestor.DataKeys")));
            this.dlGestor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "nu_cpffunc";
            dataListColumn22.HeaderText = "CPF";
            dataListColumn22.Name = "nu_cpffunc";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 53;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "nu_matricula";
            dataListColumn23.HeaderText = "Matrícula";
            dataListColumn23.Name = "nu_matricula";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 53;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "nm_funcionario";
            dataListColumn24.HeaderText = "Nome";
            dataListColumn24.Name = "nm_funcionario";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 126;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "ds_apelido";
            dataListColumn25.HeaderText = "Apelido";
            dataListColumn25.Name = "ds_apelido";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 30;
            this.dlGestor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25});
            this.dlGestor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlGestor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlGestor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlGestor.DataListConfig.DataListFormSettings.Title = "Listagem de Gestores";
            this.dlGestor.DataListConfig.DataSourceJSON = "";
            this.dlGestor.DataListConfig.DataSourceOffline = false;
            this.dlGestor.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlGestor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter26.DataType = "bit";
            storedProcedureParameter26.Name = "@fl_situacao";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "bit";
            storedProcedureParameter27.Name = "@fl_folha";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@busca";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_cnpj";
            storedProcedureParameter29.Value = "12345678000190";
            storedProcedureParameter29.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@nu_cpffunc";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@nu_matricula";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@dt_ano";
            storedProcedureParameter32.Value = "2016";
            storedProcedureParameter32.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@ds_autoComplete";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "char";
            storedProcedureParameter34.Name = "@tp_pessoa";
            storedProcedureParameter34.Value = "F";
            storedProcedureParameter34.ValueByFrmPrincipal = null;
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            this.dlGestor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30,
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34});
            this.dlGestor.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlGestor.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlGestor.DataListConfig.Viewer = null;
            this.dlGestor.DataSource = null;
            this.dlGestor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Funcionario;
            this.dlGestor.Location = new System.Drawing.Point(70, 145);
            this.dlGestor.LockSize = true;
            this.dlGestor.MaxLength = 14;
            this.dlGestor.MinLengthSearch = 0;
            this.dlGestor.Name = "dlGestor";
            this.dlGestor.Offline = false;
            this.dlGestor.ReadOnlyAll = false;
            this.dlGestor.ReadOnlyValue = false;
            this.dlGestor.Required = false;
            this.dlGestor.RequiredText = "Responsável";
            this.dlGestor.SelectedText = "";
            this.dlGestor.SelectedValue = "";
            this.dlGestor.Size = new System.Drawing.Size(510, 20);
            this.dlGestor.TabIndex = 10;
            this.dlGestor.WidthValue = 145;
            this.dlGestor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlGestor_AfterLoadedValueMember);
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.mskValorSupressao);
            this.gpResumo.Controls.Add(this.label44);
            this.gpResumo.Controls.Add(this.label41);
            this.gpResumo.Controls.Add(this.mskValorEmpenhado);
            this.gpResumo.Controls.Add(this.mskValorAcrescimo);
            this.gpResumo.Controls.Add(this.label42);
            this.gpResumo.Controls.Add(this.label43);
            this.gpResumo.Controls.Add(this.mskSaldo);
            this.gpResumo.Controls.Add(this.label45);
            this.gpResumo.Controls.Add(this.mskValorTotal);
            this.gpResumo.Controls.Add(this.label33);
            this.gpResumo.Location = new System.Drawing.Point(586, 30);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(169, 181);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 12;
            this.gpResumo.Text = "Resumo";
            // 
            // mskValorSupressao
            // 
            this.mskValorSupressao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorSupressao.CasasDecimais = 2;
            this.mskValorSupressao.Location = new System.Drawing.Point(67, 71);
            this.mskValorSupressao.MaxLength = 18;
            this.mskValorSupressao.Name = "mskValorSupressao";
            this.mskValorSupressao.PermitirNegativo = false;
            this.mskValorSupressao.ReadOnly = true;
            this.mskValorSupressao.Size = new System.Drawing.Size(87, 20);
            this.mskValorSupressao.TabIndex = 2;
            this.mskValorSupressao.TabStop = false;
            this.mskValorSupressao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(9, 75);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 13);
            this.label44.TabIndex = 61;
            this.label44.Text = "Supressão";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ForeColor = System.Drawing.Color.Blue;
            this.label41.Location = new System.Drawing.Point(10, 44);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 13);
            this.label41.TabIndex = 51;
            this.label41.Text = "Acréscimo";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorEmpenhado.CasasDecimais = 2;
            this.mskValorEmpenhado.Location = new System.Drawing.Point(67, 102);
            this.mskValorEmpenhado.MaxLength = 18;
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.PermitirNegativo = false;
            this.mskValorEmpenhado.ReadOnly = true;
            this.mskValorEmpenhado.Size = new System.Drawing.Size(87, 20);
            this.mskValorEmpenhado.TabIndex = 3;
            this.mskValorEmpenhado.TabStop = false;
            this.mskValorEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAcrescimo
            // 
            this.mskValorAcrescimo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAcrescimo.CasasDecimais = 2;
            this.mskValorAcrescimo.Location = new System.Drawing.Point(67, 40);
            this.mskValorAcrescimo.MaxLength = 18;
            this.mskValorAcrescimo.Name = "mskValorAcrescimo";
            this.mskValorAcrescimo.PermitirNegativo = false;
            this.mskValorAcrescimo.ReadOnly = true;
            this.mskValorAcrescimo.Size = new System.Drawing.Size(87, 20);
            this.mskValorAcrescimo.TabIndex = 1;
            this.mskValorAcrescimo.TabStop = false;
            this.mskValorAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(2, 106);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(64, 13);
            this.label42.TabIndex = 59;
            this.label42.Text = "Empenhado";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label43.Location = new System.Drawing.Point(32, 137);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(34, 13);
            this.label43.TabIndex = 52;
            this.label43.Text = "Saldo";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSaldo
            // 
            this.mskSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskSaldo.CasasDecimais = 2;
            this.mskSaldo.Location = new System.Drawing.Point(67, 133);
            this.mskSaldo.MaxLength = 18;
            this.mskSaldo.Name = "mskSaldo";
            this.mskSaldo.PermitirNegativo = false;
            this.mskSaldo.ReadOnly = true;
            this.mskSaldo.Size = new System.Drawing.Size(88, 20);
            this.mskSaldo.TabIndex = 4;
            this.mskSaldo.TabStop = false;
            this.mskSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label45.Location = new System.Drawing.Point(35, 13);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 13);
            this.label45.TabIndex = 57;
            this.label45.Text = "Valor";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(67, 9);
            this.mskValorTotal.MaxLength = 15;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.Size = new System.Drawing.Size(87, 20);
            this.mskValorTotal.TabIndex = 0;
            this.mskValorTotal.Tag = "Valor";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.Leave += new System.EventHandler(this.mskValorTotal_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.White;
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(152, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 13);
            this.label33.TabIndex = 112;
            this.label33.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 104;
            this.label9.Text = "Fornecedor";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlFornecedor.AutoCompleteSearch = true;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn26.HeaderText = "CNPJ/CPF";
            dataListColumn26.Name = "nu_cnpjcpffornecredor";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 53;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = false;
            dataListColumn27.DataPropertyName = "nm_fornecredor";
            dataListColumn27.HeaderText = "Razão/Nome";
            dataListColumn27.Name = "nm_fornecredor";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn27.Visible = true;
            dataListColumn27.Width = 159;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn26,
            dataListColumn27});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@nu_cnpj";
            storedProcedureParameter35.Value = "12345678000190";
            storedProcedureParameter35.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter36.Value = null;
            storedProcedureParameter36.ValueByFrmPrincipal = null;
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "char";
            storedProcedureParameter37.Name = "@tp_pessoa";
            storedProcedureParameter37.Value = null;
            storedProcedureParameter37.ValueByFrmPrincipal = null;
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.FornecedorCredor;
            this.dlFornecedor.Location = new System.Drawing.Point(70, 122);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 18;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(510, 20);
            this.dlFornecedor.TabIndex = 9;
            this.dlFornecedor.WidthValue = 145;
            // 
            // btnUpDown
            // 
            this.btnUpDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUpDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(745, 0);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(25, 21);
            this.btnUpDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpDown.TabIndex = 404;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabParecer);
            this.tabControl.Controls.Add(this.tabPublicacoes);
            this.tabControl.Controls.Add(this.tabCertidao);
            this.tabControl.Controls.Add(this.tabAnexos);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(770, 154);
            this.tabControl.TabIndex = 16;
            // 
            // tabParecer
            // 
            this.tabParecer.Controls.Add(this.groupBox1);
            this.tabParecer.Location = new System.Drawing.Point(4, 22);
            this.tabParecer.Name = "tabParecer";
            this.tabParecer.Padding = new System.Windows.Forms.Padding(3);
            this.tabParecer.Size = new System.Drawing.Size(762, 128);
            this.tabParecer.TabIndex = 8;
            this.tabParecer.Text = "Período";
            this.tabParecer.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.mskDataInicio);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.mskDataFim);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 77);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vigência";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(140, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 117;
            this.label12.Text = "(*)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(138, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "(*)";
            // 
            // mskDataInicio
            // 
            this.mskDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInicio.Location = new System.Drawing.Point(45, 15);
            this.mskDataInicio.LockedDescription = null;
            this.mskDataInicio.Name = "mskDataInicio";
            this.mskDataInicio.NaoValidarExercicio = false;
            this.mskDataInicio.ReadOnly = false;
            this.mskDataInicio.Size = new System.Drawing.Size(94, 21);
            this.mskDataInicio.TabIndex = 0;
            this.mskDataInicio.Tag = "Inicio da Vigência";
            this.mskDataInicio.ValidaFeriado = true;
            this.mskDataInicio.ValidaMesOuDiaFechado = false;
            this.mskDataInicio.VisibleCalendar = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Início";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataFim
            // 
            this.mskDataFim.BackColor = System.Drawing.Color.Transparent;
            this.mskDataFim.Location = new System.Drawing.Point(45, 42);
            this.mskDataFim.LockedDescription = null;
            this.mskDataFim.Name = "mskDataFim";
            this.mskDataFim.NaoValidarExercicio = false;
            this.mskDataFim.ReadOnly = false;
            this.mskDataFim.Size = new System.Drawing.Size(94, 21);
            this.mskDataFim.TabIndex = 1;
            this.mskDataFim.Tag = "Fim da Vigência";
            this.mskDataFim.ValidaFeriado = false;
            this.mskDataFim.ValidaMesOuDiaFechado = false;
            this.mskDataFim.VisibleCalendar = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Fim";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPublicacoes
            // 
            this.tabPublicacoes.Controls.Add(this.label30);
            this.tabPublicacoes.Controls.Add(this.txtDsPublicacao);
            this.tabPublicacoes.Controls.Add(this.label24);
            this.tabPublicacoes.Controls.Add(this.btnCancelarPub);
            this.tabPublicacoes.Controls.Add(this.btnRemoverPub);
            this.tabPublicacoes.Controls.Add(this.btnAdicionarPub);
            this.tabPublicacoes.Controls.Add(this.dlVeiculo);
            this.tabPublicacoes.Controls.Add(this.lblTagDtPublicacao);
            this.tabPublicacoes.Controls.Add(this.mskPubContrato);
            this.tabPublicacoes.Controls.Add(this.label19);
            this.tabPublicacoes.Controls.Add(this.label22);
            this.tabPublicacoes.Controls.Add(this.panelEx3);
            this.tabPublicacoes.Location = new System.Drawing.Point(4, 22);
            this.tabPublicacoes.Name = "tabPublicacoes";
            this.tabPublicacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPublicacoes.Size = new System.Drawing.Size(762, 128);
            this.tabPublicacoes.TabIndex = 1;
            this.tabPublicacoes.Text = "Publicações";
            this.tabPublicacoes.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(677, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 13);
            this.label30.TabIndex = 406;
            this.label30.Text = "(*)";
            // 
            // txtDsPublicacao
            // 
            this.txtDsPublicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDsPublicacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDsPublicacao.Location = new System.Drawing.Point(68, 28);
            this.txtDsPublicacao.MaxLength = 255;
            this.txtDsPublicacao.Name = "txtDsPublicacao";
            this.txtDsPublicacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDsPublicacao.Size = new System.Drawing.Size(608, 20);
            this.txtDsPublicacao.TabIndex = 3;
            this.txtDsPublicacao.Tag = "Descrição";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 13);
            this.label24.TabIndex = 404;
            this.label24.Text = "Descrição";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarPub
            // 
            this.btnCancelarPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarPub.Location = new System.Drawing.Point(696, 3);
            this.btnCancelarPub.Name = "btnCancelarPub";
            this.btnCancelarPub.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarPub.TabIndex = 402;
            this.btnCancelarPub.Text = "Cancelar";
            this.btnCancelarPub.UseVisualStyleBackColor = true;
            this.btnCancelarPub.Visible = false;
            this.btnCancelarPub.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemoverPub
            // 
            this.btnRemoverPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverPub.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemoverPub.Location = new System.Drawing.Point(729, 26);
            this.btnRemoverPub.Name = "btnRemoverPub";
            this.btnRemoverPub.Size = new System.Drawing.Size(30, 25);
            this.btnRemoverPub.TabIndex = 401;
            this.btnRemoverPub.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverPub.UseVisualStyleBackColor = true;
            this.btnRemoverPub.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionarPub
            // 
            this.btnAdicionarPub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionarPub.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionarPub.Location = new System.Drawing.Point(696, 26);
            this.btnAdicionarPub.Name = "btnAdicionarPub";
            this.btnAdicionarPub.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionarPub.TabIndex = 400;
            this.btnAdicionarPub.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarPub.UseVisualStyleBackColor = true;
            this.btnAdicionarPub.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
            this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = false;
            dataListColumn28.DataPropertyName = "tp_publicacao";
            dataListColumn28.HeaderText = "Código";
            dataListColumn28.Name = "tp_publicacao";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = null;
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn28.Visible = true;
            dataListColumn28.Width = 20;
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = false;
            dataListColumn29.DataPropertyName = "nm_tipopublicacao";
            dataListColumn29.HeaderText = "Descrição";
            dataListColumn29.Name = "nm_tipopublicacao";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = null;
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn29.Visible = true;
            dataListColumn29.Width = 20;
            dataListColumn30.BooleanImage.FalseImage = null;
            dataListColumn30.BooleanImage.TrueImage = null;
            dataListColumn30.DataKey = false;
            dataListColumn30.DataPropertyName = "dt_desativacao";
            dataListColumn30.HeaderText = "";
            dataListColumn30.Name = "dt_desativacao";
            dataListColumn30.ReturnIf.CellValue = null;
            dataListColumn30.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn30.ReturnIf.ExceptionMessage = null;
            dataListColumn30.TargetControl = null;
            dataListColumn30.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn30.Visible = false;
            dataListColumn30.Width = 20;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn28,
            dataListColumn29,
            dataListColumn30});
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem Tipo de Publicação";
            this.dlVeiculo.DataListConfig.DataSourceJSON = "";
            this.dlVeiculo.DataListConfig.DataSourceOffline = false;
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_tipopublicacao";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns6")));
            storedProcedureParameter38.DataType = "varchar";
            storedProcedureParameter38.Name = "@busca";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            storedProcedureParameter39.DataType = "varchar";
            storedProcedureParameter39.Name = "@tp_publicacao";
            storedProcedureParameter39.Value = null;
            storedProcedureParameter39.ValueByFrmPrincipal = null;
            storedProcedureParameter39.ValueByGlobalVariable = null;
            storedProcedureParameter39.ValueBySourceControl = null;
            storedProcedureParameter40.DataType = "varchar";
            storedProcedureParameter40.Name = "@dt_desativacao";
            storedProcedureParameter40.Value = "21/07/2017";
            storedProcedureParameter40.ValueByFrmPrincipal = null;
            storedProcedureParameter40.ValueByGlobalVariable = null;
            storedProcedureParameter40.ValueBySourceControl = null;
            this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter38,
            storedProcedureParameter39,
            storedProcedureParameter40});
            this.dlVeiculo.DataListConfig.StoredProcedure = "pc_Tipo_publicacao";
            this.dlVeiculo.DataListConfig.ValueMember = "tp_publicacao";
            this.dlVeiculo.DataListConfig.Viewer = null;
            this.dlVeiculo.DataSource = null;
            this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SqlServerStoredProcedure;
            this.dlVeiculo.Location = new System.Drawing.Point(254, 4);
            this.dlVeiculo.LockSize = true;
            this.dlVeiculo.MaxLength = 6;
            this.dlVeiculo.MinLengthSearch = 0;
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Offline = false;
            this.dlVeiculo.ReadOnlyAll = false;
            this.dlVeiculo.ReadOnlyValue = false;
            this.dlVeiculo.Required = true;
            this.dlVeiculo.RequiredText = "Veículação";
            this.dlVeiculo.SelectedText = "";
            this.dlVeiculo.SelectedValue = "";
            this.dlVeiculo.Size = new System.Drawing.Size(300, 20);
            this.dlVeiculo.TabIndex = 1;
            this.dlVeiculo.WidthValue = 30;
            // 
            // lblTagDtPublicacao
            // 
            this.lblTagDtPublicacao.AutoSize = true;
            this.lblTagDtPublicacao.ForeColor = System.Drawing.Color.Navy;
            this.lblTagDtPublicacao.Location = new System.Drawing.Point(162, 8);
            this.lblTagDtPublicacao.Name = "lblTagDtPublicacao";
            this.lblTagDtPublicacao.Size = new System.Drawing.Size(17, 13);
            this.lblTagDtPublicacao.TabIndex = 106;
            this.lblTagDtPublicacao.Text = "(*)";
            // 
            // mskPubContrato
            // 
            this.mskPubContrato.BackColor = System.Drawing.Color.Transparent;
            this.mskPubContrato.Location = new System.Drawing.Point(68, 5);
            this.mskPubContrato.LockedDescription = null;
            this.mskPubContrato.Name = "mskPubContrato";
            this.mskPubContrato.NaoValidarExercicio = false;
            this.mskPubContrato.ReadOnly = false;
            this.mskPubContrato.Size = new System.Drawing.Size(92, 21);
            this.mskPubContrato.TabIndex = 0;
            this.mskPubContrato.Tag = "Publicação Contrato";
            this.mskPubContrato.ValidaFeriado = true;
            this.mskPubContrato.ValidaMesOuDiaFechado = false;
            this.mskPubContrato.VisibleCalendar = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "Publicação";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(186, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 103;
            this.label22.Text = "Veículação";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodasPublicacoes);
            this.panelEx3.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panelEx3.Controls.Add(this.gridPublicacoes);
            this.panelEx3.Location = new System.Drawing.Point(3, 53);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(756, 71);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 398;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistrosPublicacoes);
            this.panel5.Location = new System.Drawing.Point(1, 45);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(754, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistrosPublicacoes
            // 
            this.lblTotalRegistrosPublicacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosPublicacoes.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistrosPublicacoes.Location = new System.Drawing.Point(448, 4);
            this.lblTotalRegistrosPublicacoes.Name = "lblTotalRegistrosPublicacoes";
            this.lblTotalRegistrosPublicacoes.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistrosPublicacoes.TabIndex = 3;
            this.lblTotalRegistrosPublicacoes.Text = "Registros: 0";
            this.lblTotalRegistrosPublicacoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodasPublicacoes
            // 
            this.chkTodasPublicacoes.AutoSize = true;
            this.chkTodasPublicacoes.Location = new System.Drawing.Point(6, 31);
            this.chkTodasPublicacoes.Name = "chkTodasPublicacoes";
            this.chkTodasPublicacoes.Size = new System.Drawing.Size(15, 14);
            this.chkTodasPublicacoes.TabIndex = 798;
            this.chkTodasPublicacoes.UseVisualStyleBackColor = true;
            this.chkTodasPublicacoes.CheckedChanged += new System.EventHandler(this.chkTodasPublicacoes_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarItemEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarItemEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarItemEmpenho.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarItemEmpenho.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.ExceptionColumns")));
            this.txtPesquisarItemEmpenho.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridPublicacoes;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(486, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 72;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridPublicacoes
            // 
            this.gridPublicacoes.AllowUserToAddRows = false;
            this.gridPublicacoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gridPublicacoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridPublicacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPublicacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPublicacoes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPublicacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridPublicacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.dt_publicacao,
            this.tp_publicacao,
            this.nm_tipoPublicacao,
            this.ds_publicacao,
            this.fl_publicar});
            this.gridPublicacoes.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPublicacoes.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridPublicacoes.Location = new System.Drawing.Point(0, 25);
            this.gridPublicacoes.Name = "gridPublicacoes";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPublicacoes.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridPublicacoes.RowHeadersVisible = false;
            this.gridPublicacoes.ShowCellErrors = false;
            this.gridPublicacoes.Size = new System.Drawing.Size(756, 23);
            this.gridPublicacoes.TabIndex = 58;
            this.gridPublicacoes.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPublicacoes_CellMouseClick);
            this.gridPublicacoes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPublicacoes_CellMouseDown);
            this.gridPublicacoes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridPublicacoes_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // dt_publicacao
            // 
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.HeaderText = "Publicacao";
            this.dt_publicacao.Name = "dt_publicacao";
            this.dt_publicacao.ReadOnly = true;
            // 
            // tp_publicacao
            // 
            this.tp_publicacao.DataPropertyName = "tp_publicacao";
            this.tp_publicacao.HeaderText = "tp_publicacao";
            this.tp_publicacao.Name = "tp_publicacao";
            this.tp_publicacao.Visible = false;
            // 
            // nm_tipoPublicacao
            // 
            this.nm_tipoPublicacao.DataPropertyName = "nm_tipoPublicacao";
            this.nm_tipoPublicacao.HeaderText = "Veiculação";
            this.nm_tipoPublicacao.Name = "nm_tipoPublicacao";
            this.nm_tipoPublicacao.ReadOnly = true;
            // 
            // ds_publicacao
            // 
            this.ds_publicacao.DataPropertyName = "ds_publicacao";
            this.ds_publicacao.HeaderText = "Descrição";
            this.ds_publicacao.Name = "ds_publicacao";
            this.ds_publicacao.ReadOnly = true;
            // 
            // fl_publicar
            // 
            this.fl_publicar.DataPropertyName = "fl_publicar";
            this.fl_publicar.HeaderText = "fl_publicar";
            this.fl_publicar.Name = "fl_publicar";
            this.fl_publicar.ReadOnly = true;
            this.fl_publicar.Visible = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // tabCertidao
            // 
            this.tabCertidao.Controls.Add(this.label37);
            this.tabCertidao.Controls.Add(this.mskDtValidadeCertidao);
            this.tabCertidao.Controls.Add(this.label40);
            this.tabCertidao.Controls.Add(this.txtNumeroCertidao);
            this.tabCertidao.Controls.Add(this.label35);
            this.tabCertidao.Controls.Add(this.label36);
            this.tabCertidao.Controls.Add(this.dlTipoCertidao);
            this.tabCertidao.Controls.Add(this.label31);
            this.tabCertidao.Controls.Add(this.mskDtEmissaoCertidao);
            this.tabCertidao.Controls.Add(this.label32);
            this.tabCertidao.Controls.Add(this.label34);
            this.tabCertidao.Controls.Add(this.btnCancelarCertidao);
            this.tabCertidao.Controls.Add(this.btnRemoverCertidao);
            this.tabCertidao.Controls.Add(this.btnAdicionarCertidao);
            this.tabCertidao.Controls.Add(this.panelEx4);
            this.tabCertidao.Location = new System.Drawing.Point(4, 22);
            this.tabCertidao.Name = "tabCertidao";
            this.tabCertidao.Padding = new System.Windows.Forms.Padding(3);
            this.tabCertidao.Size = new System.Drawing.Size(762, 128);
            this.tabCertidao.TabIndex = 6;
            this.tabCertidao.Text = "Certidões";
            this.tabCertidao.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(583, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 13);
            this.label37.TabIndex = 416;
            this.label37.Text = "(*)";
            // 
            // mskDtValidadeCertidao
            // 
            this.mskDtValidadeCertidao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtValidadeCertidao.Location = new System.Drawing.Point(489, 6);
            this.mskDtValidadeCertidao.LockedDescription = null;
            this.mskDtValidadeCertidao.Name = "mskDtValidadeCertidao";
            this.mskDtValidadeCertidao.NaoValidarExercicio = false;
            this.mskDtValidadeCertidao.ReadOnly = false;
            this.mskDtValidadeCertidao.Size = new System.Drawing.Size(92, 21);
            this.mskDtValidadeCertidao.TabIndex = 2;
            this.mskDtValidadeCertidao.Tag = "Publicação Contrato";
            this.mskDtValidadeCertidao.ValidaFeriado = false;
            this.mskDtValidadeCertidao.ValidaMesOuDiaFechado = false;
            this.mskDtValidadeCertidao.VisibleCalendar = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(441, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(48, 13);
            this.label40.TabIndex = 415;
            this.label40.Text = "Validade";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroCertidao
            // 
            this.txtNumeroCertidao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroCertidao.Location = new System.Drawing.Point(63, 6);
            this.txtNumeroCertidao.MaxLength = 50;
            this.txtNumeroCertidao.Name = "txtNumeroCertidao";
            this.txtNumeroCertidao.Size = new System.Drawing.Size(140, 20);
            this.txtNumeroCertidao.TabIndex = 0;
            this.txtNumeroCertidao.Tag = "Número";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(210, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 13);
            this.label35.TabIndex = 413;
            this.label35.Text = "(*)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(19, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 412;
            this.label36.Text = "Número";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlTipoCertidao
            // 
            this.dlTipoCertidao.AutoCompleteSearch = false;
            this.dlTipoCertidao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoCertidao.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoCertidao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoCertidao.DataKeys")));
            this.dlTipoCertidao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn31.BooleanImage.FalseImage = null;
            dataListColumn31.BooleanImage.TrueImage = null;
            dataListColumn31.DataKey = false;
            dataListColumn31.DataPropertyName = "tp_certidao";
            dataListColumn31.HeaderText = "Código";
            dataListColumn31.Name = "tp_certidao";
            dataListColumn31.ReturnIf.CellValue = null;
            dataListColumn31.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn31.ReturnIf.ExceptionMessage = null;
            dataListColumn31.TargetControl = null;
            dataListColumn31.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn31.Visible = true;
            dataListColumn31.Width = 25;
            dataListColumn32.BooleanImage.FalseImage = null;
            dataListColumn32.BooleanImage.TrueImage = null;
            dataListColumn32.DataKey = false;
            dataListColumn32.DataPropertyName = "nm_tipocertidao";
            dataListColumn32.HeaderText = "Descrição";
            dataListColumn32.Name = "nm_tipocertidao";
            dataListColumn32.ReturnIf.CellValue = null;
            dataListColumn32.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn32.ReturnIf.ExceptionMessage = null;
            dataListColumn32.TargetControl = null;
            dataListColumn32.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn32.Visible = true;
            dataListColumn32.Width = 150;
            dataListColumn33.BooleanImage.FalseImage = null;
            dataListColumn33.BooleanImage.TrueImage = null;
            dataListColumn33.DataKey = false;
            dataListColumn33.DataPropertyName = "dt_desativacao";
            dataListColumn33.HeaderText = "";
            dataListColumn33.Name = "dt_desativacao";
            dataListColumn33.ReturnIf.CellValue = null;
            dataListColumn33.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn33.ReturnIf.ExceptionMessage = null;
            dataListColumn33.TargetControl = null;
            dataListColumn33.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn33.Visible = false;
            dataListColumn33.Width = 20;
            dataListColumn34.BooleanImage.FalseImage = null;
            dataListColumn34.BooleanImage.TrueImage = null;
            dataListColumn34.DataKey = true;
            dataListColumn34.DataPropertyName = "sg_uf";
            dataListColumn34.HeaderText = "";
            dataListColumn34.Name = "sg_uf";
            dataListColumn34.ReturnIf.CellValue = null;
            dataListColumn34.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Null;
            dataListColumn34.ReturnIf.ExceptionMessage = null;
            dataListColumn34.TargetControl = null;
            dataListColumn34.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn34.Visible = false;
            dataListColumn34.Width = 20;
            this.dlTipoCertidao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn31,
            dataListColumn32,
            dataListColumn33,
            dataListColumn34});
            this.dlTipoCertidao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoCertidao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoCertidao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipoCertidao.DataListConfig.DataListFormSettings.Title = "Listagem Tipo de Certidão";
            this.dlTipoCertidao.DataListConfig.DataSourceJSON = "";
            this.dlTipoCertidao.DataListConfig.DataSourceOffline = false;
            this.dlTipoCertidao.DataListConfig.DisplayMember = "nm_tipocertidao";
            this.dlTipoCertidao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns7")));
            storedProcedureParameter41.DataType = "varchar";
            storedProcedureParameter41.Name = "@busca";
            storedProcedureParameter41.Value = null;
            storedProcedureParameter41.ValueByFrmPrincipal = null;
            storedProcedureParameter41.ValueByGlobalVariable = null;
            storedProcedureParameter41.ValueBySourceControl = null;
            storedProcedureParameter42.DataType = "varchar";
            storedProcedureParameter42.Name = "@sg_uf";
            storedProcedureParameter42.Value = "SE";
            storedProcedureParameter42.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter42.ValueByGlobalVariable = null;
            storedProcedureParameter42.ValueBySourceControl = null;
            storedProcedureParameter43.DataType = "varchar";
            storedProcedureParameter43.Name = "@tp_certidao";
            storedProcedureParameter43.Value = null;
            storedProcedureParameter43.ValueByFrmPrincipal = null;
            storedProcedureParameter43.ValueByGlobalVariable = null;
            storedProcedureParameter43.ValueBySourceControl = null;
            storedProcedureParameter44.DataType = "varchar";
            storedProcedureParameter44.Name = "@dt_desativacao";
            storedProcedureParameter44.Value = null;
            storedProcedureParameter44.ValueByFrmPrincipal = null;
            storedProcedureParameter44.ValueByGlobalVariable = null;
            storedProcedureParameter44.ValueBySourceControl = null;
            this.dlTipoCertidao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter41,
            storedProcedureParameter42,
            storedProcedureParameter43,
            storedProcedureParameter44});
            this.dlTipoCertidao.DataListConfig.StoredProcedure = "pc_Tipo_certidao";
            this.dlTipoCertidao.DataListConfig.ValueMember = "tp_certidao";
            this.dlTipoCertidao.DataListConfig.Viewer = null;
            this.dlTipoCertidao.DataSource = null;
            this.dlTipoCertidao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SqlServerStoredProcedure;
            this.dlTipoCertidao.Location = new System.Drawing.Point(63, 28);
            this.dlTipoCertidao.LockSize = true;
            this.dlTipoCertidao.MaxLength = 6;
            this.dlTipoCertidao.MinLengthSearch = 0;
            this.dlTipoCertidao.Name = "dlTipoCertidao";
            this.dlTipoCertidao.Offline = false;
            this.dlTipoCertidao.ReadOnlyAll = false;
            this.dlTipoCertidao.ReadOnlyValue = false;
            this.dlTipoCertidao.Required = true;
            this.dlTipoCertidao.RequiredText = "Veículação";
            this.dlTipoCertidao.SelectedText = "";
            this.dlTipoCertidao.SelectedValue = "";
            this.dlTipoCertidao.Size = new System.Drawing.Size(300, 20);
            this.dlTipoCertidao.TabIndex = 3;
            this.dlTipoCertidao.WidthValue = 50;
            this.dlTipoCertidao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipoCertidao_AfterLoadedValueMember);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(373, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 409;
            this.label31.Text = "(*)";
            // 
            // mskDtEmissaoCertidao
            // 
            this.mskDtEmissaoCertidao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtEmissaoCertidao.Location = new System.Drawing.Point(279, 6);
            this.mskDtEmissaoCertidao.LockedDescription = null;
            this.mskDtEmissaoCertidao.Name = "mskDtEmissaoCertidao";
            this.mskDtEmissaoCertidao.NaoValidarExercicio = false;
            this.mskDtEmissaoCertidao.ReadOnly = false;
            this.mskDtEmissaoCertidao.Size = new System.Drawing.Size(92, 21);
            this.mskDtEmissaoCertidao.TabIndex = 1;
            this.mskDtEmissaoCertidao.Tag = "Publicação Contrato";
            this.mskDtEmissaoCertidao.ValidaFeriado = true;
            this.mskDtEmissaoCertidao.ValidaMesOuDiaFechado = false;
            this.mskDtEmissaoCertidao.VisibleCalendar = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(233, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 407;
            this.label32.Text = "Emissão";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(35, 32);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(28, 13);
            this.label34.TabIndex = 408;
            this.label34.Text = "Tipo";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarCertidao
            // 
            this.btnCancelarCertidao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarCertidao.Location = new System.Drawing.Point(696, 3);
            this.btnCancelarCertidao.Name = "btnCancelarCertidao";
            this.btnCancelarCertidao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarCertidao.TabIndex = 405;
            this.btnCancelarCertidao.Text = "Cancelar";
            this.btnCancelarCertidao.UseVisualStyleBackColor = true;
            this.btnCancelarCertidao.Visible = false;
            this.btnCancelarCertidao.Click += new System.EventHandler(this.btnCancelarCertidao_Click);
            // 
            // btnRemoverCertidao
            // 
            this.btnRemoverCertidao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverCertidao.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemoverCertidao.Location = new System.Drawing.Point(729, 26);
            this.btnRemoverCertidao.Name = "btnRemoverCertidao";
            this.btnRemoverCertidao.Size = new System.Drawing.Size(30, 25);
            this.btnRemoverCertidao.TabIndex = 404;
            this.btnRemoverCertidao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverCertidao.UseVisualStyleBackColor = true;
            this.btnRemoverCertidao.Click += new System.EventHandler(this.btnRemoverCertidao_Click);
            // 
            // btnAdicionarCertidao
            // 
            this.btnAdicionarCertidao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionarCertidao.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionarCertidao.Location = new System.Drawing.Point(696, 26);
            this.btnAdicionarCertidao.Name = "btnAdicionarCertidao";
            this.btnAdicionarCertidao.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionarCertidao.TabIndex = 403;
            this.btnAdicionarCertidao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarCertidao.UseVisualStyleBackColor = true;
            this.btnAdicionarCertidao.Click += new System.EventHandler(this.btnAdicionarCertidao_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panel4);
            this.panelEx4.Controls.Add(this.chkTodasCertidoes);
            this.panelEx4.Controls.Add(this.findBox3);
            this.panelEx4.Controls.Add(this.gridCertidoes);
            this.panelEx4.Location = new System.Drawing.Point(3, 53);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(756, 71);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 399;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.lblTotalRegistrosCertidoes);
            this.panel4.Location = new System.Drawing.Point(1, 45);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(754, 25);
            this.panel4.TabIndex = 398;
            // 
            // lblTotalRegistrosCertidoes
            // 
            this.lblTotalRegistrosCertidoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosCertidoes.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistrosCertidoes.Location = new System.Drawing.Point(448, 4);
            this.lblTotalRegistrosCertidoes.Name = "lblTotalRegistrosCertidoes";
            this.lblTotalRegistrosCertidoes.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistrosCertidoes.TabIndex = 3;
            this.lblTotalRegistrosCertidoes.Text = "Registros: 0";
            this.lblTotalRegistrosCertidoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodasCertidoes
            // 
            this.chkTodasCertidoes.AutoSize = true;
            this.chkTodasCertidoes.Location = new System.Drawing.Point(6, 31);
            this.chkTodasCertidoes.Name = "chkTodasCertidoes";
            this.chkTodasCertidoes.Size = new System.Drawing.Size(15, 14);
            this.chkTodasCertidoes.TabIndex = 798;
            this.chkTodasCertidoes.UseVisualStyleBackColor = true;
            this.chkTodasCertidoes.CheckedChanged += new System.EventHandler(this.chkTodasCertidoes_CheckedChanged);
            // 
            // findBox3
            // 
            this.findBox3.AllowGridViewDoubleClickOnEnter = false;
            this.findBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox3.BackColor = System.Drawing.Color.Transparent;
            this.findBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox3.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox3.ExceptionColumns")));
            this.findBox3.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox3.GridViewSource = this.gridCertidoes;
            this.findBox3.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox3.InvisibleColumns")));
            this.findBox3.Location = new System.Drawing.Point(486, 3);
            this.findBox3.Margin = new System.Windows.Forms.Padding(2);
            this.findBox3.Name = "findBox3";
            this.findBox3.Size = new System.Drawing.Size(268, 20);
            this.findBox3.SuperGridViewSource = null;
            this.findBox3.TabIndex = 72;
            this.findBox3.WorkFilterCellsGrid = false;
            // 
            // gridCertidoes
            // 
            this.gridCertidoes.AllowUserToAddRows = false;
            this.gridCertidoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.gridCertidoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridCertidoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCertidoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCertidoes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCertidoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridCertidoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.nu_certidao,
            this.dt_emissao,
            this.dt_validade,
            this.tp_certidao,
            this.nm_tipoCertidao});
            this.gridCertidoes.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCertidoes.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridCertidoes.Location = new System.Drawing.Point(0, 25);
            this.gridCertidoes.Name = "gridCertidoes";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCertidoes.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridCertidoes.RowHeadersVisible = false;
            this.gridCertidoes.ShowCellErrors = false;
            this.gridCertidoes.Size = new System.Drawing.Size(756, 23);
            this.gridCertidoes.TabIndex = 58;
            this.gridCertidoes.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCertidoes_CellMouseClick);
            this.gridCertidoes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCertidoes_CellMouseDown);
            this.gridCertidoes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridCertidoes_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn3.FillWeight = 37.55769F;
            this.dataGridViewCheckBoxColumn3.HeaderText = " ";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Width = 25;
            // 
            // nu_certidao
            // 
            this.nu_certidao.DataPropertyName = "nu_certidao";
            this.nu_certidao.HeaderText = "Número";
            this.nu_certidao.Name = "nu_certidao";
            this.nu_certidao.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Name = "dt_validade";
            this.dt_validade.ReadOnly = true;
            // 
            // tp_certidao
            // 
            this.tp_certidao.DataPropertyName = "tp_certidao";
            this.tp_certidao.HeaderText = "tp_certidao";
            this.tp_certidao.Name = "tp_certidao";
            this.tp_certidao.ReadOnly = true;
            this.tp_certidao.Visible = false;
            // 
            // nm_tipoCertidao
            // 
            this.nm_tipoCertidao.DataPropertyName = "nm_tipoCertidao";
            this.nm_tipoCertidao.HeaderText = "Tipo";
            this.nm_tipoCertidao.Name = "nm_tipoCertidao";
            this.nm_tipoCertidao.ReadOnly = true;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Size = new System.Drawing.Size(762, 128);
            this.tabAnexos.TabIndex = 5;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(3, 3);
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Grid;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(756, 122);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 0;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // wboxContratoCancelado
            // 
            this.wboxContratoCancelado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.wboxContratoCancelado.CloseButtonVisible = false;
            this.wboxContratoCancelado.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Orange;
            this.wboxContratoCancelado.Dock = System.Windows.Forms.DockStyle.Top;
            this.wboxContratoCancelado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wboxContratoCancelado.Image = ((System.Drawing.Image)(resources.GetObject("wboxContratoCancelado.Image")));
            this.wboxContratoCancelado.Location = new System.Drawing.Point(3, 3);
            this.wboxContratoCancelado.Name = "wboxContratoCancelado";
            this.wboxContratoCancelado.OptionsButtonVisible = false;
            this.wboxContratoCancelado.Size = new System.Drawing.Size(770, 27);
            this.wboxContratoCancelado.TabIndex = 409;
            this.wboxContratoCancelado.Text = "<font color=\"#ED1C24\">Contrato Cancelado</font>";
            this.wboxContratoCancelado.Visible = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(776, 403);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_contrato,
            this.dt_anoContrato,
            this.TargetException,
            this.nm_tipoContrato,
            this.ds_objeto,
            this.dt_assinatura,
            this.nm_Funcionario});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.ShowCellErrors = false;
            this.gridConsulta.Size = new System.Drawing.Size(768, 352);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_contrato
            // 
            this.nu_contrato.DataPropertyName = "nu_contrato";
            this.nu_contrato.FillWeight = 45.3795F;
            this.nu_contrato.HeaderText = "Contrato";
            this.nu_contrato.Name = "nu_contrato";
            this.nu_contrato.ReadOnly = true;
            // 
            // dt_anoContrato
            // 
            this.dt_anoContrato.DataPropertyName = "dt_anoContrato";
            this.dt_anoContrato.FillWeight = 30F;
            this.dt_anoContrato.HeaderText = "Ano";
            this.dt_anoContrato.Name = "dt_anoContrato";
            this.dt_anoContrato.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_contrato";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_tipoContrato
            // 
            this.nm_tipoContrato.DataPropertyName = "nm_tipoContrato";
            this.nm_tipoContrato.FillWeight = 78.78643F;
            this.nm_tipoContrato.HeaderText = "Tipo";
            this.nm_tipoContrato.Name = "nm_tipoContrato";
            this.nm_tipoContrato.ReadOnly = true;
            // 
            // ds_objeto
            // 
            this.ds_objeto.DataPropertyName = "ds_objeto";
            this.ds_objeto.FillWeight = 78.78643F;
            this.ds_objeto.HeaderText = "Objeto";
            this.ds_objeto.Name = "ds_objeto";
            this.ds_objeto.ReadOnly = true;
            // 
            // dt_assinatura
            // 
            this.dt_assinatura.DataPropertyName = "dt_assinatura";
            this.dt_assinatura.FillWeight = 68.79051F;
            this.dt_assinatura.HeaderText = "Assinatura";
            this.dt_assinatura.Name = "dt_assinatura";
            this.dt_assinatura.ReadOnly = true;
            // 
            // nm_Funcionario
            // 
            this.nm_Funcionario.DataPropertyName = "nm_Funcionario";
            this.nm_Funcionario.FillWeight = 78.78643F;
            this.nm_Funcionario.HeaderText = "Gestor";
            this.nm_Funcionario.Name = "nm_Funcionario";
            this.nm_Funcionario.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(126, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(614, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(535, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(242, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(288, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // taskManager
            // 
            this.taskManager.ShowProgressBox = true;
            this.taskManager.Tittle = "Carregando...";
            // 
            // gridTermoCessao
            // 
            this.gridTermoCessao.AllowUserToAddRows = false;
            this.gridTermoCessao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridTermoCessao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTermoCessao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTermoCessao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTermoCessao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTermoCessao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridTermoCessao.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTermoCessao.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridTermoCessao.Location = new System.Drawing.Point(0, 25);
            this.gridTermoCessao.Name = "gridTermoCessao";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTermoCessao.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridTermoCessao.RowHeadersVisible = false;
            this.gridTermoCessao.ShowCellErrors = false;
            this.gridTermoCessao.Size = new System.Drawing.Size(756, 30);
            this.gridTermoCessao.TabIndex = 58;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 37.55769F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // findBox4
            // 
            this.findBox4.AllowGridViewDoubleClickOnEnter = false;
            this.findBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox4.BackColor = System.Drawing.Color.Transparent;
            this.findBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox4.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox4.ExceptionColumns")));
            this.findBox4.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox4.GridViewSource = this.gridTermoCessao;
            this.findBox4.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox4.InvisibleColumns")));
            this.findBox4.Location = new System.Drawing.Point(486, 3);
            this.findBox4.Margin = new System.Windows.Forms.Padding(2);
            this.findBox4.Name = "findBox4";
            this.findBox4.Size = new System.Drawing.Size(268, 20);
            this.findBox4.SuperGridViewSource = null;
            this.findBox4.TabIndex = 72;
            this.findBox4.WorkFilterCellsGrid = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(6, 31);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 798;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.Location = new System.Drawing.Point(1, 52);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(754, 25);
            this.panel6.TabIndex = 398;
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Location = new System.Drawing.Point(448, 4);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(304, 16);
            this.label59.TabIndex = 3;
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(171, 18);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(23, 13);
            this.label61.TabIndex = 34;
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maskDate2
            // 
            this.maskDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskDate2.BackColor = System.Drawing.Color.Transparent;
            this.maskDate2.Location = new System.Drawing.Point(197, 15);
            this.maskDate2.LockedDescription = null;
            this.maskDate2.Name = "maskDate2";
            this.maskDate2.NaoValidarExercicio = false;
            this.maskDate2.ReadOnly = false;
            this.maskDate2.Size = new System.Drawing.Size(94, 21);
            this.maskDate2.TabIndex = 1;
            this.maskDate2.Tag = "Fim da Vigência";
            this.maskDate2.ValidaFeriado = true;
            this.maskDate2.ValidaMesOuDiaFechado = false;
            this.maskDate2.VisibleCalendar = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(7, 18);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 13);
            this.label60.TabIndex = 32;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maskDate1
            // 
            this.maskDate1.BackColor = System.Drawing.Color.Transparent;
            this.maskDate1.Location = new System.Drawing.Point(45, 15);
            this.maskDate1.LockedDescription = null;
            this.maskDate1.Name = "maskDate1";
            this.maskDate1.NaoValidarExercicio = false;
            this.maskDate1.ReadOnly = false;
            this.maskDate1.Size = new System.Drawing.Size(94, 21);
            this.maskDate1.TabIndex = 0;
            this.maskDate1.Tag = "Inicio da Vigência";
            this.maskDate1.ValidaFeriado = true;
            this.maskDate1.ValidaMesOuDiaFechado = false;
            this.maskDate1.VisibleCalendar = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Navy;
            this.label58.Location = new System.Drawing.Point(138, 19);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(17, 13);
            this.label58.TabIndex = 1;
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Navy;
            this.label56.Location = new System.Drawing.Point(290, 18);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(17, 13);
            this.label56.TabIndex = 117;
            // 
            // frmCadContratoAnterior
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadContratoAnterior";
            this.ShowInTaskbar = false;
            this.Text = "Contrato Anterior";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.pnCamposCadastro.ResumeLayout(false);
            this.pnCamposCadastro.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabParecer.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPublicacoes.ResumeLayout(false);
            this.tabPublicacoes.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPublicacoes)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.tabCertidao.ResumeLayout(false);
            this.tabCertidao.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCertidoes)).EndInit();
            this.tabAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTermoCessao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
