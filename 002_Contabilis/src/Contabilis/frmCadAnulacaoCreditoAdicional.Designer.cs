namespace Contabilis
{
    partial class frmCadAnulacaoCreditoAdicional
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contabilis.frmCadAnulacaoCreditoAdicional));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl4 = new _ixvivex.Tauro.Components.RequiredControl();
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
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.mskDataPubLei = new _ixvivex.Tauro.Components.MaskDate();
            this.label10 = new System.Windows.Forms.Label();
            this.lblLei = new System.Windows.Forms.Label();
            this.mskLei = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDataCredito = new _ixvivex.Tauro.Components.MaskDate();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grDotacao = new System.Windows.Forms.GroupBox();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.mskSaldoDotacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblPrograma = new System.Windows.Forms.Label();
            this.lblSubFuncao = new System.Windows.Forms.Label();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.lblFuncao = new System.Windows.Forms.Label();
            this.mskPrograma = new System.Windows.Forms.MaskedTextBox();
            this.mskSubFuncao = new System.Windows.Forms.MaskedTextBox();
            this.mskUnidOrc = new System.Windows.Forms.MaskedTextBox();
            this.mskOrgao = new System.Windows.Forms.MaskedTextBox();
            this.mskFuncao = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gvSuplementacao = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_subFuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_alteracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskTotalAdicao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mskCredito = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskDataAnulacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gbCreditoAdicional = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDecreto = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mskCreditoReferente = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_creditoRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grDotacao.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSuplementacao)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.gbCreditoAdicional.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(783, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(569, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Anulação Crédito Adicional";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataPubLei
            // 
            this.mskDataPubLei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataPubLei.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPubLei.Location = new System.Drawing.Point(438, 42);
            this.mskDataPubLei.LockedDescription = null;
            this.mskDataPubLei.Name = "mskDataPubLei";
            this.mskDataPubLei.NaoValidarExercicio = false;
            this.mskDataPubLei.ReadOnly = true;
            this.mskDataPubLei.Size = new System.Drawing.Size(94, 21);
            this.mskDataPubLei.TabIndex = 4;
            this.mskDataPubLei.TabStop = false;
            this.mskDataPubLei.Tag = "Publicação Lei";
            this.mskDataPubLei.ValidaFeriado = true;
            this.mskDataPubLei.ValidaMesOuDiaFechado = false;
            this.mskDataPubLei.VisibleCalendar = false;
            this.mskDataPubLei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(390, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 78;
            this.label10.Text = "Pub. Lei";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLei
            // 
            this.lblLei.AutoSize = true;
            this.lblLei.Location = new System.Drawing.Point(130, 45);
            this.lblLei.Name = "lblLei";
            this.lblLei.Size = new System.Drawing.Size(86, 13);
            this.lblLei.TabIndex = 160;
            this.lblLei.Tag = "*";
            this.lblLei.Text = "Listagem Padrão";
            // 
            // mskLei
            // 
            this.mskLei.HidePromptOnLeave = true;
            this.mskLei.Location = new System.Drawing.Point(74, 41);
            this.mskLei.Mask = "999999";
            this.mskLei.Name = "mskLei";
            this.mskLei.PromptChar = ' ';
            this.mskLei.ReadOnly = true;
            this.mskLei.Size = new System.Drawing.Size(51, 20);
            this.mskLei.TabIndex = 3;
            this.mskLei.TabStop = false;
            this.mskLei.Tag = "";
            this.mskLei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(534, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "N° Lei";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataCredito
            // 
            this.mskDataCredito.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCredito.Location = new System.Drawing.Point(264, 15);
            this.mskDataCredito.LockedDescription = null;
            this.mskDataCredito.Name = "mskDataCredito";
            this.mskDataCredito.NaoValidarExercicio = false;
            this.mskDataCredito.ReadOnly = true;
            this.mskDataCredito.Size = new System.Drawing.Size(94, 21);
            this.mskDataCredito.TabIndex = 1;
            this.mskDataCredito.TabStop = false;
            this.mskDataCredito.Tag = "";
            this.mskDataCredito.ValidaFeriado = true;
            this.mskDataCredito.ValidaMesOuDiaFechado = false;
            this.mskDataCredito.VisibleCalendar = false;
            this.mskDataCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator3,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator4});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(783, 25);
            this.toolStrip.TabIndex = 4;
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 458);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(783, 24);
            this.statusStrip.TabIndex = 5;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(701, 19);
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
            this.paginas.Size = new System.Drawing.Size(783, 403);
            this.paginas.TabIndex = 6;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.panel2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(775, 374);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 129);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(769, 242);
            this.paginasItem.TabIndex = 2;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.splitContainer1);
            this.tabItens.ImageIndex = 3;
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(761, 216);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Alteração Orçamentária";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grDotacao);
            this.splitContainer1.Panel1MinSize = 442;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.panel7);
            this.splitContainer1.Size = new System.Drawing.Size(761, 216);
            this.splitContainer1.SplitterDistance = 443;
            this.splitContainer1.TabIndex = 7;
            // 
            // grDotacao
            // 
            this.grDotacao.Controls.Add(this.dlFonte);
            this.grDotacao.Controls.Add(this.dlElemento);
            this.grDotacao.Controls.Add(this.dlAcao);
            this.grDotacao.Controls.Add(this.mskSaldoDotacao);
            this.grDotacao.Controls.Add(this.mskValor);
            this.grDotacao.Controls.Add(this.label28);
            this.grDotacao.Controls.Add(this.label26);
            this.grDotacao.Controls.Add(this.label29);
            this.grDotacao.Controls.Add(this.label32);
            this.grDotacao.Controls.Add(this.label33);
            this.grDotacao.Controls.Add(this.lblPrograma);
            this.grDotacao.Controls.Add(this.lblSubFuncao);
            this.grDotacao.Controls.Add(this.lblUnidOrc);
            this.grDotacao.Controls.Add(this.lblOrgao);
            this.grDotacao.Controls.Add(this.lblFuncao);
            this.grDotacao.Controls.Add(this.mskPrograma);
            this.grDotacao.Controls.Add(this.mskSubFuncao);
            this.grDotacao.Controls.Add(this.mskUnidOrc);
            this.grDotacao.Controls.Add(this.mskOrgao);
            this.grDotacao.Controls.Add(this.mskFuncao);
            this.grDotacao.Controls.Add(this.label19);
            this.grDotacao.Controls.Add(this.label22);
            this.grDotacao.Controls.Add(this.label17);
            this.grDotacao.Controls.Add(this.label18);
            this.grDotacao.Controls.Add(this.label3);
            this.grDotacao.Controls.Add(this.label11);
            this.grDotacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDotacao.Location = new System.Drawing.Point(0, 0);
            this.grDotacao.Name = "grDotacao";
            this.grDotacao.Size = new System.Drawing.Size(443, 216);
            this.grDotacao.TabIndex = 0;
            this.grDotacao.TabStop = false;
            this.grDotacao.Text = "Dotação";
            // 
            // dlFonte
            // 
            this.dlFonte.AutoCompleteSearch = false;
            this.dlFonte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.nuEsquerdaZero;
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            this.dlFonte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFonte.DataKeys")));
            this.dlFonte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_fonterecurso";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_fonterecurso";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_fonterecurso";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_fonterecurso";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            this.dlFonte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlFonte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonte.DataListConfig.DataSourceJSON = "";
            this.dlFonte.DataListConfig.DataSourceOffline = false;
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_credito";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = "sqCredito";
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_restosApagar";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "11111111000111";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2017";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_acao";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = "dlAcao";
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@sg_uf";
            storedProcedureParameter7.Value = "SE";
            storedProcedureParameter7.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_ItemDespesa";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = "dlElemento";
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_fonterecurso";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@fontesRecurso";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlFonte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteNoOrcamento";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonte.DataListConfig.Viewer = null;
            this.dlFonte.DataSource = null;
            this.dlFonte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlFonte.Location = new System.Drawing.Point(62, 168);
            this.dlFonte.LockSize = true;
            this.dlFonte.MaxLength = 7;
            this.dlFonte.MinLengthSearch = 7;
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Offline = false;
            this.dlFonte.ReadOnlyAll = false;
            this.dlFonte.ReadOnlyValue = false;
            this.dlFonte.Required = true;
            requiredControl1.ControlName = "dlElemento";
            requiredControl1.Text = "Elemento";
            this.dlFonte.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlFonte.RequiredText = "Fonte";
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.Size = new System.Drawing.Size(365, 20);
            this.dlFonte.TabIndex = 155;
            this.dlFonte.WidthValue = 56;
            this.dlFonte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonte_AfterLoadedValueMember);
            // 
            // dlElemento
            // 
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.nuEsquerdaZero;
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            this.dlElemento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlElemento.DataKeys")));
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_itemdespesa";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_itemdespesa";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_itemdespesa";
            dataListColumn4.HeaderText = "Descrição";
            dataListColumn4.Name = "nm_itemdespesa";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 70;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "fl_recebelanc";
            dataListColumn5.HeaderText = "Lanç.";
            dataListColumn5.Name = "fl_recebelanc";
            dataListColumn5.ReturnIf.CellValue = "S";
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Igual;
            dataListColumn5.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 10;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Despesa";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlElemento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@sq_credito";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = "sqCredito";
            storedProcedureParameter11.ValueBySourceControl = "";
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@fl_solicitacaoDespesa";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_empenhoSemSd";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "bit";
            storedProcedureParameter14.Name = "@fl_trabalhaSD";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@busca";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_cnpj";
            storedProcedureParameter16.Value = "22222222000122";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_ano";
            storedProcedureParameter17.Value = "2017";
            storedProcedureParameter17.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@cd_acao";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = "dlAcao";
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@cd_itemdespesa";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsDespesaNoOrcamento";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlElemento.Location = new System.Drawing.Point(62, 146);
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 8;
            this.dlElemento.MinLengthSearch = 8;
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = true;
            requiredControl2.ControlName = "dlAcao";
            requiredControl2.Text = "Ação";
            this.dlElemento.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlElemento.RequiredText = "Elemento";
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.Size = new System.Drawing.Size(366, 20);
            this.dlElemento.TabIndex = 154;
            this.dlElemento.WidthValue = 56;
            this.dlElemento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlElemento_AfterLoadedValueMember);
            // 
            // dlAcao
            // 
            this.dlAcao.AutoCompleteSearch = false;
            this.dlAcao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.nuEsquerdaZero;
            this.dlAcao.BackColor = System.Drawing.Color.Transparent;
            this.dlAcao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAcao.DataKeys")));
            this.dlAcao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_acao";
            dataListColumn6.HeaderText = "Ação";
            dataListColumn6.Name = "cd_acao";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 64;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_acao";
            dataListColumn7.HeaderText = "Descrição";
            dataListColumn7.Name = "nm_acao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 324;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "cd_orgao";
            dataListColumn8.HeaderText = "Órgão";
            dataListColumn8.Name = "cd_orgao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskOrgao";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 71;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn9.HeaderText = "Unidade";
            dataListColumn9.Name = "cd_unidorcamentaria";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskUnidOrc";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 77;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "cd_funcao";
            dataListColumn10.HeaderText = "Função";
            dataListColumn10.Name = "cd_funcao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskFuncao";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 71;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "cd_subfuncao";
            dataListColumn11.HeaderText = "SubFunção";
            dataListColumn11.Name = "cd_subfuncao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "mskSubFuncao";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 94;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "cd_programa";
            dataListColumn12.HeaderText = "Programa";
            dataListColumn12.Name = "cd_programa";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "mskPrograma";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 77;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_orgao";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "nm_orgao";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "lblOrgao";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "nm_unidorcamentaria";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "lblUnidOrc";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_funcao";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "nm_funcao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "lblFuncao";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nm_subfuncao";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "nm_subfuncao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "lblSubFuncao";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nm_programa";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "nm_programa";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "lblPrograma";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            this.dlAcao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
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
            this.dlAcao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAcao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(612, 413);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Listagem Ação";
            this.dlAcao.DataListConfig.DataSourceJSON = "";
            this.dlAcao.DataListConfig.DataSourceOffline = false;
            this.dlAcao.DataListConfig.DisplayMember = "nm_acao";
            this.dlAcao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter20.DataType = "int";
            storedProcedureParameter20.Name = "@sq_credito";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = "sqCredito";
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "bit";
            storedProcedureParameter21.Name = "@telaEmpenho";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "bit";
            storedProcedureParameter22.Name = "@fl_semSuperior";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@busca";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@nu_cnpj";
            storedProcedureParameter24.Value = "33333333000133";
            storedProcedureParameter24.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@dt_ano";
            storedProcedureParameter25.Value = "2017";
            storedProcedureParameter25.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@cd_acao";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@cd_acaoDsp";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@cd_orgao";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@dt_movimento";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@cd_unidOrcamentaria";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            storedProcedureParameter31.DataType = "varchar";
            storedProcedureParameter31.Name = "@listaOrgao";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "varchar";
            storedProcedureParameter32.Name = "@listaUnidOrcamentaria";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@orgaos";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@unidOrcs";
            storedProcedureParameter34.Value = null;
            storedProcedureParameter34.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@cd_acaoSuperior";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            this.dlAcao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30,
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34,
            storedProcedureParameter35});
            this.dlAcao.DataListConfig.StoredProcedure = "pd_ConsAcaoNoOrcamento";
            this.dlAcao.DataListConfig.ValueMember = "cd_acao";
            this.dlAcao.DataListConfig.Viewer = null;
            this.dlAcao.DataSource = null;
            this.dlAcao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlAcao.Location = new System.Drawing.Point(62, 13);
            this.dlAcao.LockSize = true;
            this.dlAcao.MaxLength = 4;
            this.dlAcao.MinLengthSearch = 4;
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.Offline = false;
            this.dlAcao.ReadOnlyAll = false;
            this.dlAcao.ReadOnlyValue = false;
            this.dlAcao.Required = true;
            requiredControl3.ControlName = "mskCreditoReferente";
            requiredControl3.Text = "Crédito Adicional";
            requiredControl4.ControlName = "mskDataAnulacao";
            requiredControl4.Text = "Data da Regularização";
            this.dlAcao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl3,
            requiredControl4});
            this.dlAcao.RequiredText = "Ação";
            this.dlAcao.SelectedText = "";
            this.dlAcao.SelectedValue = "";
            this.dlAcao.Size = new System.Drawing.Size(366, 20);
            this.dlAcao.TabIndex = 1;
            this.dlAcao.WidthValue = 56;
            this.dlAcao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAcao_AfterLoadedValueMember);
            // 
            // mskSaldoDotacao
            // 
            this.mskSaldoDotacao.BackColor = System.Drawing.Color.White;
            this.mskSaldoDotacao.CasasDecimais = 2;
            this.mskSaldoDotacao.ForeColor = System.Drawing.Color.DarkRed;
            this.mskSaldoDotacao.Location = new System.Drawing.Point(323, 190);
            this.mskSaldoDotacao.MaxLength = 18;
            this.mskSaldoDotacao.Name = "mskSaldoDotacao";
            this.mskSaldoDotacao.PermitirNegativo = false;
            this.mskSaldoDotacao.ReadOnly = true;
            this.mskSaldoDotacao.Size = new System.Drawing.Size(105, 20);
            this.mskSaldoDotacao.TabIndex = 55;
            this.mskSaldoDotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValor
            // 
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(62, 190);
            this.mskValor.MaxLength = 18;
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = false;
            this.mskValor.Size = new System.Drawing.Size(95, 20);
            this.mskValor.TabIndex = 4;
            this.mskValor.Tag = "Valor Dotação";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(159, 193);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 13);
            this.label28.TabIndex = 153;
            this.label28.Text = "(*)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(242, 193);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 13);
            this.label26.TabIndex = 152;
            this.label26.Text = "Saldo Dotação";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(31, 193);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 152;
            this.label29.Text = "Valor";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(28, 171);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 141;
            this.label32.Text = "Fonte";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 148);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 13);
            this.label33.TabIndex = 142;
            this.label33.Text = "Elemento";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrograma
            // 
            this.lblPrograma.AutoSize = true;
            this.lblPrograma.Location = new System.Drawing.Point(124, 127);
            this.lblPrograma.Name = "lblPrograma";
            this.lblPrograma.Size = new System.Drawing.Size(86, 13);
            this.lblPrograma.TabIndex = 134;
            this.lblPrograma.Tag = "*";
            this.lblPrograma.Text = "Listagem Padrão";
            // 
            // lblSubFuncao
            // 
            this.lblSubFuncao.AutoSize = true;
            this.lblSubFuncao.Location = new System.Drawing.Point(124, 105);
            this.lblSubFuncao.Name = "lblSubFuncao";
            this.lblSubFuncao.Size = new System.Drawing.Size(86, 13);
            this.lblSubFuncao.TabIndex = 133;
            this.lblSubFuncao.Tag = "*";
            this.lblSubFuncao.Text = "Listagem Padrão";
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.AutoSize = true;
            this.lblUnidOrc.Location = new System.Drawing.Point(125, 61);
            this.lblUnidOrc.Name = "lblUnidOrc";
            this.lblUnidOrc.Size = new System.Drawing.Size(86, 13);
            this.lblUnidOrc.TabIndex = 137;
            this.lblUnidOrc.Tag = "*";
            this.lblUnidOrc.Text = "Listagem Padrão";
            // 
            // lblOrgao
            // 
            this.lblOrgao.AutoSize = true;
            this.lblOrgao.Location = new System.Drawing.Point(125, 40);
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Size = new System.Drawing.Size(86, 13);
            this.lblOrgao.TabIndex = 136;
            this.lblOrgao.Tag = "*";
            this.lblOrgao.Text = "Listagem Padrão";
            // 
            // lblFuncao
            // 
            this.lblFuncao.AutoSize = true;
            this.lblFuncao.Location = new System.Drawing.Point(125, 83);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(86, 13);
            this.lblFuncao.TabIndex = 135;
            this.lblFuncao.Tag = "*";
            this.lblFuncao.Text = "Listagem Padrão";
            // 
            // mskPrograma
            // 
            this.mskPrograma.HidePromptOnLeave = true;
            this.mskPrograma.Location = new System.Drawing.Point(62, 124);
            this.mskPrograma.Mask = "9999";
            this.mskPrograma.Name = "mskPrograma";
            this.mskPrograma.PromptChar = ' ';
            this.mskPrograma.ReadOnly = true;
            this.mskPrograma.Size = new System.Drawing.Size(56, 20);
            this.mskPrograma.TabIndex = 126;
            // 
            // mskSubFuncao
            // 
            this.mskSubFuncao.HidePromptOnLeave = true;
            this.mskSubFuncao.Location = new System.Drawing.Point(62, 102);
            this.mskSubFuncao.Mask = "999";
            this.mskSubFuncao.Name = "mskSubFuncao";
            this.mskSubFuncao.PromptChar = ' ';
            this.mskSubFuncao.ReadOnly = true;
            this.mskSubFuncao.Size = new System.Drawing.Size(56, 20);
            this.mskSubFuncao.TabIndex = 125;
            // 
            // mskUnidOrc
            // 
            this.mskUnidOrc.HidePromptOnLeave = true;
            this.mskUnidOrc.Location = new System.Drawing.Point(62, 58);
            this.mskUnidOrc.Mask = "999999";
            this.mskUnidOrc.Name = "mskUnidOrc";
            this.mskUnidOrc.PromptChar = ' ';
            this.mskUnidOrc.ReadOnly = true;
            this.mskUnidOrc.Size = new System.Drawing.Size(56, 20);
            this.mskUnidOrc.TabIndex = 122;
            // 
            // mskOrgao
            // 
            this.mskOrgao.HidePromptOnLeave = true;
            this.mskOrgao.Location = new System.Drawing.Point(62, 36);
            this.mskOrgao.Mask = "99999";
            this.mskOrgao.Name = "mskOrgao";
            this.mskOrgao.PromptChar = ' ';
            this.mskOrgao.ReadOnly = true;
            this.mskOrgao.Size = new System.Drawing.Size(56, 20);
            this.mskOrgao.TabIndex = 123;
            // 
            // mskFuncao
            // 
            this.mskFuncao.HidePromptOnLeave = true;
            this.mskFuncao.Location = new System.Drawing.Point(62, 80);
            this.mskFuncao.Mask = "99";
            this.mskFuncao.Name = "mskFuncao";
            this.mskFuncao.PromptChar = ' ';
            this.mskFuncao.ReadOnly = true;
            this.mskFuncao.Size = new System.Drawing.Size(56, 20);
            this.mskFuncao.TabIndex = 124;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "Programa";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 13);
            this.label22.TabIndex = 132;
            this.label22.Text = "Unid. Orç.";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 130;
            this.label17.Text = "SubFunção";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(26, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 13);
            this.label18.TabIndex = 128;
            this.label18.Text = "Órgão";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 129;
            this.label3.Text = "Função";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 127;
            this.label11.Text = "Ação";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gvSuplementacao);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(314, 189);
            this.groupBox3.TabIndex = 70;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Adições";
            // 
            // gvSuplementacao
            // 
            this.gvSuplementacao.AllowUserToAddRows = false;
            this.gvSuplementacao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvSuplementacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvSuplementacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvSuplementacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvSuplementacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dotacao,
            this.cd_acao,
            this.nm_acao,
            this.cd_orgao,
            this.nm_orgao,
            this.cd_unidOrcamentaria,
            this.nm_unidOrcamentaria,
            this.cd_funcao,
            this.nm_funcao,
            this.cd_subFuncao,
            this.nm_subFuncao,
            this.cd_programa,
            this.nm_programa,
            this.cd_itemDespesa,
            this.nm_itemDespesa,
            this.cd_fonteRecurso,
            this.nm_fonteRecurso,
            this.vl_alteracao});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvSuplementacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvSuplementacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSuplementacao.Location = new System.Drawing.Point(3, 16);
            this.gvSuplementacao.Name = "gvSuplementacao";
            this.gvSuplementacao.Size = new System.Drawing.Size(308, 170);
            this.gvSuplementacao.TabIndex = 68;
            this.gvSuplementacao.TabStop = false;
            this.gvSuplementacao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewSuplementacao_CellMouseClick);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FillWeight = 31.11485F;
            this.dataGridViewCheckBoxColumn2.HeaderText = " ";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.FillWeight = 141.832F;
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.Name = "dotacao";
            this.dotacao.ReadOnly = true;
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.FillWeight = 102.5023F;
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.ReadOnly = true;
            this.cd_acao.Visible = false;
            // 
            // nm_acao
            // 
            this.nm_acao.DataPropertyName = "nm_acao";
            this.nm_acao.HeaderText = "Nome Ação";
            this.nm_acao.Name = "nm_acao";
            this.nm_acao.ReadOnly = true;
            this.nm_acao.Visible = false;
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Visible = false;
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            this.nm_orgao.HeaderText = "Nome Órgão";
            this.nm_orgao.Name = "nm_orgao";
            this.nm_orgao.ReadOnly = true;
            this.nm_orgao.Visible = false;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.HeaderText = "Unid. Orç.";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            this.cd_unidOrcamentaria.Visible = false;
            // 
            // nm_unidOrcamentaria
            // 
            this.nm_unidOrcamentaria.DataPropertyName = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.HeaderText = "Nome Unid. Orç";
            this.nm_unidOrcamentaria.Name = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.ReadOnly = true;
            this.nm_unidOrcamentaria.Visible = false;
            // 
            // cd_funcao
            // 
            this.cd_funcao.DataPropertyName = "cd_funcao";
            this.cd_funcao.HeaderText = "Função";
            this.cd_funcao.Name = "cd_funcao";
            this.cd_funcao.ReadOnly = true;
            this.cd_funcao.Visible = false;
            // 
            // nm_funcao
            // 
            this.nm_funcao.DataPropertyName = "nm_funcao";
            this.nm_funcao.HeaderText = "Nome Função";
            this.nm_funcao.Name = "nm_funcao";
            this.nm_funcao.ReadOnly = true;
            this.nm_funcao.Visible = false;
            // 
            // cd_subFuncao
            // 
            this.cd_subFuncao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncao.HeaderText = "SubFunção";
            this.cd_subFuncao.Name = "cd_subFuncao";
            this.cd_subFuncao.ReadOnly = true;
            this.cd_subFuncao.Visible = false;
            // 
            // nm_subFuncao
            // 
            this.nm_subFuncao.DataPropertyName = "nm_subFuncao";
            this.nm_subFuncao.HeaderText = "Nome SubFunção";
            this.nm_subFuncao.Name = "nm_subFuncao";
            this.nm_subFuncao.ReadOnly = true;
            this.nm_subFuncao.Visible = false;
            // 
            // cd_programa
            // 
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.HeaderText = "Programa";
            this.cd_programa.Name = "cd_programa";
            this.cd_programa.ReadOnly = true;
            this.cd_programa.Visible = false;
            // 
            // nm_programa
            // 
            this.nm_programa.DataPropertyName = "nm_programa";
            this.nm_programa.HeaderText = "Nome Programa";
            this.nm_programa.Name = "nm_programa";
            this.nm_programa.ReadOnly = true;
            this.nm_programa.Visible = false;
            // 
            // cd_itemDespesa
            // 
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.FillWeight = 130.5606F;
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            this.cd_itemDespesa.ReadOnly = true;
            this.cd_itemDespesa.Visible = false;
            // 
            // nm_itemDespesa
            // 
            this.nm_itemDespesa.DataPropertyName = "nm_itemDespesa";
            this.nm_itemDespesa.HeaderText = "Nome Elemento";
            this.nm_itemDespesa.Name = "nm_itemDespesa";
            this.nm_itemDespesa.ReadOnly = true;
            this.nm_itemDespesa.Visible = false;
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.FillWeight = 59.06443F;
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            this.cd_fonteRecurso.Visible = false;
            // 
            // nm_fonteRecurso
            // 
            this.nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecurso.HeaderText = "Nome Fonte";
            this.nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.nm_fonteRecurso.ReadOnly = true;
            this.nm_fonteRecurso.Visible = false;
            // 
            // vl_alteracao
            // 
            this.vl_alteracao.DataPropertyName = "vl_alteracao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_alteracao.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_alteracao.FillWeight = 118.2543F;
            this.vl_alteracao.HeaderText = "Valor";
            this.vl_alteracao.Name = "vl_alteracao";
            this.vl_alteracao.ReadOnly = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnRemover);
            this.panel7.Controls.Add(this.btnCancelarEdicao);
            this.panel7.Controls.Add(this.btnAdicionar);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 189);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(314, 27);
            this.panel7.TabIndex = 0;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(282, 1);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 156;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(177, 1);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 25);
            this.btnCancelarEdicao.TabIndex = 157;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(249, 1);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 155;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupPanel1);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.mskCredito);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.mskDataAnulacao);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.gbCreditoAdicional);
            this.panel2.Controls.Add(this.txtObservacao);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(769, 126);
            this.panel2.TabIndex = 173;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.mskTotalAdicao);
            this.groupPanel1.Controls.Add(this.label23);
            this.groupPanel1.Location = new System.Drawing.Point(608, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(156, 73);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 2;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 174;
            this.groupPanel1.Text = "Resumo";
            // 
            // mskTotalAdicao
            // 
            this.mskTotalAdicao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskTotalAdicao.CasasDecimais = 2;
            this.mskTotalAdicao.Location = new System.Drawing.Point(41, 21);
            this.mskTotalAdicao.MaxLength = 18;
            this.mskTotalAdicao.Name = "mskTotalAdicao";
            this.mskTotalAdicao.PermitirNegativo = false;
            this.mskTotalAdicao.ReadOnly = true;
            this.mskTotalAdicao.Size = new System.Drawing.Size(108, 20);
            this.mskTotalAdicao.TabIndex = 56;
            this.mskTotalAdicao.TabStop = false;
            this.mskTotalAdicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(5, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "Total";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(130, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 173;
            this.label14.Text = "(*)";
            // 
            // mskCredito
            // 
            this.mskCredito.HidePromptOnLeave = true;
            this.mskCredito.Location = new System.Drawing.Point(76, 79);
            this.mskCredito.Mask = "999999";
            this.mskCredito.Name = "mskCredito";
            this.mskCredito.PromptChar = ' ';
            this.mskCredito.Size = new System.Drawing.Size(54, 20);
            this.mskCredito.TabIndex = 2;
            this.mskCredito.Tag = "Decreto de Anulação";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(29, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 172;
            this.label15.Text = "Decreto";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataAnulacao
            // 
            this.mskDataAnulacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAnulacao.Location = new System.Drawing.Point(76, 101);
            this.mskDataAnulacao.LockedDescription = null;
            this.mskDataAnulacao.Name = "mskDataAnulacao";
            this.mskDataAnulacao.NaoValidarExercicio = false;
            this.mskDataAnulacao.ReadOnly = false;
            this.mskDataAnulacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAnulacao.TabIndex = 3;
            this.mskDataAnulacao.Tag = "";
            this.mskDataAnulacao.ValidaFeriado = true;
            this.mskDataAnulacao.ValidaMesOuDiaFechado = true;
            this.mskDataAnulacao.VisibleCalendar = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(167, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "(*)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(44, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 169;
            this.label13.Text = "Data";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbCreditoAdicional
            // 
            this.gbCreditoAdicional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCreditoAdicional.Controls.Add(this.mskDataPubLei);
            this.gbCreditoAdicional.Controls.Add(this.label10);
            this.gbCreditoAdicional.Controls.Add(this.label1);
            this.gbCreditoAdicional.Controls.Add(this.label4);
            this.gbCreditoAdicional.Controls.Add(this.mskDataCredito);
            this.gbCreditoAdicional.Controls.Add(this.btnDecreto);
            this.gbCreditoAdicional.Controls.Add(this.label20);
            this.gbCreditoAdicional.Controls.Add(this.label9);
            this.gbCreditoAdicional.Controls.Add(this.lblLei);
            this.gbCreditoAdicional.Controls.Add(this.mskLei);
            this.gbCreditoAdicional.Controls.Add(this.label12);
            this.gbCreditoAdicional.Controls.Add(this.label2);
            this.gbCreditoAdicional.Controls.Add(this.cbbTipoOperacao);
            this.gbCreditoAdicional.Controls.Add(this.label24);
            this.gbCreditoAdicional.Controls.Add(this.mskCreditoReferente);
            this.gbCreditoAdicional.Controls.Add(this.label8);
            this.gbCreditoAdicional.Location = new System.Drawing.Point(3, 3);
            this.gbCreditoAdicional.Name = "gbCreditoAdicional";
            this.gbCreditoAdicional.Size = new System.Drawing.Size(601, 74);
            this.gbCreditoAdicional.TabIndex = 1;
            this.gbCreditoAdicional.TabStop = false;
            this.gbCreditoAdicional.Text = "Crédito Adicional";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(149, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 164;
            this.label4.Text = "(*)";
            // 
            // btnDecreto
            // 
            this.btnDecreto.AutoSize = true;
            this.btnDecreto.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnDecreto.Location = new System.Drawing.Point(124, 14);
            this.btnDecreto.Name = "btnDecreto";
            this.btnDecreto.Size = new System.Drawing.Size(23, 22);
            this.btnDecreto.TabIndex = 166;
            this.btnDecreto.TabStop = false;
            this.btnDecreto.UseVisualStyleBackColor = true;
            this.btnDecreto.Click += new System.EventHandler(this.btnDecreto_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(357, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 13);
            this.label20.TabIndex = 163;
            this.label20.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(190, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 162;
            this.label9.Text = "Data Decreto";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(580, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 84;
            this.label12.Text = "(*)";
            // 
            // cbbTipoOperacao
            // 
            this.cbbTipoOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOperacao.DropDownWidth = 250;
            this.cbbTipoOperacao.FormattingEnabled = true;
            this.cbbTipoOperacao.Location = new System.Drawing.Point(438, 15);
            this.cbbTipoOperacao.Name = "cbbTipoOperacao";
            this.cbbTipoOperacao.Size = new System.Drawing.Size(139, 21);
            this.cbbTipoOperacao.TabIndex = 2;
            this.cbbTipoOperacao.TabStop = false;
            this.cbbTipoOperacao.Tag = "Operação";
            this.cbbTipoOperacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(381, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 13);
            this.label24.TabIndex = 77;
            this.label24.Text = "Operação";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCreditoReferente
            // 
            this.mskCreditoReferente.HidePromptOnLeave = true;
            this.mskCreditoReferente.Location = new System.Drawing.Point(74, 15);
            this.mskCreditoReferente.Mask = "999999";
            this.mskCreditoReferente.Name = "mskCreditoReferente";
            this.mskCreditoReferente.PromptChar = ' ';
            this.mskCreditoReferente.ReadOnly = true;
            this.mskCreditoReferente.Size = new System.Drawing.Size(51, 20);
            this.mskCreditoReferente.TabIndex = 0;
            this.mskCreditoReferente.TabStop = false;
            this.mskCreditoReferente.Tag = "Decreto Anulado";
            this.mskCreditoReferente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "Decreto";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(312, 82);
            this.txtObservacao.MaxLength = 255;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(426, 40);
            this.txtObservacao.TabIndex = 4;
            this.txtObservacao.Tag = "Observação";
            this.txtObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(245, 85);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 13);
            this.label38.TabIndex = 88;
            this.label38.Text = "Observação";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(744, 80);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 13);
            this.label37.TabIndex = 90;
            this.label37.Text = "(*)";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(775, 374);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dt_anulacao,
            this.TargetException,
            this.nu_creditoRef,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.vl_anulacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(769, 325);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "sq_credito";
            this.dataGridViewTextBoxColumn1.FillWeight = 60.9137F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Crédito";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nu_Credito";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.FillWeight = 74.11203F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Decreto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dt_anulacao
            // 
            this.dt_anulacao.DataPropertyName = "dt_anulacao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.Format = "d";
            this.dt_anulacao.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_anulacao.FillWeight = 96.98363F;
            this.dt_anulacao.HeaderText = "Data";
            this.dt_anulacao.Name = "dt_anulacao";
            this.dt_anulacao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_credito";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_creditoRef
            // 
            this.nu_creditoRef.DataPropertyName = "nu_creditoRef";
            this.nu_creditoRef.FillWeight = 58.1918F;
            this.nu_creditoRef.HeaderText = "Decreto Ref";
            this.nu_creditoRef.Name = "nu_creditoRef";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "dt_pubCredito";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn3.FillWeight = 100.6919F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Data Cred";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "nm_tipoCreditoFundamento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn4.FillWeight = 41.72777F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "nu_leiAutorizativa";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn5.FillWeight = 33.70814F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Lei";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // vl_anulacao
            // 
            this.vl_anulacao.DataPropertyName = "vl_anulacao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle10.Format = "C2";
            this.vl_anulacao.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_anulacao.FillWeight = 45.80962F;
            this.vl_anulacao.HeaderText = "Valor";
            this.vl_anulacao.Name = "vl_anulacao";
            this.vl_anulacao.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(769, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(127, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(566, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(483, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(243, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(231, 20);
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
            // frmCadAnulacaoCreditoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(783, 482);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAnulacaoCreditoAdicional";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Anulação Crédito Adicional";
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
            this.paginasItem.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grDotacao.ResumeLayout(false);
            this.grDotacao.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSuplementacao)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.gbCreditoAdicional.ResumeLayout(false);
            this.gbCreditoAdicional.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private _ixvivex.Tauro.Components.MaskDate mskDataPubLei;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblLei;
        private System.Windows.Forms.MaskedTextBox mskLei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate mskDataCredito;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grDotacao;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoDotacao;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblPrograma;
        private System.Windows.Forms.Label lblSubFuncao;
        private System.Windows.Forms.Label lblUnidOrc;
        private System.Windows.Forms.Label lblOrgao;
        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.MaskedTextBox mskPrograma;
        private System.Windows.Forms.MaskedTextBox mskSubFuncao;
        private System.Windows.Forms.MaskedTextBox mskUnidOrc;
        private System.Windows.Forms.MaskedTextBox mskOrgao;
        private System.Windows.Forms.MaskedTextBox mskFuncao;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView gvSuplementacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_subFuncao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_programa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_programa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_alteracao;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalAdicao;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskCredito;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskDate mskDataAnulacao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox gbCreditoAdicional;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDecreto;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbbTipoOperacao;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mskCreditoReferente;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_creditoRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anulacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
    }
}
