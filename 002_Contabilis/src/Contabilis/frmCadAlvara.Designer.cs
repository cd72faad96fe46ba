namespace Contabilis
{
    partial class frmCadAlvara
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAlvara));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn47 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn48 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn49 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn50 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn51 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter109 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter110 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter111 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter112 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter113 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter114 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter115 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter116 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter117 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter118 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn52 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn53 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn54 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter119 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter120 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter121 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn55 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn56 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn57 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter122 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter123 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter124 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn58 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn59 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn60 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter125 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter126 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter127 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn61 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn62 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn63 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter128 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter129 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter130 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter131 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter132 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter133 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter134 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl8 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn67 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn68 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn69 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn70 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter135 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter136 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter137 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter138 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter139 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn71 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn72 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn73 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn74 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn75 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter140 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter141 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter142 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnStatus = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabAlvara = new System.Windows.Forms.TabControl();
            this.tabVeiculo = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbVeiculo = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabImovel = new System.Windows.Forms.TabPage();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.txtEnderecoImovel = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tabConstrucao = new System.Windows.Forms.TabPage();
            this.txtQuantIrregularidadeConstrucao = new System.Windows.Forms.MaskedTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cbbSituacaoConstrucao = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.dlExecutor = new _ixvivex.Tauro.Components.DataList();
            this.label26 = new System.Windows.Forms.Label();
            this.txtARTConst = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dlRespConstrucao = new _ixvivex.Tauro.Components.DataList();
            this.label24 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtAreaExistenteConstrucao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.txtPavimento = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtNumUnidade = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cbbTipoVinculo = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.mskDtTerminoObra = new _ixvivex.Tauro.Components.MaskDate();
            this.label34 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.mskDtInicioObra = new _ixvivex.Tauro.Components.MaskDate();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNomeObra = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbbOcupacaoReforma = new System.Windows.Forms.ComboBox();
            this.cbbTipoReforma = new System.Windows.Forms.ComboBox();
            this.cbbOcupacaoAcrescimo = new System.Windows.Forms.ComboBox();
            this.cbbTipoAcrescimo = new System.Windows.Forms.ComboBox();
            this.cbbOcupacaoDemolicao = new System.Windows.Forms.ComboBox();
            this.cbbTipoDemolicao = new System.Windows.Forms.ComboBox();
            this.cbbOcupacaoConstrucao = new System.Windows.Forms.ComboBox();
            this.cbbTipoConstrucao = new System.Windows.Forms.ComboBox();
            this.txtMetroReforma = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtMetroAcrescimo = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtMetroDemolicao = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtMetroConstrucao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label27 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabHabitese = new System.Windows.Forms.TabPage();
            this.txtQuantIrregularidadeHabite = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbSituacaoHabitese = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtARTHabitese = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dlRespHabitese = new _ixvivex.Tauro.Components.DataList();
            this.label25 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAreaHabitese = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.cbbTipoHabiteSe = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNumHabitese = new System.Windows.Forms.TextBox();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.grbAlvara = new System.Windows.Forms.GroupBox();
            this.txtAnoProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtProcesso = new System.Windows.Forms.TextBox();
            this.dlEconomico = new _ixvivex.Tauro.Components.DataList();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.dlTipo = new _ixvivex.Tauro.Components.DataList();
            this.txtNumAlvara = new System.Windows.Forms.TextBox();
            this.lblNumAlvara = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label58 = new System.Windows.Forms.Label();
            this.mskTermino = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_alvara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_iniciovalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_terminovalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formulaCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoAtividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_alvara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.contextMenuStripStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClonar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemImprimirDAM = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerAlvara = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabAlvara.SuspendLayout();
            this.tabVeiculo.SuspendLayout();
            this.tabImovel.SuspendLayout();
            this.tabConstrucao.SuspendLayout();
            this.tabHabitese.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.grbAlvara.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.contextMenuStripStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(701, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(643, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Alvará";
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
            this.toolStripSeparator2,
            this.btnStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(701, 25);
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
            // btnStatus
            // 
            this.btnStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnStatus.DoubleClickEnabled = true;
            this.btnStatus.Image = global::Contabilis.Properties.Resources.icoRascunho;
            this.btnStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(76, 22);
            this.btnStatus.Text = "Rascunho";
            this.btnStatus.Visible = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 462);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(701, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(619, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.paginas.Size = new System.Drawing.Size(701, 407);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabAlvara);
            this.tabCadastro.Controls.Add(this.grbAlvara);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(693, 378);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabAlvara
            // 
            this.tabAlvara.Controls.Add(this.tabVeiculo);
            this.tabAlvara.Controls.Add(this.tabImovel);
            this.tabAlvara.Controls.Add(this.tabConstrucao);
            this.tabAlvara.Controls.Add(this.tabHabitese);
            this.tabAlvara.Controls.Add(this.tabObservacao);
            this.tabAlvara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAlvara.Location = new System.Drawing.Point(3, 161);
            this.tabAlvara.Name = "tabAlvara";
            this.tabAlvara.SelectedIndex = 0;
            this.tabAlvara.Size = new System.Drawing.Size(687, 214);
            this.tabAlvara.TabIndex = 8;
            // 
            // tabVeiculo
            // 
            this.tabVeiculo.BackColor = System.Drawing.Color.White;
            this.tabVeiculo.Controls.Add(this.label17);
            this.tabVeiculo.Controls.Add(this.cbbVeiculo);
            this.tabVeiculo.Controls.Add(this.label18);
            this.tabVeiculo.Location = new System.Drawing.Point(4, 22);
            this.tabVeiculo.Name = "tabVeiculo";
            this.tabVeiculo.Padding = new System.Windows.Forms.Padding(3);
            this.tabVeiculo.Size = new System.Drawing.Size(679, 188);
            this.tabVeiculo.TabIndex = 4;
            this.tabVeiculo.Text = "Veículo";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(637, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 1105;
            this.label17.Text = "(*)";
            // 
            // cbbVeiculo
            // 
            this.cbbVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbVeiculo.DisplayMember = "nu_placa";
            this.cbbVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVeiculo.FormattingEnabled = true;
            this.cbbVeiculo.Location = new System.Drawing.Point(71, 15);
            this.cbbVeiculo.Name = "cbbVeiculo";
            this.cbbVeiculo.Size = new System.Drawing.Size(563, 21);
            this.cbbVeiculo.TabIndex = 1;
            this.cbbVeiculo.Tag = "Veículo";
            this.cbbVeiculo.ValueMember = "sq_veiculo";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 1104;
            this.label18.Text = "Veículo";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabImovel
            // 
            this.tabImovel.Controls.Add(this.dlImovel);
            this.tabImovel.Controls.Add(this.txtProprietario);
            this.tabImovel.Controls.Add(this.txtEnderecoImovel);
            this.tabImovel.Controls.Add(this.label5);
            this.tabImovel.Controls.Add(this.label16);
            this.tabImovel.Controls.Add(this.label21);
            this.tabImovel.Location = new System.Drawing.Point(4, 22);
            this.tabImovel.Name = "tabImovel";
            this.tabImovel.Padding = new System.Windows.Forms.Padding(3);
            this.tabImovel.Size = new System.Drawing.Size(679, 188);
            this.tabImovel.TabIndex = 8;
            this.tabImovel.Text = "Imóvel";
            this.tabImovel.UseVisualStyleBackColor = true;
            // 
            // dlImovel
            // 
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = true;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn47.BooleanImage.FalseImage = null;
            dataListColumn47.BooleanImage.TrueImage = null;
            dataListColumn47.DataKey = false;
            dataListColumn47.DataPropertyName = "sq_imovel";
            dataListColumn47.HeaderText = "Cód.";
            dataListColumn47.Name = "sq_imovel";
            dataListColumn47.ReturnIf.CellValue = null;
            dataListColumn47.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn47.ReturnIf.ExceptionMessage = null;
            dataListColumn47.TargetControl = null;
            dataListColumn47.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn47.Visible = true;
            dataListColumn47.Width = 24;
            dataListColumn48.BooleanImage.FalseImage = null;
            dataListColumn48.BooleanImage.TrueImage = null;
            dataListColumn48.DataKey = false;
            dataListColumn48.DataPropertyName = "nu_publico";
            dataListColumn48.HeaderText = "Nº Público";
            dataListColumn48.Name = "nu_publico";
            dataListColumn48.ReturnIf.CellValue = null;
            dataListColumn48.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn48.ReturnIf.ExceptionMessage = null;
            dataListColumn48.TargetControl = null;
            dataListColumn48.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn48.Visible = true;
            dataListColumn48.Width = 60;
            dataListColumn49.BooleanImage.FalseImage = null;
            dataListColumn49.BooleanImage.TrueImage = null;
            dataListColumn49.DataKey = true;
            dataListColumn49.DataPropertyName = "sq_contribuinte";
            dataListColumn49.HeaderText = "";
            dataListColumn49.Name = "sq_contribuinte";
            dataListColumn49.ReturnIf.CellValue = null;
            dataListColumn49.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn49.ReturnIf.ExceptionMessage = null;
            dataListColumn49.TargetControl = null;
            dataListColumn49.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn49.Visible = false;
            dataListColumn49.Width = 20;
            dataListColumn50.BooleanImage.FalseImage = null;
            dataListColumn50.BooleanImage.TrueImage = null;
            dataListColumn50.DataKey = true;
            dataListColumn50.DataPropertyName = "nm_contribuinte";
            dataListColumn50.HeaderText = "Contribuinte";
            dataListColumn50.Name = "nm_contribuinte";
            dataListColumn50.ReturnIf.CellValue = null;
            dataListColumn50.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn50.ReturnIf.ExceptionMessage = null;
            dataListColumn50.TargetControl = "txtProprietario";
            dataListColumn50.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn50.Visible = true;
            dataListColumn50.Width = 100;
            dataListColumn51.BooleanImage.FalseImage = null;
            dataListColumn51.BooleanImage.TrueImage = null;
            dataListColumn51.DataKey = false;
            dataListColumn51.DataPropertyName = "enderecoImovel";
            dataListColumn51.HeaderText = "Endereço";
            dataListColumn51.Name = "enderecoImovel";
            dataListColumn51.ReturnIf.CellValue = null;
            dataListColumn51.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn51.ReturnIf.ExceptionMessage = null;
            dataListColumn51.TargetControl = "txtEnderecoImovel";
            dataListColumn51.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn51.Visible = true;
            dataListColumn51.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn47,
            dataListColumn48,
            dataListColumn49,
            dataListColumn50,
            dataListColumn51});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = null;
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter109.DataType = "int";
            storedProcedureParameter109.Name = "@sq_imovel";
            storedProcedureParameter109.Value = null;
            storedProcedureParameter109.ValueByFrmPrincipal = null;
            storedProcedureParameter109.ValueByGlobalVariable = null;
            storedProcedureParameter109.ValueBySourceControl = null;
            storedProcedureParameter110.DataType = "int";
            storedProcedureParameter110.Name = "@sq_contribuinte";
            storedProcedureParameter110.Value = null;
            storedProcedureParameter110.ValueByFrmPrincipal = null;
            storedProcedureParameter110.ValueByGlobalVariable = null;
            storedProcedureParameter110.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter111.DataType = "int";
            storedProcedureParameter111.Name = "@sq_logradouro";
            storedProcedureParameter111.Value = null;
            storedProcedureParameter111.ValueByFrmPrincipal = null;
            storedProcedureParameter111.ValueByGlobalVariable = null;
            storedProcedureParameter111.ValueBySourceControl = null;
            storedProcedureParameter112.DataType = "int";
            storedProcedureParameter112.Name = "@sq_bairro";
            storedProcedureParameter112.Value = null;
            storedProcedureParameter112.ValueByFrmPrincipal = null;
            storedProcedureParameter112.ValueByGlobalVariable = null;
            storedProcedureParameter112.ValueBySourceControl = null;
            storedProcedureParameter113.DataType = "int";
            storedProcedureParameter113.Name = "@sq_setor";
            storedProcedureParameter113.Value = null;
            storedProcedureParameter113.ValueByFrmPrincipal = null;
            storedProcedureParameter113.ValueByGlobalVariable = null;
            storedProcedureParameter113.ValueBySourceControl = null;
            storedProcedureParameter114.DataType = "int";
            storedProcedureParameter114.Name = "@sq_quadra";
            storedProcedureParameter114.Value = null;
            storedProcedureParameter114.ValueByFrmPrincipal = null;
            storedProcedureParameter114.ValueByGlobalVariable = null;
            storedProcedureParameter114.ValueBySourceControl = null;
            storedProcedureParameter115.DataType = "int";
            storedProcedureParameter115.Name = "@situacao";
            storedProcedureParameter115.Value = "1";
            storedProcedureParameter115.ValueByFrmPrincipal = null;
            storedProcedureParameter115.ValueByGlobalVariable = null;
            storedProcedureParameter115.ValueBySourceControl = null;
            storedProcedureParameter116.DataType = "int";
            storedProcedureParameter116.Name = "@imune";
            storedProcedureParameter116.Value = null;
            storedProcedureParameter116.ValueByFrmPrincipal = null;
            storedProcedureParameter116.ValueByGlobalVariable = null;
            storedProcedureParameter116.ValueBySourceControl = null;
            storedProcedureParameter117.DataType = "varchar";
            storedProcedureParameter117.Name = "@busca";
            storedProcedureParameter117.Value = null;
            storedProcedureParameter117.ValueByFrmPrincipal = null;
            storedProcedureParameter117.ValueByGlobalVariable = null;
            storedProcedureParameter117.ValueBySourceControl = null;
            storedProcedureParameter118.DataType = "varchar";
            storedProcedureParameter118.Name = "@nu_cnpj";
            storedProcedureParameter118.Value = "11222333000181";
            storedProcedureParameter118.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter118.ValueByGlobalVariable = null;
            storedProcedureParameter118.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter109,
            storedProcedureParameter110,
            storedProcedureParameter111,
            storedProcedureParameter112,
            storedProcedureParameter113,
            storedProcedureParameter114,
            storedProcedureParameter115,
            storedProcedureParameter116,
            storedProcedureParameter117,
            storedProcedureParameter118});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlImovel.Location = new System.Drawing.Point(71, 17);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 10;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = true;
            this.dlImovel.RequiredText = "Imóvel";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(566, 20);
            this.dlImovel.TabIndex = 9;
            this.dlImovel.WidthValue = 72;
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlImovel_AfterLoadedValueMember);
            // 
            // txtProprietario
            // 
            this.txtProprietario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProprietario.Location = new System.Drawing.Point(71, 67);
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.ReadOnly = true;
            this.txtProprietario.Size = new System.Drawing.Size(564, 20);
            this.txtProprietario.TabIndex = 12;
            // 
            // txtEnderecoImovel
            // 
            this.txtEnderecoImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoImovel.Location = new System.Drawing.Point(71, 42);
            this.txtEnderecoImovel.Name = "txtEnderecoImovel";
            this.txtEnderecoImovel.ReadOnly = true;
            this.txtEnderecoImovel.Size = new System.Drawing.Size(564, 20);
            this.txtEnderecoImovel.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 1202;
            this.label5.Text = "Endereço";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 1201;
            this.label16.Text = "Proprietário";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1199;
            this.label21.Text = "Imóvel";
            // 
            // tabConstrucao
            // 
            this.tabConstrucao.BackColor = System.Drawing.Color.White;
            this.tabConstrucao.Controls.Add(this.txtQuantIrregularidadeConstrucao);
            this.tabConstrucao.Controls.Add(this.label54);
            this.tabConstrucao.Controls.Add(this.cbbSituacaoConstrucao);
            this.tabConstrucao.Controls.Add(this.label55);
            this.tabConstrucao.Controls.Add(this.dlExecutor);
            this.tabConstrucao.Controls.Add(this.label26);
            this.tabConstrucao.Controls.Add(this.txtARTConst);
            this.tabConstrucao.Controls.Add(this.label4);
            this.tabConstrucao.Controls.Add(this.dlRespConstrucao);
            this.tabConstrucao.Controls.Add(this.label24);
            this.tabConstrucao.Controls.Add(this.label45);
            this.tabConstrucao.Controls.Add(this.txtAreaExistenteConstrucao);
            this.tabConstrucao.Controls.Add(this.label44);
            this.tabConstrucao.Controls.Add(this.txtPavimento);
            this.tabConstrucao.Controls.Add(this.label41);
            this.tabConstrucao.Controls.Add(this.label43);
            this.tabConstrucao.Controls.Add(this.txtNumUnidade);
            this.tabConstrucao.Controls.Add(this.label39);
            this.tabConstrucao.Controls.Add(this.label40);
            this.tabConstrucao.Controls.Add(this.label38);
            this.tabConstrucao.Controls.Add(this.cbbTipoVinculo);
            this.tabConstrucao.Controls.Add(this.label37);
            this.tabConstrucao.Controls.Add(this.label32);
            this.tabConstrucao.Controls.Add(this.mskDtTerminoObra);
            this.tabConstrucao.Controls.Add(this.label34);
            this.tabConstrucao.Controls.Add(this.label30);
            this.tabConstrucao.Controls.Add(this.mskDtInicioObra);
            this.tabConstrucao.Controls.Add(this.label31);
            this.tabConstrucao.Controls.Add(this.label29);
            this.tabConstrucao.Controls.Add(this.txtNomeObra);
            this.tabConstrucao.Controls.Add(this.label28);
            this.tabConstrucao.Controls.Add(this.cbbOcupacaoReforma);
            this.tabConstrucao.Controls.Add(this.cbbTipoReforma);
            this.tabConstrucao.Controls.Add(this.cbbOcupacaoAcrescimo);
            this.tabConstrucao.Controls.Add(this.cbbTipoAcrescimo);
            this.tabConstrucao.Controls.Add(this.cbbOcupacaoDemolicao);
            this.tabConstrucao.Controls.Add(this.cbbTipoDemolicao);
            this.tabConstrucao.Controls.Add(this.cbbOcupacaoConstrucao);
            this.tabConstrucao.Controls.Add(this.cbbTipoConstrucao);
            this.tabConstrucao.Controls.Add(this.txtMetroReforma);
            this.tabConstrucao.Controls.Add(this.txtMetroAcrescimo);
            this.tabConstrucao.Controls.Add(this.txtMetroDemolicao);
            this.tabConstrucao.Controls.Add(this.txtMetroConstrucao);
            this.tabConstrucao.Controls.Add(this.label27);
            this.tabConstrucao.Controls.Add(this.label50);
            this.tabConstrucao.Controls.Add(this.label49);
            this.tabConstrucao.Controls.Add(this.label48);
            this.tabConstrucao.Controls.Add(this.label47);
            this.tabConstrucao.Controls.Add(this.label35);
            this.tabConstrucao.Controls.Add(this.label22);
            this.tabConstrucao.Location = new System.Drawing.Point(4, 22);
            this.tabConstrucao.Name = "tabConstrucao";
            this.tabConstrucao.Size = new System.Drawing.Size(679, 188);
            this.tabConstrucao.TabIndex = 6;
            this.tabConstrucao.Text = "Construção";
            // 
            // txtQuantIrregularidadeConstrucao
            // 
            this.txtQuantIrregularidadeConstrucao.HidePromptOnLeave = true;
            this.txtQuantIrregularidadeConstrucao.Location = new System.Drawing.Point(540, 29);
            this.txtQuantIrregularidadeConstrucao.Mask = "99999999";
            this.txtQuantIrregularidadeConstrucao.Name = "txtQuantIrregularidadeConstrucao";
            this.txtQuantIrregularidadeConstrucao.PromptChar = ' ';
            this.txtQuantIrregularidadeConstrucao.Size = new System.Drawing.Size(95, 20);
            this.txtQuantIrregularidadeConstrucao.TabIndex = 18;
            this.txtQuantIrregularidadeConstrucao.Tag = "";
            this.txtQuantIrregularidadeConstrucao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuantIrregularidadeConstrucao_KeyDown);
            this.txtQuantIrregularidadeConstrucao.Leave += new System.EventHandler(this.txtQuantIrregularidadeConstrucao_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(438, 32);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(99, 13);
            this.label54.TabIndex = 1227;
            this.label54.Text = "Qtd. Irregularidades";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbSituacaoConstrucao
            // 
            this.cbbSituacaoConstrucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSituacaoConstrucao.FormattingEnabled = true;
            this.cbbSituacaoConstrucao.Items.AddRange(new object[] {
            "",
            "Regular",
            "Irregular"});
            this.cbbSituacaoConstrucao.Location = new System.Drawing.Point(438, 5);
            this.cbbSituacaoConstrucao.Name = "cbbSituacaoConstrucao";
            this.cbbSituacaoConstrucao.Size = new System.Drawing.Size(197, 21);
            this.cbbSituacaoConstrucao.TabIndex = 16;
            this.cbbSituacaoConstrucao.Tag = "";
            this.cbbSituacaoConstrucao.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoConstrucao_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(386, 9);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(49, 13);
            this.label55.TabIndex = 1225;
            this.label55.Text = "Situação";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlExecutor
            // 
            this.dlExecutor.AutoCompleteSearch = false;
            this.dlExecutor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlExecutor.BackColor = System.Drawing.Color.Transparent;
            this.dlExecutor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlExecutor.DataKeys")));
            this.dlExecutor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn52.BooleanImage.FalseImage = null;
            dataListColumn52.BooleanImage.TrueImage = null;
            dataListColumn52.DataKey = false;
            dataListColumn52.DataPropertyName = "sq_contribuinte";
            dataListColumn52.HeaderText = "Código";
            dataListColumn52.Name = "sq_contribuinte";
            dataListColumn52.ReturnIf.CellValue = null;
            dataListColumn52.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn52.ReturnIf.ExceptionMessage = null;
            dataListColumn52.TargetControl = null;
            dataListColumn52.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn52.Visible = true;
            dataListColumn52.Width = 24;
            dataListColumn53.BooleanImage.FalseImage = null;
            dataListColumn53.BooleanImage.TrueImage = null;
            dataListColumn53.DataKey = false;
            dataListColumn53.DataPropertyName = "nm_contribuinte";
            dataListColumn53.HeaderText = "Nome";
            dataListColumn53.Name = "nm_contribuinte";
            dataListColumn53.ReturnIf.CellValue = null;
            dataListColumn53.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn53.ReturnIf.ExceptionMessage = null;
            dataListColumn53.TargetControl = null;
            dataListColumn53.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn53.Visible = true;
            dataListColumn53.Width = 214;
            dataListColumn54.BooleanImage.FalseImage = null;
            dataListColumn54.BooleanImage.TrueImage = null;
            dataListColumn54.DataKey = false;
            dataListColumn54.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn54.HeaderText = "CPF/CNPJ";
            dataListColumn54.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn54.ReturnIf.CellValue = null;
            dataListColumn54.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn54.ReturnIf.ExceptionMessage = null;
            dataListColumn54.TargetControl = null;
            dataListColumn54.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn54.Visible = true;
            dataListColumn54.Width = 60;
            this.dlExecutor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn52,
            dataListColumn53,
            dataListColumn54});
            this.dlExecutor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlExecutor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlExecutor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlExecutor.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte Executor";
            this.dlExecutor.DataListConfig.DataSourceJSON = null;
            this.dlExecutor.DataListConfig.DataSourceOffline = false;
            this.dlExecutor.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlExecutor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter119.DataType = "int";
            storedProcedureParameter119.Name = "@sq_contribuinte";
            storedProcedureParameter119.Value = null;
            storedProcedureParameter119.ValueByFrmPrincipal = null;
            storedProcedureParameter119.ValueByGlobalVariable = null;
            storedProcedureParameter119.ValueBySourceControl = null;
            storedProcedureParameter120.DataType = "varchar";
            storedProcedureParameter120.Name = "@busca";
            storedProcedureParameter120.Value = null;
            storedProcedureParameter120.ValueByFrmPrincipal = null;
            storedProcedureParameter120.ValueByGlobalVariable = null;
            storedProcedureParameter120.ValueBySourceControl = null;
            storedProcedureParameter121.DataType = "varchar";
            storedProcedureParameter121.Name = "@nu_cnpj";
            storedProcedureParameter121.Value = "11222333000181";
            storedProcedureParameter121.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter121.ValueByGlobalVariable = null;
            storedProcedureParameter121.ValueBySourceControl = null;
            this.dlExecutor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter119,
            storedProcedureParameter120,
            storedProcedureParameter121});
            this.dlExecutor.DataListConfig.StoredProcedure = "pc_Contribuinte";
            this.dlExecutor.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlExecutor.DataListConfig.Viewer = null;
            this.dlExecutor.DataSource = null;
            this.dlExecutor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlExecutor.Location = new System.Drawing.Point(71, 52);
            this.dlExecutor.LockSize = true;
            this.dlExecutor.MaxLength = 10;
            this.dlExecutor.MinLengthSearch = 0;
            this.dlExecutor.Name = "dlExecutor";
            this.dlExecutor.Offline = false;
            this.dlExecutor.ReadOnlyAll = false;
            this.dlExecutor.ReadOnlyValue = false;
            this.dlExecutor.Required = false;
            this.dlExecutor.RequiredText = "";
            this.dlExecutor.SelectedText = "";
            this.dlExecutor.SelectedValue = "";
            this.dlExecutor.Size = new System.Drawing.Size(403, 20);
            this.dlExecutor.TabIndex = 19;
            this.dlExecutor.WidthValue = 72;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(19, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 1218;
            this.label26.Text = "Executor";
            // 
            // txtARTConst
            // 
            this.txtARTConst.Location = new System.Drawing.Point(540, 52);
            this.txtARTConst.MaxLength = 15;
            this.txtARTConst.Name = "txtARTConst";
            this.txtARTConst.Size = new System.Drawing.Size(95, 20);
            this.txtARTConst.TabIndex = 20;
            this.txtARTConst.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(480, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 1216;
            this.label4.Text = "Num. ART";
            // 
            // dlRespConstrucao
            // 
            this.dlRespConstrucao.AutoCompleteSearch = false;
            this.dlRespConstrucao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRespConstrucao.BackColor = System.Drawing.Color.Transparent;
            this.dlRespConstrucao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlRespConstrucao.DataKeys")));
            this.dlRespConstrucao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn55.BooleanImage.FalseImage = null;
            dataListColumn55.BooleanImage.TrueImage = null;
            dataListColumn55.DataKey = false;
            dataListColumn55.DataPropertyName = "sq_contribuinte";
            dataListColumn55.HeaderText = "Código";
            dataListColumn55.Name = "sq_contribuinte";
            dataListColumn55.ReturnIf.CellValue = null;
            dataListColumn55.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn55.ReturnIf.ExceptionMessage = null;
            dataListColumn55.TargetControl = null;
            dataListColumn55.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn55.Visible = true;
            dataListColumn55.Width = 24;
            dataListColumn56.BooleanImage.FalseImage = null;
            dataListColumn56.BooleanImage.TrueImage = null;
            dataListColumn56.DataKey = false;
            dataListColumn56.DataPropertyName = "nm_contribuinte";
            dataListColumn56.HeaderText = "Nome";
            dataListColumn56.Name = "nm_contribuinte";
            dataListColumn56.ReturnIf.CellValue = null;
            dataListColumn56.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn56.ReturnIf.ExceptionMessage = null;
            dataListColumn56.TargetControl = null;
            dataListColumn56.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn56.Visible = true;
            dataListColumn56.Width = 214;
            dataListColumn57.BooleanImage.FalseImage = null;
            dataListColumn57.BooleanImage.TrueImage = null;
            dataListColumn57.DataKey = false;
            dataListColumn57.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn57.HeaderText = "CPF/CNPJ";
            dataListColumn57.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn57.ReturnIf.CellValue = null;
            dataListColumn57.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn57.ReturnIf.ExceptionMessage = null;
            dataListColumn57.TargetControl = null;
            dataListColumn57.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn57.Visible = true;
            dataListColumn57.Width = 60;
            this.dlRespConstrucao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn55,
            dataListColumn56,
            dataListColumn57});
            this.dlRespConstrucao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRespConstrucao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRespConstrucao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlRespConstrucao.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte Responsável";
            this.dlRespConstrucao.DataListConfig.DataSourceJSON = null;
            this.dlRespConstrucao.DataListConfig.DataSourceOffline = false;
            this.dlRespConstrucao.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlRespConstrucao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter122.DataType = "int";
            storedProcedureParameter122.Name = "@sq_contribuinte";
            storedProcedureParameter122.Value = null;
            storedProcedureParameter122.ValueByFrmPrincipal = null;
            storedProcedureParameter122.ValueByGlobalVariable = null;
            storedProcedureParameter122.ValueBySourceControl = null;
            storedProcedureParameter123.DataType = "varchar";
            storedProcedureParameter123.Name = "@busca";
            storedProcedureParameter123.Value = null;
            storedProcedureParameter123.ValueByFrmPrincipal = null;
            storedProcedureParameter123.ValueByGlobalVariable = null;
            storedProcedureParameter123.ValueBySourceControl = null;
            storedProcedureParameter124.DataType = "varchar";
            storedProcedureParameter124.Name = "@nu_cnpj";
            storedProcedureParameter124.Value = "11222333000181";
            storedProcedureParameter124.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter124.ValueByGlobalVariable = null;
            storedProcedureParameter124.ValueBySourceControl = null;
            this.dlRespConstrucao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter122,
            storedProcedureParameter123,
            storedProcedureParameter124});
            this.dlRespConstrucao.DataListConfig.StoredProcedure = "pc_Contribuinte";
            this.dlRespConstrucao.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlRespConstrucao.DataListConfig.Viewer = null;
            this.dlRespConstrucao.DataSource = null;
            this.dlRespConstrucao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlRespConstrucao.Location = new System.Drawing.Point(71, 29);
            this.dlRespConstrucao.LockSize = true;
            this.dlRespConstrucao.MaxLength = 10;
            this.dlRespConstrucao.MinLengthSearch = 0;
            this.dlRespConstrucao.Name = "dlRespConstrucao";
            this.dlRespConstrucao.Offline = false;
            this.dlRespConstrucao.ReadOnlyAll = false;
            this.dlRespConstrucao.ReadOnlyValue = false;
            this.dlRespConstrucao.Required = true;
            this.dlRespConstrucao.RequiredText = "Responsável";
            this.dlRespConstrucao.SelectedText = "";
            this.dlRespConstrucao.SelectedValue = "";
            this.dlRespConstrucao.Size = new System.Drawing.Size(369, 20);
            this.dlRespConstrucao.TabIndex = 17;
            this.dlRespConstrucao.WidthValue = 72;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(-1, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 13);
            this.label24.TabIndex = 1214;
            this.label24.Text = "Responsável";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(637, 118);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(17, 13);
            this.label45.TabIndex = 1210;
            this.label45.Text = "(*)";
            // 
            // txtAreaExistenteConstrucao
            // 
            this.txtAreaExistenteConstrucao.CasasDecimais = 2;
            this.txtAreaExistenteConstrucao.Location = new System.Drawing.Point(540, 115);
            this.txtAreaExistenteConstrucao.MaxLength = 15;
            this.txtAreaExistenteConstrucao.Name = "txtAreaExistenteConstrucao";
            this.txtAreaExistenteConstrucao.PermitirNegativo = false;
            this.txtAreaExistenteConstrucao.Size = new System.Drawing.Size(94, 20);
            this.txtAreaExistenteConstrucao.TabIndex = 36;
            this.txtAreaExistenteConstrucao.Tag = "Área Existente";
            this.txtAreaExistenteConstrucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAreaExistenteConstrucao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtAreaExistenteConstrucao.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(462, 118);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(75, 13);
            this.label44.TabIndex = 1208;
            this.label44.Text = "Área Existente";
            // 
            // txtPavimento
            // 
            this.txtPavimento.HidePromptOnLeave = true;
            this.txtPavimento.Location = new System.Drawing.Point(540, 137);
            this.txtPavimento.Mask = "99999999";
            this.txtPavimento.Name = "txtPavimento";
            this.txtPavimento.PromptChar = ' ';
            this.txtPavimento.Size = new System.Drawing.Size(94, 20);
            this.txtPavimento.TabIndex = 37;
            this.txtPavimento.Tag = "Pavimentos";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.Location = new System.Drawing.Point(637, 140);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 13);
            this.label41.TabIndex = 1206;
            this.label41.Text = "(*)";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(475, 140);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(62, 13);
            this.label43.TabIndex = 1205;
            this.label43.Text = "Pavimentos";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumUnidade
            // 
            this.txtNumUnidade.HidePromptOnLeave = true;
            this.txtNumUnidade.Location = new System.Drawing.Point(540, 159);
            this.txtNumUnidade.Mask = "99999999";
            this.txtNumUnidade.Name = "txtNumUnidade";
            this.txtNumUnidade.PromptChar = ' ';
            this.txtNumUnidade.Size = new System.Drawing.Size(94, 20);
            this.txtNumUnidade.TabIndex = 38;
            this.txtNumUnidade.Tag = "Qtd. Unidades";
            this.txtNumUnidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumUnidade_KeyDown);
            this.txtNumUnidade.Leave += new System.EventHandler(this.txtNumUnidade_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(637, 162);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 13);
            this.label39.TabIndex = 1203;
            this.label39.Text = "(*)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(462, 162);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(75, 13);
            this.label40.TabIndex = 1202;
            this.label40.Text = "Qtd. Unidades";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(287, 80);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 13);
            this.label38.TabIndex = 1201;
            this.label38.Text = "(*)";
            // 
            // cbbTipoVinculo
            // 
            this.cbbTipoVinculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoVinculo.DropDownWidth = 294;
            this.cbbTipoVinculo.FormattingEnabled = true;
            this.cbbTipoVinculo.Items.AddRange(new object[] {
            "",
            "PROPRIETÁRIO (Titular do Imóvel e da Obra)",
            "DONO (Não titular do Imóvel)",
            "CONSTRUTORA (Com registro no CREA)",
            "INCORPORADORA (Abrangidos pela Lei nº 4.591/64)"});
            this.cbbTipoVinculo.Location = new System.Drawing.Point(71, 75);
            this.cbbTipoVinculo.Name = "cbbTipoVinculo";
            this.cbbTipoVinculo.Size = new System.Drawing.Size(213, 21);
            this.cbbTipoVinculo.TabIndex = 21;
            this.cbbTipoVinculo.Tag = "Tipo Vínculo";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(1, 78);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(67, 13);
            this.label37.TabIndex = 1199;
            this.label37.Text = "Tipo Execut.";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(637, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 13);
            this.label32.TabIndex = 1198;
            this.label32.Text = "(*)";
            // 
            // mskDtTerminoObra
            // 
            this.mskDtTerminoObra.BackColor = System.Drawing.Color.Transparent;
            this.mskDtTerminoObra.Error = null;
            this.mskDtTerminoObra.LastDate = null;
            this.mskDtTerminoObra.Location = new System.Drawing.Point(540, 75);
            this.mskDtTerminoObra.LockedDescription = null;
            this.mskDtTerminoObra.Name = "mskDtTerminoObra";
            this.mskDtTerminoObra.NaoValidarExercicio = false;
            this.mskDtTerminoObra.ReadOnly = false;
            this.mskDtTerminoObra.SetDateFromControl = false;
            this.mskDtTerminoObra.Size = new System.Drawing.Size(94, 21);
            this.mskDtTerminoObra.TabIndex = 23;
            this.mskDtTerminoObra.Tag = "Término";
            this.mskDtTerminoObra.ValidaFeriado = false;
            this.mskDtTerminoObra.ValidaMesOuDiaFechado = false;
            this.mskDtTerminoObra.VisibleCalendar = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(492, 78);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 13);
            this.label34.TabIndex = 1197;
            this.label34.Text = "Término";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(447, 78);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 13);
            this.label30.TabIndex = 1195;
            this.label30.Text = "(*)";
            // 
            // mskDtInicioObra
            // 
            this.mskDtInicioObra.BackColor = System.Drawing.Color.Transparent;
            this.mskDtInicioObra.Error = null;
            this.mskDtInicioObra.LastDate = null;
            this.mskDtInicioObra.Location = new System.Drawing.Point(352, 75);
            this.mskDtInicioObra.LockedDescription = null;
            this.mskDtInicioObra.Name = "mskDtInicioObra";
            this.mskDtInicioObra.NaoValidarExercicio = false;
            this.mskDtInicioObra.ReadOnly = false;
            this.mskDtInicioObra.SetDateFromControl = false;
            this.mskDtInicioObra.Size = new System.Drawing.Size(94, 21);
            this.mskDtInicioObra.TabIndex = 22;
            this.mskDtInicioObra.Tag = "Início";
            this.mskDtInicioObra.ValidaFeriado = false;
            this.mskDtInicioObra.ValidaMesOuDiaFechado = false;
            this.mskDtInicioObra.VisibleCalendar = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(315, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(34, 13);
            this.label31.TabIndex = 1194;
            this.label31.Text = "Início";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(357, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 13);
            this.label29.TabIndex = 1192;
            this.label29.Text = "(*)";
            // 
            // txtNomeObra
            // 
            this.txtNomeObra.Location = new System.Drawing.Point(71, 6);
            this.txtNomeObra.MaxLength = 55;
            this.txtNomeObra.Name = "txtNomeObra";
            this.txtNomeObra.Size = new System.Drawing.Size(283, 20);
            this.txtNomeObra.TabIndex = 15;
            this.txtNomeObra.Tag = "Nome Obra";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 1190;
            this.label28.Text = "Nome Obra";
            // 
            // cbbOcupacaoReforma
            // 
            this.cbbOcupacaoReforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOcupacaoReforma.DropDownWidth = 198;
            this.cbbOcupacaoReforma.FormattingEnabled = true;
            this.cbbOcupacaoReforma.Items.AddRange(new object[] {
            "",
            "RESIDENCIAL",
            "COMERCIAL",
            "MISTA (RESIDENCIAL E COMERCIAL)"});
            this.cbbOcupacaoReforma.Location = new System.Drawing.Point(360, 115);
            this.cbbOcupacaoReforma.Name = "cbbOcupacaoReforma";
            this.cbbOcupacaoReforma.Size = new System.Drawing.Size(86, 21);
            this.cbbOcupacaoReforma.TabIndex = 33;
            this.cbbOcupacaoReforma.Tag = "";
            this.cbbOcupacaoReforma.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoConstrucao_SelectedIndexChanged);
            // 
            // cbbTipoReforma
            // 
            this.cbbTipoReforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoReforma.FormattingEnabled = true;
            this.cbbTipoReforma.Items.AddRange(new object[] {
            "",
            "ALVENARIA",
            "MADEIRA",
            "MISTA"});
            this.cbbTipoReforma.Location = new System.Drawing.Point(360, 137);
            this.cbbTipoReforma.Name = "cbbTipoReforma";
            this.cbbTipoReforma.Size = new System.Drawing.Size(86, 21);
            this.cbbTipoReforma.TabIndex = 34;
            this.cbbTipoReforma.Tag = "";
            // 
            // cbbOcupacaoAcrescimo
            // 
            this.cbbOcupacaoAcrescimo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOcupacaoAcrescimo.DropDownWidth = 198;
            this.cbbOcupacaoAcrescimo.FormattingEnabled = true;
            this.cbbOcupacaoAcrescimo.Items.AddRange(new object[] {
            "",
            "RESIDENCIAL",
            "COMERCIAL",
            "MISTA (RESIDENCIAL E COMERCIAL)"});
            this.cbbOcupacaoAcrescimo.Location = new System.Drawing.Point(263, 115);
            this.cbbOcupacaoAcrescimo.Name = "cbbOcupacaoAcrescimo";
            this.cbbOcupacaoAcrescimo.Size = new System.Drawing.Size(86, 21);
            this.cbbOcupacaoAcrescimo.TabIndex = 30;
            this.cbbOcupacaoAcrescimo.Tag = "";
            this.cbbOcupacaoAcrescimo.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoConstrucao_SelectedIndexChanged);
            // 
            // cbbTipoAcrescimo
            // 
            this.cbbTipoAcrescimo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAcrescimo.FormattingEnabled = true;
            this.cbbTipoAcrescimo.Items.AddRange(new object[] {
            "",
            "ALVENARIA",
            "MADEIRA",
            "MISTA"});
            this.cbbTipoAcrescimo.Location = new System.Drawing.Point(263, 137);
            this.cbbTipoAcrescimo.Name = "cbbTipoAcrescimo";
            this.cbbTipoAcrescimo.Size = new System.Drawing.Size(86, 21);
            this.cbbTipoAcrescimo.TabIndex = 31;
            this.cbbTipoAcrescimo.Tag = "";
            // 
            // cbbOcupacaoDemolicao
            // 
            this.cbbOcupacaoDemolicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOcupacaoDemolicao.DropDownWidth = 198;
            this.cbbOcupacaoDemolicao.FormattingEnabled = true;
            this.cbbOcupacaoDemolicao.Items.AddRange(new object[] {
            "",
            "RESIDENCIAL",
            "COMERCIAL",
            "MISTA (RESIDENCIAL E COMERCIAL)"});
            this.cbbOcupacaoDemolicao.Location = new System.Drawing.Point(167, 115);
            this.cbbOcupacaoDemolicao.Name = "cbbOcupacaoDemolicao";
            this.cbbOcupacaoDemolicao.Size = new System.Drawing.Size(86, 21);
            this.cbbOcupacaoDemolicao.TabIndex = 27;
            this.cbbOcupacaoDemolicao.Tag = "";
            this.cbbOcupacaoDemolicao.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoConstrucao_SelectedIndexChanged);
            // 
            // cbbTipoDemolicao
            // 
            this.cbbTipoDemolicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDemolicao.FormattingEnabled = true;
            this.cbbTipoDemolicao.Items.AddRange(new object[] {
            "",
            "ALVENARIA",
            "MADEIRA",
            "MISTA"});
            this.cbbTipoDemolicao.Location = new System.Drawing.Point(167, 137);
            this.cbbTipoDemolicao.Name = "cbbTipoDemolicao";
            this.cbbTipoDemolicao.Size = new System.Drawing.Size(86, 21);
            this.cbbTipoDemolicao.TabIndex = 28;
            this.cbbTipoDemolicao.Tag = "";
            // 
            // cbbOcupacaoConstrucao
            // 
            this.cbbOcupacaoConstrucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOcupacaoConstrucao.DropDownWidth = 198;
            this.cbbOcupacaoConstrucao.FormattingEnabled = true;
            this.cbbOcupacaoConstrucao.Items.AddRange(new object[] {
            "",
            "RESIDENCIAL",
            "COMERCIAL",
            "MISTA (RESIDENCIAL E COMERCIAL)"});
            this.cbbOcupacaoConstrucao.Location = new System.Drawing.Point(71, 115);
            this.cbbOcupacaoConstrucao.Name = "cbbOcupacaoConstrucao";
            this.cbbOcupacaoConstrucao.Size = new System.Drawing.Size(86, 21);
            this.cbbOcupacaoConstrucao.TabIndex = 24;
            this.cbbOcupacaoConstrucao.Tag = "";
            this.cbbOcupacaoConstrucao.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoConstrucao_SelectedIndexChanged);
            // 
            // cbbTipoConstrucao
            // 
            this.cbbTipoConstrucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoConstrucao.FormattingEnabled = true;
            this.cbbTipoConstrucao.Items.AddRange(new object[] {
            "",
            "ALVENARIA",
            "MADEIRA",
            "MISTA"});
            this.cbbTipoConstrucao.Location = new System.Drawing.Point(71, 137);
            this.cbbTipoConstrucao.Name = "cbbTipoConstrucao";
            this.cbbTipoConstrucao.Size = new System.Drawing.Size(86, 21);
            this.cbbTipoConstrucao.TabIndex = 25;
            this.cbbTipoConstrucao.Tag = "";
            // 
            // txtMetroReforma
            // 
            this.txtMetroReforma.CasasDecimais = 2;
            this.txtMetroReforma.Location = new System.Drawing.Point(360, 159);
            this.txtMetroReforma.MaxLength = 15;
            this.txtMetroReforma.Name = "txtMetroReforma";
            this.txtMetroReforma.PermitirNegativo = false;
            this.txtMetroReforma.Size = new System.Drawing.Size(86, 20);
            this.txtMetroReforma.TabIndex = 35;
            this.txtMetroReforma.Tag = "";
            this.txtMetroReforma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetroReforma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtMetroReforma.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // txtMetroAcrescimo
            // 
            this.txtMetroAcrescimo.CasasDecimais = 2;
            this.txtMetroAcrescimo.Location = new System.Drawing.Point(263, 159);
            this.txtMetroAcrescimo.MaxLength = 15;
            this.txtMetroAcrescimo.Name = "txtMetroAcrescimo";
            this.txtMetroAcrescimo.PermitirNegativo = false;
            this.txtMetroAcrescimo.Size = new System.Drawing.Size(86, 20);
            this.txtMetroAcrescimo.TabIndex = 32;
            this.txtMetroAcrescimo.Tag = "";
            this.txtMetroAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetroAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtMetroAcrescimo.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // txtMetroDemolicao
            // 
            this.txtMetroDemolicao.CasasDecimais = 2;
            this.txtMetroDemolicao.Location = new System.Drawing.Point(167, 159);
            this.txtMetroDemolicao.MaxLength = 15;
            this.txtMetroDemolicao.Name = "txtMetroDemolicao";
            this.txtMetroDemolicao.PermitirNegativo = false;
            this.txtMetroDemolicao.Size = new System.Drawing.Size(86, 20);
            this.txtMetroDemolicao.TabIndex = 29;
            this.txtMetroDemolicao.Tag = "";
            this.txtMetroDemolicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetroDemolicao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtMetroDemolicao.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // txtMetroConstrucao
            // 
            this.txtMetroConstrucao.CasasDecimais = 2;
            this.txtMetroConstrucao.Location = new System.Drawing.Point(71, 159);
            this.txtMetroConstrucao.MaxLength = 15;
            this.txtMetroConstrucao.Name = "txtMetroConstrucao";
            this.txtMetroConstrucao.PermitirNegativo = false;
            this.txtMetroConstrucao.Size = new System.Drawing.Size(86, 20);
            this.txtMetroConstrucao.TabIndex = 26;
            this.txtMetroConstrucao.Tag = "";
            this.txtMetroConstrucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetroConstrucao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtMetroConstrucao.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 162);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 1176;
            this.label27.Text = "Quant. M²";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(357, 101);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 13);
            this.label50.TabIndex = 1161;
            this.label50.Text = "Reforma";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(260, 101);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(56, 13);
            this.label49.TabIndex = 1160;
            this.label49.Text = "Acréscimo";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(164, 101);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(57, 13);
            this.label48.TabIndex = 1159;
            this.label48.Text = "Demolição";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(68, 101);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(61, 13);
            this.label47.TabIndex = 1158;
            this.label47.Text = "Construção";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(40, 140);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(28, 13);
            this.label35.TabIndex = 1157;
            this.label35.Text = "Tipo";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 118);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 13);
            this.label22.TabIndex = 1156;
            this.label22.Text = "Ocupação";
            // 
            // tabHabitese
            // 
            this.tabHabitese.Controls.Add(this.txtQuantIrregularidadeHabite);
            this.tabHabitese.Controls.Add(this.label52);
            this.tabHabitese.Controls.Add(this.cbbSituacaoHabitese);
            this.tabHabitese.Controls.Add(this.label53);
            this.tabHabitese.Controls.Add(this.txtARTHabitese);
            this.tabHabitese.Controls.Add(this.label19);
            this.tabHabitese.Controls.Add(this.dlRespHabitese);
            this.tabHabitese.Controls.Add(this.label25);
            this.tabHabitese.Controls.Add(this.label15);
            this.tabHabitese.Controls.Add(this.label13);
            this.tabHabitese.Controls.Add(this.label11);
            this.tabHabitese.Controls.Add(this.txtAreaHabitese);
            this.tabHabitese.Controls.Add(this.label10);
            this.tabHabitese.Controls.Add(this.cbbTipoHabiteSe);
            this.tabHabitese.Controls.Add(this.label36);
            this.tabHabitese.Controls.Add(this.label33);
            this.tabHabitese.Controls.Add(this.txtNumHabitese);
            this.tabHabitese.Location = new System.Drawing.Point(4, 22);
            this.tabHabitese.Name = "tabHabitese";
            this.tabHabitese.Padding = new System.Windows.Forms.Padding(3);
            this.tabHabitese.Size = new System.Drawing.Size(679, 188);
            this.tabHabitese.TabIndex = 7;
            this.tabHabitese.Text = "Habitese";
            this.tabHabitese.UseVisualStyleBackColor = true;
            // 
            // txtQuantIrregularidadeHabite
            // 
            this.txtQuantIrregularidadeHabite.HidePromptOnLeave = true;
            this.txtQuantIrregularidadeHabite.Location = new System.Drawing.Point(469, 93);
            this.txtQuantIrregularidadeHabite.Mask = "99999999";
            this.txtQuantIrregularidadeHabite.Name = "txtQuantIrregularidadeHabite";
            this.txtQuantIrregularidadeHabite.PromptChar = ' ';
            this.txtQuantIrregularidadeHabite.Size = new System.Drawing.Size(168, 20);
            this.txtQuantIrregularidadeHabite.TabIndex = 41;
            this.txtQuantIrregularidadeHabite.Tag = "";
            this.txtQuantIrregularidadeHabite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuantIrregularidadeHabite_KeyDown);
            this.txtQuantIrregularidadeHabite.Leave += new System.EventHandler(this.txtQuantIrregularidadeHabite_Leave);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(354, 96);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(111, 13);
            this.label52.TabIndex = 1223;
            this.label52.Text = "Quant. Irregularidades";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbSituacaoHabitese
            // 
            this.cbbSituacaoHabitese.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSituacaoHabitese.FormattingEnabled = true;
            this.cbbSituacaoHabitese.Items.AddRange(new object[] {
            "",
            "Regular",
            "Irregular"});
            this.cbbSituacaoHabitese.Location = new System.Drawing.Point(469, 67);
            this.cbbSituacaoHabitese.Name = "cbbSituacaoHabitese";
            this.cbbSituacaoHabitese.Size = new System.Drawing.Size(168, 21);
            this.cbbSituacaoHabitese.TabIndex = 39;
            this.cbbSituacaoHabitese.Tag = "";
            this.cbbSituacaoHabitese.SelectedIndexChanged += new System.EventHandler(this.cbbSituacaoHabitese_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(417, 70);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 13);
            this.label53.TabIndex = 1222;
            this.label53.Text = "Situação";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtARTHabitese
            // 
            this.txtARTHabitese.Location = new System.Drawing.Point(71, 120);
            this.txtARTHabitese.MaxLength = 15;
            this.txtARTHabitese.Name = "txtARTHabitese";
            this.txtARTHabitese.Size = new System.Drawing.Size(204, 20);
            this.txtARTHabitese.TabIndex = 42;
            this.txtARTHabitese.Tag = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 1220;
            this.label19.Text = "Num. ART";
            // 
            // dlRespHabitese
            // 
            this.dlRespHabitese.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlRespHabitese.AutoCompleteSearch = false;
            this.dlRespHabitese.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRespHabitese.BackColor = System.Drawing.Color.Transparent;
            this.dlRespHabitese.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlRespHabitese.DataKeys")));
            this.dlRespHabitese.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn58.BooleanImage.FalseImage = null;
            dataListColumn58.BooleanImage.TrueImage = null;
            dataListColumn58.DataKey = false;
            dataListColumn58.DataPropertyName = "sq_contribuinte";
            dataListColumn58.HeaderText = "Código";
            dataListColumn58.Name = "sq_contribuinte";
            dataListColumn58.ReturnIf.CellValue = null;
            dataListColumn58.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn58.ReturnIf.ExceptionMessage = null;
            dataListColumn58.TargetControl = null;
            dataListColumn58.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn58.Visible = true;
            dataListColumn58.Width = 24;
            dataListColumn59.BooleanImage.FalseImage = null;
            dataListColumn59.BooleanImage.TrueImage = null;
            dataListColumn59.DataKey = false;
            dataListColumn59.DataPropertyName = "nm_contribuinte";
            dataListColumn59.HeaderText = "Nome";
            dataListColumn59.Name = "nm_contribuinte";
            dataListColumn59.ReturnIf.CellValue = null;
            dataListColumn59.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn59.ReturnIf.ExceptionMessage = null;
            dataListColumn59.TargetControl = null;
            dataListColumn59.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn59.Visible = true;
            dataListColumn59.Width = 214;
            dataListColumn60.BooleanImage.FalseImage = null;
            dataListColumn60.BooleanImage.TrueImage = null;
            dataListColumn60.DataKey = false;
            dataListColumn60.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn60.HeaderText = "CPF/CNPJ";
            dataListColumn60.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn60.ReturnIf.CellValue = null;
            dataListColumn60.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn60.ReturnIf.ExceptionMessage = null;
            dataListColumn60.TargetControl = null;
            dataListColumn60.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn60.Visible = true;
            dataListColumn60.Width = 60;
            this.dlRespHabitese.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn58,
            dataListColumn59,
            dataListColumn60});
            this.dlRespHabitese.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRespHabitese.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRespHabitese.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlRespHabitese.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlRespHabitese.DataListConfig.DataSourceJSON = null;
            this.dlRespHabitese.DataListConfig.DataSourceOffline = false;
            this.dlRespHabitese.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlRespHabitese.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter125.DataType = "int";
            storedProcedureParameter125.Name = "@sq_contribuinte";
            storedProcedureParameter125.Value = null;
            storedProcedureParameter125.ValueByFrmPrincipal = null;
            storedProcedureParameter125.ValueByGlobalVariable = null;
            storedProcedureParameter125.ValueBySourceControl = null;
            storedProcedureParameter126.DataType = "varchar";
            storedProcedureParameter126.Name = "@busca";
            storedProcedureParameter126.Value = null;
            storedProcedureParameter126.ValueByFrmPrincipal = null;
            storedProcedureParameter126.ValueByGlobalVariable = null;
            storedProcedureParameter126.ValueBySourceControl = null;
            storedProcedureParameter127.DataType = "varchar";
            storedProcedureParameter127.Name = "@nu_cnpj";
            storedProcedureParameter127.Value = "11222333000181";
            storedProcedureParameter127.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter127.ValueByGlobalVariable = null;
            storedProcedureParameter127.ValueBySourceControl = null;
            this.dlRespHabitese.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter125,
            storedProcedureParameter126,
            storedProcedureParameter127});
            this.dlRespHabitese.DataListConfig.StoredProcedure = "pc_Contribuinte";
            this.dlRespHabitese.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlRespHabitese.DataListConfig.Viewer = null;
            this.dlRespHabitese.DataSource = null;
            this.dlRespHabitese.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlRespHabitese.Location = new System.Drawing.Point(71, 40);
            this.dlRespHabitese.LockSize = true;
            this.dlRespHabitese.MaxLength = 10;
            this.dlRespHabitese.MinLengthSearch = 0;
            this.dlRespHabitese.Name = "dlRespHabitese";
            this.dlRespHabitese.Offline = false;
            this.dlRespHabitese.ReadOnlyAll = false;
            this.dlRespHabitese.ReadOnlyValue = false;
            this.dlRespHabitese.Required = false;
            this.dlRespHabitese.RequiredText = "";
            this.dlRespHabitese.SelectedText = "";
            this.dlRespHabitese.SelectedValue = "";
            this.dlRespHabitese.Size = new System.Drawing.Size(566, 20);
            this.dlRespHabitese.TabIndex = 37;
            this.dlRespHabitese.WidthValue = 72;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(-1, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 13);
            this.label25.TabIndex = 1219;
            this.label25.Text = "Responsável";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(278, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 1136;
            this.label15.Text = "(*)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(278, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 1135;
            this.label13.Text = "(*)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(278, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 1134;
            this.label11.Text = "(*)";
            // 
            // txtAreaHabitese
            // 
            this.txtAreaHabitese.CasasDecimais = 2;
            this.txtAreaHabitese.Location = new System.Drawing.Point(71, 93);
            this.txtAreaHabitese.MaxLength = 11;
            this.txtAreaHabitese.Name = "txtAreaHabitese";
            this.txtAreaHabitese.PermitirNegativo = false;
            this.txtAreaHabitese.Size = new System.Drawing.Size(204, 20);
            this.txtAreaHabitese.TabIndex = 40;
            this.txtAreaHabitese.Tag = "Área Total";
            this.txtAreaHabitese.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAreaHabitese.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAreaHabitese_KeyDown);
            this.txtAreaHabitese.Leave += new System.EventHandler(this.txtAreaHabitese_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 1133;
            this.label10.Text = "Área Total";
            // 
            // cbbTipoHabiteSe
            // 
            this.cbbTipoHabiteSe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipoHabiteSe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoHabiteSe.FormattingEnabled = true;
            this.cbbTipoHabiteSe.Items.AddRange(new object[] {
            "",
            "Total",
            "Parcial"});
            this.cbbTipoHabiteSe.Location = new System.Drawing.Point(71, 12);
            this.cbbTipoHabiteSe.Name = "cbbTipoHabiteSe";
            this.cbbTipoHabiteSe.Size = new System.Drawing.Size(204, 21);
            this.cbbTipoHabiteSe.TabIndex = 36;
            this.cbbTipoHabiteSe.Tag = "Tipo Habite-se";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(40, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 1131;
            this.label36.Text = "Tipo";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(1, 70);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(67, 13);
            this.label33.TabIndex = 1129;
            this.label33.Text = "Nº Habite-se";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumHabitese
            // 
            this.txtNumHabitese.Location = new System.Drawing.Point(71, 67);
            this.txtNumHabitese.MaxLength = 15;
            this.txtNumHabitese.Name = "txtNumHabitese";
            this.txtNumHabitese.Size = new System.Drawing.Size(204, 20);
            this.txtNumHabitese.TabIndex = 38;
            this.txtNumHabitese.Tag = "Nº Habite-se";
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(679, 188);
            this.tabObservacao.TabIndex = 9;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(7, 12);
            this.txtObservacao.MaxLength = 8000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(662, 166);
            this.txtObservacao.TabIndex = 39;
            this.txtObservacao.Tag = "";
            // 
            // grbAlvara
            // 
            this.grbAlvara.Controls.Add(this.txtAnoProcesso);
            this.grbAlvara.Controls.Add(this.label46);
            this.grbAlvara.Controls.Add(this.label51);
            this.grbAlvara.Controls.Add(this.txtProcesso);
            this.grbAlvara.Controls.Add(this.dlEconomico);
            this.grbAlvara.Controls.Add(this.dlContribuinte);
            this.grbAlvara.Controls.Add(this.dlTipo);
            this.grbAlvara.Controls.Add(this.txtNumAlvara);
            this.grbAlvara.Controls.Add(this.lblNumAlvara);
            this.grbAlvara.Controls.Add(this.label23);
            this.grbAlvara.Controls.Add(this.txtValor);
            this.grbAlvara.Controls.Add(this.label42);
            this.grbAlvara.Controls.Add(this.label14);
            this.grbAlvara.Controls.Add(this.label1);
            this.grbAlvara.Controls.Add(this.label8);
            this.grbAlvara.Controls.Add(this.mskEmissao);
            this.grbAlvara.Controls.Add(this.label20);
            this.grbAlvara.Controls.Add(this.label9);
            this.grbAlvara.Controls.Add(this.label3);
            this.grbAlvara.Controls.Add(this.label2);
            this.grbAlvara.Controls.Add(this.mskInicio);
            this.grbAlvara.Controls.Add(this.label58);
            this.grbAlvara.Controls.Add(this.mskTermino);
            this.grbAlvara.Controls.Add(this.label62);
            this.grbAlvara.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAlvara.Location = new System.Drawing.Point(3, 3);
            this.grbAlvara.Name = "grbAlvara";
            this.grbAlvara.Size = new System.Drawing.Size(687, 158);
            this.grbAlvara.TabIndex = 1061;
            this.grbAlvara.TabStop = false;
            // 
            // txtAnoProcesso
            // 
            this.txtAnoProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnoProcesso.HidePromptOnLeave = true;
            this.txtAnoProcesso.Location = new System.Drawing.Point(547, 130);
            this.txtAnoProcesso.Mask = "9999";
            this.txtAnoProcesso.Name = "txtAnoProcesso";
            this.txtAnoProcesso.PromptChar = ' ';
            this.txtAnoProcesso.Size = new System.Drawing.Size(94, 20);
            this.txtAnoProcesso.TabIndex = 8;
            this.txtAnoProcesso.Tag = "";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(518, 133);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(26, 13);
            this.label46.TabIndex = 1140;
            this.label46.Text = "Ano";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(21, 133);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 13);
            this.label51.TabIndex = 1139;
            this.label51.Text = "Processo";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcesso
            // 
            this.txtProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcesso.Location = new System.Drawing.Point(75, 130);
            this.txtProcesso.MaxLength = 25;
            this.txtProcesso.Name = "txtProcesso";
            this.txtProcesso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProcesso.Size = new System.Drawing.Size(414, 20);
            this.txtProcesso.TabIndex = 7;
            this.txtProcesso.Tag = "";
            // 
            // dlEconomico
            // 
            this.dlEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlEconomico.AutoCompleteSearch = false;
            this.dlEconomico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEconomico.BackColor = System.Drawing.Color.Transparent;
            this.dlEconomico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEconomico.DataKeys")));
            this.dlEconomico.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn61.BooleanImage.FalseImage = null;
            dataListColumn61.BooleanImage.TrueImage = null;
            dataListColumn61.DataKey = false;
            dataListColumn61.DataPropertyName = "sq_economico";
            dataListColumn61.HeaderText = "Código";
            dataListColumn61.Name = "sq_economico";
            dataListColumn61.ReturnIf.CellValue = null;
            dataListColumn61.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn61.ReturnIf.ExceptionMessage = null;
            dataListColumn61.TargetControl = null;
            dataListColumn61.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn61.Visible = true;
            dataListColumn61.Width = 24;
            dataListColumn62.BooleanImage.FalseImage = null;
            dataListColumn62.BooleanImage.TrueImage = null;
            dataListColumn62.DataKey = false;
            dataListColumn62.DataPropertyName = "nm_ramoAtividade";
            dataListColumn62.HeaderText = "Ramo Atividade";
            dataListColumn62.Name = "nm_ramoAtividade";
            dataListColumn62.ReturnIf.CellValue = null;
            dataListColumn62.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn62.ReturnIf.ExceptionMessage = null;
            dataListColumn62.TargetControl = null;
            dataListColumn62.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn62.Visible = true;
            dataListColumn62.Width = 214;
            dataListColumn63.BooleanImage.FalseImage = null;
            dataListColumn63.BooleanImage.TrueImage = null;
            dataListColumn63.DataKey = true;
            dataListColumn63.DataPropertyName = "tp_regimetributacao";
            dataListColumn63.HeaderText = "";
            dataListColumn63.Name = "tp_regimetributacao";
            dataListColumn63.ReturnIf.CellValue = null;
            dataListColumn63.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn63.ReturnIf.ExceptionMessage = null;
            dataListColumn63.TargetControl = "";
            dataListColumn63.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn63.Visible = false;
            dataListColumn63.Width = 20;
            this.dlEconomico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn61,
            dataListColumn62,
            dataListColumn63});
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEconomico.DataListConfig.DataListFormSettings.Title = "Listagem de Atividades Econômicas";
            this.dlEconomico.DataListConfig.DataSourceJSON = "";
            this.dlEconomico.DataListConfig.DataSourceOffline = false;
            this.dlEconomico.DataListConfig.DisplayMember = "nm_ramoAtividade";
            this.dlEconomico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter128.DataType = "int";
            storedProcedureParameter128.Name = "@sq_economico";
            storedProcedureParameter128.Value = null;
            storedProcedureParameter128.ValueByFrmPrincipal = null;
            storedProcedureParameter128.ValueByGlobalVariable = null;
            storedProcedureParameter128.ValueBySourceControl = null;
            storedProcedureParameter129.DataType = "int";
            storedProcedureParameter129.Name = "@sq_contribuinte";
            storedProcedureParameter129.Value = null;
            storedProcedureParameter129.ValueByFrmPrincipal = null;
            storedProcedureParameter129.ValueByGlobalVariable = null;
            storedProcedureParameter129.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter130.DataType = "int";
            storedProcedureParameter130.Name = "@sq_ramoAtividade";
            storedProcedureParameter130.Value = null;
            storedProcedureParameter130.ValueByFrmPrincipal = null;
            storedProcedureParameter130.ValueByGlobalVariable = null;
            storedProcedureParameter130.ValueBySourceControl = null;
            storedProcedureParameter131.DataType = "varchar";
            storedProcedureParameter131.Name = "@busca";
            storedProcedureParameter131.Value = null;
            storedProcedureParameter131.ValueByFrmPrincipal = null;
            storedProcedureParameter131.ValueByGlobalVariable = null;
            storedProcedureParameter131.ValueBySourceControl = null;
            storedProcedureParameter132.DataType = "varchar";
            storedProcedureParameter132.Name = "@nu_cnpj";
            storedProcedureParameter132.Value = "11222333000181";
            storedProcedureParameter132.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter132.ValueByGlobalVariable = null;
            storedProcedureParameter132.ValueBySourceControl = null;
            storedProcedureParameter133.DataType = "char";
            storedProcedureParameter133.Name = "@tlf";
            storedProcedureParameter133.Value = null;
            storedProcedureParameter133.ValueByFrmPrincipal = null;
            storedProcedureParameter133.ValueByGlobalVariable = null;
            storedProcedureParameter133.ValueBySourceControl = null;
            storedProcedureParameter134.DataType = "char";
            storedProcedureParameter134.Name = "@tff";
            storedProcedureParameter134.Value = null;
            storedProcedureParameter134.ValueByFrmPrincipal = null;
            storedProcedureParameter134.ValueByGlobalVariable = null;
            storedProcedureParameter134.ValueBySourceControl = null;
            this.dlEconomico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter128,
            storedProcedureParameter129,
            storedProcedureParameter130,
            storedProcedureParameter131,
            storedProcedureParameter132,
            storedProcedureParameter133,
            storedProcedureParameter134});
            this.dlEconomico.DataListConfig.StoredProcedure = "pd_Tributos_ObterEconomico";
            this.dlEconomico.DataListConfig.ValueMember = "sq_economico";
            this.dlEconomico.DataListConfig.Viewer = null;
            this.dlEconomico.DataSource = null;
            this.dlEconomico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlEconomico.Location = new System.Drawing.Point(75, 107);
            this.dlEconomico.LockSize = true;
            this.dlEconomico.MaxLength = 10;
            this.dlEconomico.MinLengthSearch = 0;
            this.dlEconomico.Name = "dlEconomico";
            this.dlEconomico.Offline = false;
            this.dlEconomico.ReadOnlyAll = false;
            this.dlEconomico.ReadOnlyValue = false;
            this.dlEconomico.Required = false;
            requiredControl8.ControlName = "dlContribuinte";
            requiredControl8.Text = "Contribuinte";
            this.dlEconomico.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl8});
            this.dlEconomico.RequiredText = "";
            this.dlEconomico.SelectedText = "";
            this.dlEconomico.SelectedValue = "";
            this.dlEconomico.Size = new System.Drawing.Size(566, 20);
            this.dlEconomico.TabIndex = 6;
            this.dlEconomico.WidthValue = 72;
            this.dlEconomico.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEconomico_AfterLoadedValueMember);
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = true;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn67.BooleanImage.FalseImage = null;
            dataListColumn67.BooleanImage.TrueImage = null;
            dataListColumn67.DataKey = false;
            dataListColumn67.DataPropertyName = "sq_contribuinte";
            dataListColumn67.HeaderText = "Código";
            dataListColumn67.Name = "sq_contribuinte";
            dataListColumn67.ReturnIf.CellValue = null;
            dataListColumn67.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn67.ReturnIf.ExceptionMessage = null;
            dataListColumn67.TargetControl = null;
            dataListColumn67.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn67.Visible = true;
            dataListColumn67.Width = 24;
            dataListColumn68.BooleanImage.FalseImage = null;
            dataListColumn68.BooleanImage.TrueImage = null;
            dataListColumn68.DataKey = false;
            dataListColumn68.DataPropertyName = "nm_contribuinte";
            dataListColumn68.HeaderText = "Nome";
            dataListColumn68.Name = "nm_contribuinte";
            dataListColumn68.ReturnIf.CellValue = null;
            dataListColumn68.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn68.ReturnIf.ExceptionMessage = null;
            dataListColumn68.TargetControl = null;
            dataListColumn68.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn68.Visible = true;
            dataListColumn68.Width = 214;
            dataListColumn69.BooleanImage.FalseImage = null;
            dataListColumn69.BooleanImage.TrueImage = null;
            dataListColumn69.DataKey = false;
            dataListColumn69.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn69.HeaderText = "CPF/CNPJ";
            dataListColumn69.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn69.ReturnIf.CellValue = null;
            dataListColumn69.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn69.ReturnIf.ExceptionMessage = null;
            dataListColumn69.TargetControl = null;
            dataListColumn69.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn69.Visible = true;
            dataListColumn69.Width = 60;
            dataListColumn70.BooleanImage.FalseImage = null;
            dataListColumn70.BooleanImage.TrueImage = null;
            dataListColumn70.DataKey = false;
            dataListColumn70.DataPropertyName = "cpfcnpjnome";
            dataListColumn70.HeaderText = "";
            dataListColumn70.Name = "cpfcnpjnome";
            dataListColumn70.ReturnIf.CellValue = null;
            dataListColumn70.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn70.ReturnIf.ExceptionMessage = null;
            dataListColumn70.TargetControl = null;
            dataListColumn70.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn70.Visible = false;
            dataListColumn70.Width = 20;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn67,
            dataListColumn68,
            dataListColumn69,
            dataListColumn70});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = "";
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "cpfcnpjnome";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter135.DataType = "int";
            storedProcedureParameter135.Name = "@sq_contribuinte";
            storedProcedureParameter135.Value = null;
            storedProcedureParameter135.ValueByFrmPrincipal = null;
            storedProcedureParameter135.ValueByGlobalVariable = null;
            storedProcedureParameter135.ValueBySourceControl = null;
            storedProcedureParameter136.DataType = "varchar";
            storedProcedureParameter136.Name = "@busca";
            storedProcedureParameter136.Value = null;
            storedProcedureParameter136.ValueByFrmPrincipal = null;
            storedProcedureParameter136.ValueByGlobalVariable = null;
            storedProcedureParameter136.ValueBySourceControl = null;
            storedProcedureParameter137.DataType = "varchar";
            storedProcedureParameter137.Name = "@nu_cnpj";
            storedProcedureParameter137.Value = "11222333000181";
            storedProcedureParameter137.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter137.ValueByGlobalVariable = null;
            storedProcedureParameter137.ValueBySourceControl = null;
            storedProcedureParameter138.DataType = "varchar";
            storedProcedureParameter138.Name = "@nu_cpfCnpjContribuinte";
            storedProcedureParameter138.Value = null;
            storedProcedureParameter138.ValueByFrmPrincipal = null;
            storedProcedureParameter138.ValueByGlobalVariable = null;
            storedProcedureParameter138.ValueBySourceControl = null;
            storedProcedureParameter139.DataType = "varchar";
            storedProcedureParameter139.Name = "@ds_autoComplete";
            storedProcedureParameter139.Value = null;
            storedProcedureParameter139.ValueByFrmPrincipal = null;
            storedProcedureParameter139.ValueByGlobalVariable = null;
            storedProcedureParameter139.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter135,
            storedProcedureParameter136,
            storedProcedureParameter137,
            storedProcedureParameter138,
            storedProcedureParameter139});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContribuinte.Location = new System.Drawing.Point(75, 83);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(566, 20);
            this.dlContribuinte.TabIndex = 5;
            this.dlContribuinte.WidthValue = 72;
            // 
            // dlTipo
            // 
            this.dlTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTipo.AutoCompleteSearch = false;
            this.dlTipo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipo.BackColor = System.Drawing.Color.Transparent;
            this.dlTipo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipo.DataKeys")));
            this.dlTipo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn71.BooleanImage.FalseImage = null;
            dataListColumn71.BooleanImage.TrueImage = null;
            dataListColumn71.DataKey = false;
            dataListColumn71.DataPropertyName = "sq_tipoalvara";
            dataListColumn71.HeaderText = "Código";
            dataListColumn71.Name = "sq_tipoalvara";
            dataListColumn71.ReturnIf.CellValue = null;
            dataListColumn71.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn71.ReturnIf.ExceptionMessage = null;
            dataListColumn71.TargetControl = null;
            dataListColumn71.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn71.Visible = true;
            dataListColumn71.Width = 20;
            dataListColumn72.BooleanImage.FalseImage = null;
            dataListColumn72.BooleanImage.TrueImage = null;
            dataListColumn72.DataKey = false;
            dataListColumn72.DataPropertyName = "nm_tipoalvara";
            dataListColumn72.HeaderText = "Nome";
            dataListColumn72.Name = "nm_tipoalvara";
            dataListColumn72.ReturnIf.CellValue = null;
            dataListColumn72.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn72.ReturnIf.ExceptionMessage = null;
            dataListColumn72.TargetControl = null;
            dataListColumn72.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn72.Visible = true;
            dataListColumn72.Width = 179;
            dataListColumn73.BooleanImage.FalseImage = null;
            dataListColumn73.BooleanImage.TrueImage = null;
            dataListColumn73.DataKey = true;
            dataListColumn73.DataPropertyName = "ds_formulacalculo";
            dataListColumn73.HeaderText = "";
            dataListColumn73.Name = "ds_formulacalculo";
            dataListColumn73.ReturnIf.CellValue = null;
            dataListColumn73.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn73.ReturnIf.ExceptionMessage = null;
            dataListColumn73.TargetControl = null;
            dataListColumn73.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn73.Visible = false;
            dataListColumn73.Width = 20;
            dataListColumn74.BooleanImage.FalseImage = null;
            dataListColumn74.BooleanImage.TrueImage = null;
            dataListColumn74.DataKey = true;
            dataListColumn74.DataPropertyName = "fl_incidenciaalvara";
            dataListColumn74.HeaderText = "";
            dataListColumn74.Name = "fl_incidenciaalvara";
            dataListColumn74.ReturnIf.CellValue = null;
            dataListColumn74.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn74.ReturnIf.ExceptionMessage = null;
            dataListColumn74.TargetControl = null;
            dataListColumn74.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn74.Visible = false;
            dataListColumn74.Width = 20;
            dataListColumn75.BooleanImage.FalseImage = null;
            dataListColumn75.BooleanImage.TrueImage = null;
            dataListColumn75.DataKey = true;
            dataListColumn75.DataPropertyName = "qt_diasvencimento";
            dataListColumn75.HeaderText = "";
            dataListColumn75.Name = "qt_diasvencimento";
            dataListColumn75.ReturnIf.CellValue = null;
            dataListColumn75.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn75.ReturnIf.ExceptionMessage = null;
            dataListColumn75.TargetControl = null;
            dataListColumn75.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Bidirectional;
            dataListColumn75.Visible = false;
            dataListColumn75.Width = 20;
            this.dlTipo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn71,
            dataListColumn72,
            dataListColumn73,
            dataListColumn74,
            dataListColumn75});
            this.dlTipo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipo.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo Alvará";
            this.dlTipo.DataListConfig.DataSourceJSON = null;
            this.dlTipo.DataListConfig.DataSourceOffline = false;
            this.dlTipo.DataListConfig.DisplayMember = "nm_tipoalvara";
            this.dlTipo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns6")));
            storedProcedureParameter140.DataType = "tinyint";
            storedProcedureParameter140.Name = "@sq_tipoalvara";
            storedProcedureParameter140.Value = null;
            storedProcedureParameter140.ValueByFrmPrincipal = null;
            storedProcedureParameter140.ValueByGlobalVariable = null;
            storedProcedureParameter140.ValueBySourceControl = null;
            storedProcedureParameter141.DataType = "varchar";
            storedProcedureParameter141.Name = "@busca";
            storedProcedureParameter141.Value = null;
            storedProcedureParameter141.ValueByFrmPrincipal = null;
            storedProcedureParameter141.ValueByGlobalVariable = null;
            storedProcedureParameter141.ValueBySourceControl = null;
            storedProcedureParameter142.DataType = "varchar";
            storedProcedureParameter142.Name = "@nu_cnpj";
            storedProcedureParameter142.Value = "11222333000181";
            storedProcedureParameter142.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter142.ValueByGlobalVariable = null;
            storedProcedureParameter142.ValueBySourceControl = null;
            this.dlTipo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter140,
            storedProcedureParameter141,
            storedProcedureParameter142});
            this.dlTipo.DataListConfig.StoredProcedure = "pc_Tipo_alvara";
            this.dlTipo.DataListConfig.ValueMember = "sq_tipoalvara";
            this.dlTipo.DataListConfig.Viewer = null;
            this.dlTipo.DataSource = null;
            this.dlTipo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlTipo.Location = new System.Drawing.Point(75, 59);
            this.dlTipo.LockSize = true;
            this.dlTipo.MaxLength = 10;
            this.dlTipo.MinLengthSearch = 0;
            this.dlTipo.Name = "dlTipo";
            this.dlTipo.Offline = false;
            this.dlTipo.ReadOnlyAll = false;
            this.dlTipo.ReadOnlyValue = false;
            this.dlTipo.Required = true;
            this.dlTipo.RequiredText = "Tipo";
            this.dlTipo.SelectedText = "";
            this.dlTipo.SelectedValue = "";
            this.dlTipo.Size = new System.Drawing.Size(414, 20);
            this.dlTipo.TabIndex = 3;
            this.dlTipo.WidthValue = 72;
            this.dlTipo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipo_AfterLoadedValueMember);
            // 
            // txtNumAlvara
            // 
            this.txtNumAlvara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumAlvara.Location = new System.Drawing.Point(547, 11);
            this.txtNumAlvara.MaxLength = 5;
            this.txtNumAlvara.Name = "txtNumAlvara";
            this.txtNumAlvara.ReadOnly = true;
            this.txtNumAlvara.Size = new System.Drawing.Size(94, 20);
            this.txtNumAlvara.TabIndex = 1135;
            this.txtNumAlvara.Tag = "";
            this.txtNumAlvara.Visible = false;
            // 
            // lblNumAlvara
            // 
            this.lblNumAlvara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumAlvara.AutoSize = true;
            this.lblNumAlvara.Location = new System.Drawing.Point(492, 14);
            this.lblNumAlvara.Name = "lblNumAlvara";
            this.lblNumAlvara.Size = new System.Drawing.Size(52, 13);
            this.lblNumAlvara.TabIndex = 1136;
            this.lblNumAlvara.Text = "Alvará Nº";
            this.lblNumAlvara.Visible = false;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(644, 63);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 1129;
            this.label23.Text = "(*)";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(547, 59);
            this.txtValor.MaxLength = 15;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(94, 20);
            this.txtValor.TabIndex = 4;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(513, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 13);
            this.label42.TabIndex = 1128;
            this.label42.Tag = "Valor";
            this.label42.Text = "Valor";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 1099;
            this.label14.Text = "Econômico";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1096;
            this.label1.Text = "Contribuinte";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(172, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1082;
            this.label8.Text = "(*)";
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Enabled = false;
            this.mskEmissao.Error = null;
            this.mskEmissao.LastDate = null;
            this.mskEmissao.Location = new System.Drawing.Point(75, 11);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.SetDateFromControl = false;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 0;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = true;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 1081;
            this.label20.Text = "Emissão";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 1076;
            this.label9.Text = "Tipo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(172, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1072;
            this.label3.Text = "(*)";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(644, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1071;
            this.label2.Text = "(*)";
            // 
            // mskInicio
            // 
            this.mskInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskInicio.Error = null;
            this.mskInicio.LastDate = null;
            this.mskInicio.Location = new System.Drawing.Point(75, 35);
            this.mskInicio.LockedDescription = null;
            this.mskInicio.Name = "mskInicio";
            this.mskInicio.NaoValidarExercicio = false;
            this.mskInicio.ReadOnly = false;
            this.mskInicio.SetDateFromControl = false;
            this.mskInicio.Size = new System.Drawing.Size(94, 21);
            this.mskInicio.TabIndex = 1;
            this.mskInicio.Tag = "Início";
            this.mskInicio.ValidaFeriado = false;
            this.mskInicio.ValidaMesOuDiaFechado = true;
            this.mskInicio.VisibleCalendar = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(38, 38);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(34, 13);
            this.label58.TabIndex = 1070;
            this.label58.Text = "Início";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTermino
            // 
            this.mskTermino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTermino.BackColor = System.Drawing.Color.Transparent;
            this.mskTermino.Error = null;
            this.mskTermino.LastDate = null;
            this.mskTermino.Location = new System.Drawing.Point(547, 35);
            this.mskTermino.LockedDescription = null;
            this.mskTermino.Name = "mskTermino";
            this.mskTermino.NaoValidarExercicio = false;
            this.mskTermino.ReadOnly = false;
            this.mskTermino.SetDateFromControl = false;
            this.mskTermino.Size = new System.Drawing.Size(94, 21);
            this.mskTermino.TabIndex = 2;
            this.mskTermino.Tag = "Término";
            this.mskTermino.ValidaFeriado = false;
            this.mskTermino.ValidaMesOuDiaFechado = false;
            this.mskTermino.VisibleCalendar = true;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(499, 38);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 13);
            this.label62.TabIndex = 1069;
            this.label62.Text = "Término";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(551, 362);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(693, 378);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.nu_alvara,
            this.dt_ano,
            this.nu_cpfCnpjContribuinte,
            this.nm_contribuinte,
            this.dt_iniciovalidade,
            this.dt_terminovalidade,
            this.dt_emissao,
            this.nu_publico,
            this.ds_formulaCalculo,
            this.nm_ramoAtividade,
            this.sq_economico,
            this.sq_alvara,
            this.imgSituacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(687, 329);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellContentClick);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_alvara
            // 
            this.nu_alvara.DataPropertyName = "nu_alvara";
            this.nu_alvara.FillWeight = 55.23713F;
            this.nu_alvara.HeaderText = "Número";
            this.nu_alvara.Name = "nu_alvara";
            this.nu_alvara.ReadOnly = true;
            // 
            // dt_ano
            // 
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.FillWeight = 53.90862F;
            this.dt_ano.HeaderText = "Exercício";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.ReadOnly = true;
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.FillWeight = 77.84106F;
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 210.903F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // dt_iniciovalidade
            // 
            this.dt_iniciovalidade.DataPropertyName = "dt_iniciovalidade";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_iniciovalidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_iniciovalidade.FillWeight = 64.24177F;
            this.dt_iniciovalidade.HeaderText = "Início";
            this.dt_iniciovalidade.Name = "dt_iniciovalidade";
            this.dt_iniciovalidade.ReadOnly = true;
            // 
            // dt_terminovalidade
            // 
            this.dt_terminovalidade.DataPropertyName = "dt_terminovalidade";
            dataGridViewCellStyle6.Format = "d";
            this.dt_terminovalidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_terminovalidade.FillWeight = 68.86835F;
            this.dt_terminovalidade.HeaderText = "Término";
            this.dt_terminovalidade.Name = "dt_terminovalidade";
            this.dt_terminovalidade.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "dt_retorno";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            this.dt_emissao.Visible = false;
            // 
            // nu_publico
            // 
            this.nu_publico.DataPropertyName = "nu_publico";
            this.nu_publico.HeaderText = "nu_publico";
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.Visible = false;
            // 
            // ds_formulaCalculo
            // 
            this.ds_formulaCalculo.DataPropertyName = "ds_formulaCalculo";
            this.ds_formulaCalculo.HeaderText = "ds_formulaCalculo";
            this.ds_formulaCalculo.Name = "ds_formulaCalculo";
            this.ds_formulaCalculo.ReadOnly = true;
            this.ds_formulaCalculo.Visible = false;
            // 
            // nm_ramoAtividade
            // 
            this.nm_ramoAtividade.DataPropertyName = "nm_ramoAtividade";
            this.nm_ramoAtividade.HeaderText = "nm_ramoAtividade";
            this.nm_ramoAtividade.Name = "nm_ramoAtividade";
            this.nm_ramoAtividade.ReadOnly = true;
            this.nm_ramoAtividade.Visible = false;
            // 
            // sq_economico
            // 
            this.sq_economico.DataPropertyName = "sq_economico";
            this.sq_economico.HeaderText = "sq_economico";
            this.sq_economico.Name = "sq_economico";
            this.sq_economico.ReadOnly = true;
            this.sq_economico.Visible = false;
            // 
            // sq_alvara
            // 
            this.sq_alvara.HeaderText = "sq_alvara";
            this.sq_alvara.Name = "sq_alvara";
            this.sq_alvara.ReadOnly = true;
            this.sq_alvara.Visible = false;
            // 
            // imgSituacao
            // 
            this.imgSituacao.DataPropertyName = "imgSituacao";
            this.imgSituacao.FillWeight = 30F;
            this.imgSituacao.HeaderText = "Sit.";
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.ReadOnly = true;
            this.imgSituacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imgSituacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.imgSituacao.ToolTipText = "Situação";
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
            this.panel1.Size = new System.Drawing.Size(687, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(84, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(533, 7);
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
            this.btnBuscar.Image = Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(454, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(200, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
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
            this.btnEmpenhoCopia.Image = Contabilis.Properties.Resources.icoCopy;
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
            // contextMenuStripStatus
            // 
            this.contextMenuStripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCancelar,
            this.toolStripMenuItemClonar,
            this.ToolStripMenuItemImprimirDAM});
            this.contextMenuStripStatus.Name = "contextMenuStrip";
            this.contextMenuStripStatus.Size = new System.Drawing.Size(151, 70);
            // 
            // toolStripMenuItemCancelar
            // 
            this.toolStripMenuItemCancelar.Name = "toolStripMenuItemCancelar";
            this.toolStripMenuItemCancelar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemCancelar.Text = "Cancelar";
            this.toolStripMenuItemCancelar.Click += new System.EventHandler(this.toolStripMenuItemCancelar_Click);
            // 
            // toolStripMenuItemClonar
            // 
            this.toolStripMenuItemClonar.Name = "toolStripMenuItemClonar";
            this.toolStripMenuItemClonar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemClonar.Text = "Clonar";
            this.toolStripMenuItemClonar.Click += new System.EventHandler(this.toolStripMenuItemClonar_Click);
            // 
            // ToolStripMenuItemImprimirDAM
            // 
            this.ToolStripMenuItemImprimirDAM.Name = "ToolStripMenuItemImprimirDAM";
            this.ToolStripMenuItemImprimirDAM.Size = new System.Drawing.Size(150, 22);
            this.ToolStripMenuItemImprimirDAM.Text = "Imprimir DAM";
            this.ToolStripMenuItemImprimirDAM.Click += new System.EventHandler(this.ToolStripMenuItemImprimirDAM_Click);
            // 
            // taskManagerAlvara
            // 
            this.taskManagerAlvara.ShowProgressBox = false;
            this.taskManagerAlvara.Tittle = null;
            // 
            // frmCadAlvara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(701, 486);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAlvara";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Alvará";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadAlvara_Shown);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabAlvara.ResumeLayout(false);
            this.tabVeiculo.ResumeLayout(false);
            this.tabVeiculo.PerformLayout();
            this.tabImovel.ResumeLayout(false);
            this.tabImovel.PerformLayout();
            this.tabConstrucao.ResumeLayout(false);
            this.tabConstrucao.PerformLayout();
            this.tabHabitese.ResumeLayout(false);
            this.tabHabitese.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.grbAlvara.ResumeLayout(false);
            this.grbAlvara.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.contextMenuStripStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
