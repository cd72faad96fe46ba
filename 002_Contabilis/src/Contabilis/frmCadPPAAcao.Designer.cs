namespace Contabilis
{
    partial class frmCadPPAAcao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPPAAcao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter76 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter77 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter78 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter79 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl11 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter80 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter81 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter82 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter83 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter84 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter85 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter86 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter87 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter88 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter89 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl12 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl13 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn33 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn34 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter90 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter91 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter92 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter93 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl14 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn35 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn36 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn37 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn38 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn39 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter94 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter95 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter96 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn40 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn41 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn42 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn43 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter97 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnArredondarDecimais = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnComparativo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlPrograma = new _ixvivex.Tauro.Components.DataList();
            this.dlSubFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbUnidade = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabMetas = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblFinanceiraAno4 = new System.Windows.Forms.Label();
            this.lblFinanceiraAno3 = new System.Windows.Forms.Label();
            this.ckUtilizarPercentual = new System.Windows.Forms.CheckBox();
            this.lblFinanceiraAno1 = new System.Windows.Forms.Label();
            this.lblFinanceiraAno2 = new System.Windows.Forms.Label();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno3 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.mskFinanceira4 = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno2 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.mskFinanceira3 = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.nudPercAno1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.mskFinanceira2 = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.mskFinanceira1 = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalFinanceira = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pnRealizado = new DevComponents.DotNetBar.PanelEx();
            this.pnObraInferior = new System.Windows.Forms.Panel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblFisicaAno1 = new System.Windows.Forms.Label();
            this.lblFisicaAno2 = new System.Windows.Forms.Label();
            this.lblFisicaAno4 = new System.Windows.Forms.Label();
            this.mskFisica4 = new System.Windows.Forms.MaskedTextBox();
            this.lblFisicaAno3 = new System.Windows.Forms.Label();
            this.mskFisica1 = new System.Windows.Forms.MaskedTextBox();
            this.mskFisica2 = new System.Windows.Forms.MaskedTextBox();
            this.mskFisica3 = new System.Windows.Forms.MaskedTextBox();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalFisica = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dlPPA = new _ixvivex.Tauro.Components.DataList();
            this.dlPPAComparativo = new _ixvivex.Tauro.Components.DataList();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dt_anoPpa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_Funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalAcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabMetas.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno3)).BeginInit();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno2)).BeginInit();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno1)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.pnRealizado.SuspendLayout();
            this.pnObraInferior.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(729, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(629, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "PPA - Ação";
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
            this.btnArredondarDecimais,
            this.toolStripSeparator3,
            this.btnComparativo});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(729, 25);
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
            // btnArredondarDecimais
            // 
            this.btnArredondarDecimais.CheckOnClick = true;
            this.btnArredondarDecimais.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnArredondarDecimais.Image = global::Contabilis.Properties.Resources.btnCalculadora;
            this.btnArredondarDecimais.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnArredondarDecimais.Name = "btnArredondarDecimais";
            this.btnArredondarDecimais.Size = new System.Drawing.Size(23, 22);
            this.btnArredondarDecimais.Text = "Arredondar Decimais";
            this.btnArredondarDecimais.Click += new System.EventHandler(this.btnArredondarDecimais_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnComparativo
            // 
            this.btnComparativo.Image = global::Contabilis.Properties.Resources.btnComparativo;
            this.btnComparativo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComparativo.Name = "btnComparativo";
            this.btnComparativo.Size = new System.Drawing.Size(96, 22);
            this.btnComparativo.Text = "Comparativo";
            this.btnComparativo.Click += new System.EventHandler(this.btnComparativo_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 467);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(729, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(647, 19);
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
            this.paginas.Size = new System.Drawing.Size(729, 412);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlPrograma);
            this.tabCadastro.Controls.Add(this.dlSubFuncao);
            this.tabCadastro.Controls.Add(this.dlFuncao);
            this.tabCadastro.Controls.Add(this.dlUnidOrc);
            this.tabCadastro.Controls.Add(this.dlOrgao);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.label52);
            this.tabCadastro.Controls.Add(this.cbbUnidade);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.txtProduto);
            this.tabCadastro.Controls.Add(this.label24);
            this.tabCadastro.Controls.Add(this.label14);
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label10);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label21);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label18);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.label15);
            this.tabCadastro.Controls.Add(this.label17);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.dlPPA);
            this.tabCadastro.Controls.Add(this.dlPPAComparativo);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(721, 383);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlPrograma
            // 
            this.dlPrograma.AutoCompleteSearch = false;
            this.dlPrograma.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPrograma.BackColor = System.Drawing.Color.Transparent;
            this.dlPrograma.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPrograma.DataKeys")));
            this.dlPrograma.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "cd_programa";
            dataListColumn25.HeaderText = "Código";
            dataListColumn25.Name = "cd_programa";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 30;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "nm_programa";
            dataListColumn26.HeaderText = "Descrição";
            dataListColumn26.Name = "nm_programa";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn26.Visible = true;
            dataListColumn26.Width = 70;
            this.dlPrograma.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn25,
            dataListColumn26});
            this.dlPrograma.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPrograma.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPrograma.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPrograma.DataListConfig.DataListFormSettings.Title = "Listagem Programa";
            this.dlPrograma.DataListConfig.DataSourceJSON = "";
            this.dlPrograma.DataListConfig.DataSourceOffline = false;
            this.dlPrograma.DataListConfig.DisplayMember = "nm_programa";
            this.dlPrograma.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter76.DataType = "varchar";
            storedProcedureParameter76.Name = "@busca";
            storedProcedureParameter76.Value = null;
            storedProcedureParameter76.ValueByFrmPrincipal = null;
            storedProcedureParameter76.ValueByGlobalVariable = null;
            storedProcedureParameter76.ValueBySourceControl = null;
            storedProcedureParameter77.DataType = "varchar";
            storedProcedureParameter77.Name = "@nu_cnpj";
            storedProcedureParameter77.Value = "13098736000196";
            storedProcedureParameter77.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter77.ValueByGlobalVariable = null;
            storedProcedureParameter77.ValueBySourceControl = null;
            storedProcedureParameter78.DataType = "varchar";
            storedProcedureParameter78.Name = "@dt_anoppa";
            storedProcedureParameter78.Value = "2017";
            storedProcedureParameter78.ValueByFrmPrincipal = null;
            storedProcedureParameter78.ValueByGlobalVariable = null;
            storedProcedureParameter78.ValueBySourceControl = "dlPPA";
            storedProcedureParameter79.DataType = "varchar";
            storedProcedureParameter79.Name = "@cd_programa";
            storedProcedureParameter79.Value = null;
            storedProcedureParameter79.ValueByFrmPrincipal = null;
            storedProcedureParameter79.ValueByGlobalVariable = null;
            storedProcedureParameter79.ValueBySourceControl = null;
            this.dlPrograma.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter76,
            storedProcedureParameter77,
            storedProcedureParameter78,
            storedProcedureParameter79});
            this.dlPrograma.DataListConfig.StoredProcedure = "pc_Ppa_programa";
            this.dlPrograma.DataListConfig.ValueMember = "cd_programa";
            this.dlPrograma.DataListConfig.Viewer = null;
            this.dlPrograma.DataSource = null;
            this.dlPrograma.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlPrograma.Location = new System.Drawing.Point(71, 165);
            this.dlPrograma.LockSize = true;
            this.dlPrograma.MaxLength = 4;
            this.dlPrograma.MinLengthSearch = 0;
            this.dlPrograma.Name = "dlPrograma";
            this.dlPrograma.Offline = false;
            this.dlPrograma.ReadOnlyAll = false;
            this.dlPrograma.ReadOnlyValue = false;
            this.dlPrograma.Required = true;
            requiredControl11.ControlName = "dlPPA";
            requiredControl11.Text = null;
            this.dlPrograma.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl11});
            this.dlPrograma.RequiredText = "Programa";
            this.dlPrograma.SelectedText = "";
            this.dlPrograma.SelectedValue = "";
            this.dlPrograma.Size = new System.Drawing.Size(629, 20);
            this.dlPrograma.TabIndex = 8;
            this.dlPrograma.WidthValue = 59;
            this.dlPrograma.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPrograma_AfterLoadedValueMember);
            // 
            // dlSubFuncao
            // 
            this.dlSubFuncao.AutoCompleteSearch = false;
            this.dlSubFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSubFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlSubFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSubFuncao.DataKeys")));
            this.dlSubFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = false;
            dataListColumn27.DataPropertyName = "cd_subfuncao";
            dataListColumn27.HeaderText = "Código";
            dataListColumn27.Name = "cd_subfuncao";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn27.Visible = true;
            dataListColumn27.Width = 30;
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = false;
            dataListColumn28.DataPropertyName = "nm_subfuncao";
            dataListColumn28.HeaderText = "Descrição";
            dataListColumn28.Name = "nm_subfuncao";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = null;
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn28.Visible = true;
            dataListColumn28.Width = 70;
            this.dlSubFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn27,
            dataListColumn28});
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Title = "Listagem SubFunção";
            this.dlSubFuncao.DataListConfig.DataSourceJSON = "";
            this.dlSubFuncao.DataListConfig.DataSourceOffline = false;
            this.dlSubFuncao.DataListConfig.DisplayMember = "nm_subfuncao";
            this.dlSubFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter80.DataType = "varchar";
            storedProcedureParameter80.Name = "@busca";
            storedProcedureParameter80.Value = null;
            storedProcedureParameter80.ValueByFrmPrincipal = null;
            storedProcedureParameter80.ValueByGlobalVariable = null;
            storedProcedureParameter80.ValueBySourceControl = null;
            storedProcedureParameter81.DataType = "varchar";
            storedProcedureParameter81.Name = "@cd_subfuncao";
            storedProcedureParameter81.Value = null;
            storedProcedureParameter81.ValueByFrmPrincipal = null;
            storedProcedureParameter81.ValueByGlobalVariable = null;
            storedProcedureParameter81.ValueBySourceControl = null;
            storedProcedureParameter82.DataType = "varchar";
            storedProcedureParameter82.Name = "@dt_desativacao";
            storedProcedureParameter82.Value = null;
            storedProcedureParameter82.ValueByFrmPrincipal = null;
            storedProcedureParameter82.ValueByGlobalVariable = "dtDesativacao";
            storedProcedureParameter82.ValueBySourceControl = null;
            this.dlSubFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter80,
            storedProcedureParameter81,
            storedProcedureParameter82});
            this.dlSubFuncao.DataListConfig.StoredProcedure = "pc_Subfuncao";
            this.dlSubFuncao.DataListConfig.ValueMember = "cd_subfuncao";
            this.dlSubFuncao.DataListConfig.Viewer = null;
            this.dlSubFuncao.DataSource = null;
            this.dlSubFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlSubFuncao.Location = new System.Drawing.Point(71, 142);
            this.dlSubFuncao.LockSize = true;
            this.dlSubFuncao.MaxLength = 3;
            this.dlSubFuncao.MinLengthSearch = 0;
            this.dlSubFuncao.Name = "dlSubFuncao";
            this.dlSubFuncao.Offline = false;
            this.dlSubFuncao.ReadOnlyAll = false;
            this.dlSubFuncao.ReadOnlyValue = false;
            this.dlSubFuncao.Required = true;
            this.dlSubFuncao.RequiredText = "SubFunção";
            this.dlSubFuncao.SelectedText = "";
            this.dlSubFuncao.SelectedValue = "";
            this.dlSubFuncao.Size = new System.Drawing.Size(628, 20);
            this.dlSubFuncao.TabIndex = 7;
            this.dlSubFuncao.WidthValue = 59;
            this.dlSubFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSubFuncao_AfterLoadedValueMember);
            // 
            // dlFuncao
            // 
            this.dlFuncao.AutoCompleteSearch = false;
            this.dlFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncao.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncao.DataKeys")));
            this.dlFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = false;
            dataListColumn29.DataPropertyName = "cd_funcao";
            dataListColumn29.HeaderText = "Código";
            dataListColumn29.Name = "cd_funcao";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = null;
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn29.Visible = true;
            dataListColumn29.Width = 30;
            dataListColumn30.BooleanImage.FalseImage = null;
            dataListColumn30.BooleanImage.TrueImage = null;
            dataListColumn30.DataKey = false;
            dataListColumn30.DataPropertyName = "nm_funcao";
            dataListColumn30.HeaderText = "Descrição";
            dataListColumn30.Name = "nm_funcao";
            dataListColumn30.ReturnIf.CellValue = null;
            dataListColumn30.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn30.ReturnIf.ExceptionMessage = null;
            dataListColumn30.TargetControl = null;
            dataListColumn30.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn30.Visible = true;
            dataListColumn30.Width = 70;
            this.dlFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn29,
            dataListColumn30});
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncao.DataListConfig.DataListFormSettings.Title = "Listagem Função";
            this.dlFuncao.DataListConfig.DataSourceJSON = "";
            this.dlFuncao.DataListConfig.DataSourceOffline = false;
            this.dlFuncao.DataListConfig.DisplayMember = "nm_funcao";
            this.dlFuncao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter83.DataType = "varchar";
            storedProcedureParameter83.Name = "@busca";
            storedProcedureParameter83.Value = null;
            storedProcedureParameter83.ValueByFrmPrincipal = null;
            storedProcedureParameter83.ValueByGlobalVariable = null;
            storedProcedureParameter83.ValueBySourceControl = null;
            storedProcedureParameter84.DataType = "varchar";
            storedProcedureParameter84.Name = "@cd_funcao";
            storedProcedureParameter84.Value = null;
            storedProcedureParameter84.ValueByFrmPrincipal = null;
            storedProcedureParameter84.ValueByGlobalVariable = null;
            storedProcedureParameter84.ValueBySourceControl = null;
            storedProcedureParameter85.DataType = "varchar";
            storedProcedureParameter85.Name = "@dt_desativacao";
            storedProcedureParameter85.Value = null;
            storedProcedureParameter85.ValueByFrmPrincipal = null;
            storedProcedureParameter85.ValueByGlobalVariable = null;
            storedProcedureParameter85.ValueBySourceControl = null;
            this.dlFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter83,
            storedProcedureParameter84,
            storedProcedureParameter85});
            this.dlFuncao.DataListConfig.StoredProcedure = "pc_Funcao";
            this.dlFuncao.DataListConfig.ValueMember = "cd_funcao";
            this.dlFuncao.DataListConfig.Viewer = null;
            this.dlFuncao.DataSource = null;
            this.dlFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlFuncao.Location = new System.Drawing.Point(71, 119);
            this.dlFuncao.LockSize = true;
            this.dlFuncao.MaxLength = 2;
            this.dlFuncao.MinLengthSearch = 0;
            this.dlFuncao.Name = "dlFuncao";
            this.dlFuncao.Offline = false;
            this.dlFuncao.ReadOnlyAll = false;
            this.dlFuncao.ReadOnlyValue = false;
            this.dlFuncao.Required = true;
            this.dlFuncao.RequiredText = "Função";
            this.dlFuncao.SelectedText = "";
            this.dlFuncao.SelectedValue = "";
            this.dlFuncao.Size = new System.Drawing.Size(628, 20);
            this.dlFuncao.TabIndex = 6;
            this.dlFuncao.WidthValue = 59;
            this.dlFuncao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncao_AfterLoadedValueMember);
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn31.BooleanImage.FalseImage = null;
            dataListColumn31.BooleanImage.TrueImage = null;
            dataListColumn31.DataKey = false;
            dataListColumn31.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn31.HeaderText = "Código";
            dataListColumn31.Name = "cd_unidorcamentaria";
            dataListColumn31.ReturnIf.CellValue = null;
            dataListColumn31.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn31.ReturnIf.ExceptionMessage = null;
            dataListColumn31.TargetControl = null;
            dataListColumn31.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn31.Visible = true;
            dataListColumn31.Width = 30;
            dataListColumn32.BooleanImage.FalseImage = null;
            dataListColumn32.BooleanImage.TrueImage = null;
            dataListColumn32.DataKey = false;
            dataListColumn32.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn32.HeaderText = "Descrição";
            dataListColumn32.Name = "nm_unidorcamentaria";
            dataListColumn32.ReturnIf.CellValue = null;
            dataListColumn32.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn32.ReturnIf.ExceptionMessage = null;
            dataListColumn32.TargetControl = null;
            dataListColumn32.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn32.Visible = true;
            dataListColumn32.Width = 70;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn31,
            dataListColumn32});
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter86.DataType = "varchar";
            storedProcedureParameter86.Name = "@busca";
            storedProcedureParameter86.Value = null;
            storedProcedureParameter86.ValueByFrmPrincipal = null;
            storedProcedureParameter86.ValueByGlobalVariable = null;
            storedProcedureParameter86.ValueBySourceControl = null;
            storedProcedureParameter87.DataType = "varchar";
            storedProcedureParameter87.Name = "@nu_cnpj";
            storedProcedureParameter87.Value = "13098736000196";
            storedProcedureParameter87.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter87.ValueByGlobalVariable = null;
            storedProcedureParameter87.ValueBySourceControl = null;
            storedProcedureParameter88.DataType = "varchar";
            storedProcedureParameter88.Name = "@dt_anoppa";
            storedProcedureParameter88.Value = "2017";
            storedProcedureParameter88.ValueByFrmPrincipal = null;
            storedProcedureParameter88.ValueByGlobalVariable = null;
            storedProcedureParameter88.ValueBySourceControl = "dlPPA";
            storedProcedureParameter89.DataType = "varchar";
            storedProcedureParameter89.Name = "@cd_unidorcamentaria";
            storedProcedureParameter89.Value = null;
            storedProcedureParameter89.ValueByFrmPrincipal = null;
            storedProcedureParameter89.ValueByGlobalVariable = null;
            storedProcedureParameter89.ValueBySourceControl = null;
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter86,
            storedProcedureParameter87,
            storedProcedureParameter88,
            storedProcedureParameter89});
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pc_Ppa_unid_orcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.Viewer = null;
            this.dlUnidOrc.DataSource = null;
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlUnidOrc.Location = new System.Drawing.Point(71, 96);
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 6;
            this.dlUnidOrc.MinLengthSearch = 0;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Offline = false;
            this.dlUnidOrc.ReadOnlyAll = false;
            this.dlUnidOrc.ReadOnlyValue = false;
            this.dlUnidOrc.Required = true;
            requiredControl12.ControlName = "dlPPA";
            requiredControl12.Text = "PPA";
            requiredControl13.ControlName = "dlOrgao";
            requiredControl13.Text = "Órgão";
            this.dlUnidOrc.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl12,
            requiredControl13});
            this.dlUnidOrc.RequiredText = "Unid. Orç.";
            this.dlUnidOrc.SelectedText = "";
            this.dlUnidOrc.SelectedValue = "";
            this.dlUnidOrc.Size = new System.Drawing.Size(628, 20);
            this.dlUnidOrc.TabIndex = 5;
            this.dlUnidOrc.WidthValue = 59;
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn33.BooleanImage.FalseImage = null;
            dataListColumn33.BooleanImage.TrueImage = null;
            dataListColumn33.DataKey = false;
            dataListColumn33.DataPropertyName = "cd_orgao";
            dataListColumn33.HeaderText = "Código";
            dataListColumn33.Name = "cd_orgao";
            dataListColumn33.ReturnIf.CellValue = null;
            dataListColumn33.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn33.ReturnIf.ExceptionMessage = null;
            dataListColumn33.TargetControl = null;
            dataListColumn33.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn33.Visible = true;
            dataListColumn33.Width = 20;
            dataListColumn34.BooleanImage.FalseImage = null;
            dataListColumn34.BooleanImage.TrueImage = null;
            dataListColumn34.DataKey = false;
            dataListColumn34.DataPropertyName = "nm_orgao";
            dataListColumn34.HeaderText = "Descrição";
            dataListColumn34.Name = "nm_orgao";
            dataListColumn34.ReturnIf.CellValue = null;
            dataListColumn34.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn34.ReturnIf.ExceptionMessage = null;
            dataListColumn34.TargetControl = null;
            dataListColumn34.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn34.Visible = true;
            dataListColumn34.Width = 80;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn33,
            dataListColumn34});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter90.DataType = "varchar";
            storedProcedureParameter90.Name = "@busca";
            storedProcedureParameter90.Value = null;
            storedProcedureParameter90.ValueByFrmPrincipal = null;
            storedProcedureParameter90.ValueByGlobalVariable = null;
            storedProcedureParameter90.ValueBySourceControl = null;
            storedProcedureParameter91.DataType = "varchar";
            storedProcedureParameter91.Name = "@nu_cnpj";
            storedProcedureParameter91.Value = "13098181000182";
            storedProcedureParameter91.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter91.ValueByGlobalVariable = null;
            storedProcedureParameter91.ValueBySourceControl = null;
            storedProcedureParameter92.DataType = "varchar";
            storedProcedureParameter92.Name = "@dt_anoppa";
            storedProcedureParameter92.Value = "2017";
            storedProcedureParameter92.ValueByFrmPrincipal = null;
            storedProcedureParameter92.ValueByGlobalVariable = null;
            storedProcedureParameter92.ValueBySourceControl = "dlPPA";
            storedProcedureParameter93.DataType = "varchar";
            storedProcedureParameter93.Name = "@cd_orgao";
            storedProcedureParameter93.Value = null;
            storedProcedureParameter93.ValueByFrmPrincipal = null;
            storedProcedureParameter93.ValueByGlobalVariable = null;
            storedProcedureParameter93.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter90,
            storedProcedureParameter91,
            storedProcedureParameter92,
            storedProcedureParameter93});
            this.dlOrgao.DataListConfig.StoredProcedure = "pc_Ppa_orgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlOrgao.Location = new System.Drawing.Point(71, 73);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 5;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = true;
            requiredControl14.ControlName = "dlPPA";
            requiredControl14.Text = "PPA";
            this.dlOrgao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl14});
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(627, 20);
            this.dlOrgao.TabIndex = 4;
            this.dlOrgao.WidthValue = 59;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(698, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 135;
            this.label5.Text = "(*)";
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(525, 192);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(47, 13);
            this.label52.TabIndex = 134;
            this.label52.Text = "Unidade";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbUnidade
            // 
            this.cbbUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnidade.FormattingEnabled = true;
            this.cbbUnidade.Items.AddRange(new object[] {
            "%",
            "% AO ANO",
            "A",
            "ADOLESCENTE",
            "ALUNO",
            "CAL",
            "CRIANÇA",
            "DIA",
            "EXERCÍCIO",
            "FAMÍLIA",
            "H/d",
            "HA",
            "Ha (1000)",
            "IDOSO",
            "JOVEM",
            "K/há",
            "KG",
            "Kg/d",
            "KM",
            "KM²",
            "KV",
            "KVA",
            "KW",
            "L",
            "L/seg",
            "M",
            "M²",
            "M³",
            "M³/a",
            "M³/d",
            "MBPS",
            "MILHAR",
            "MIN",
            "MVA",
            "MW",
            "NÃO SE APLICA",
            "PESSOA",
            "POR 1.000",
            "POR 1.000.000",
            "POR 10.000",
            "POR 100.000",
            "POR ANO",
            "POR MÊS",
            "R$",
            "R$ (1 milhão)",
            "R$ (mil)",
            "S",
            "T",
            "T (milhão)",
            "T/ha",
            "UNIDADE",
            "US$ (mil)",
            "US$ (um)",
            "W",
            "W/M²"});
            this.cbbUnidade.Location = new System.Drawing.Point(575, 188);
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Size = new System.Drawing.Size(123, 21);
            this.cbbUnidade.Sorted = true;
            this.cbbUnidade.TabIndex = 10;
            this.cbbUnidade.Tag = "Unidade";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(494, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 133;
            this.label12.Text = "(*)";
            // 
            // txtProduto
            // 
            this.txtProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProduto.Location = new System.Drawing.Point(70, 189);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(420, 20);
            this.txtProduto.TabIndex = 9;
            this.txtProduto.Tag = "Produto";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(24, 191);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 132;
            this.label24.Text = "Produto";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(42, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 100;
            this.label14.Text = "PPA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabMetas);
            this.Detalhe.Location = new System.Drawing.Point(3, 214);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(715, 166);
            this.Detalhe.TabIndex = 11;
            // 
            // tabMetas
            // 
            this.tabMetas.BackColor = System.Drawing.Color.White;
            this.tabMetas.Controls.Add(this.panelEx1);
            this.tabMetas.Controls.Add(this.pnRealizado);
            this.tabMetas.Location = new System.Drawing.Point(4, 22);
            this.tabMetas.Name = "tabMetas";
            this.tabMetas.Padding = new System.Windows.Forms.Padding(3);
            this.tabMetas.Size = new System.Drawing.Size(707, 140);
            this.tabMetas.TabIndex = 3;
            this.tabMetas.Text = "Meta";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Location = new System.Drawing.Point(177, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(528, 134);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(528, 109);
            this.panel2.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblFinanceiraAno4);
            this.panelEx2.Controls.Add(this.lblFinanceiraAno3);
            this.panelEx2.Controls.Add(this.ckUtilizarPercentual);
            this.panelEx2.Controls.Add(this.lblFinanceiraAno1);
            this.panelEx2.Controls.Add(this.lblFinanceiraAno2);
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.Controls.Add(this.panelEx7);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Location = new System.Drawing.Point(0, -1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(528, 110);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 5;
            // 
            // lblFinanceiraAno4
            // 
            this.lblFinanceiraAno4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFinanceiraAno4.AutoSize = true;
            this.lblFinanceiraAno4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFinanceiraAno4.Location = new System.Drawing.Point(379, 52);
            this.lblFinanceiraAno4.Name = "lblFinanceiraAno4";
            this.lblFinanceiraAno4.Size = new System.Drawing.Size(35, 13);
            this.lblFinanceiraAno4.TabIndex = 61;
            this.lblFinanceiraAno4.Text = "Ano 4";
            this.lblFinanceiraAno4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFinanceiraAno3
            // 
            this.lblFinanceiraAno3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFinanceiraAno3.AutoSize = true;
            this.lblFinanceiraAno3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFinanceiraAno3.Location = new System.Drawing.Point(250, 52);
            this.lblFinanceiraAno3.Name = "lblFinanceiraAno3";
            this.lblFinanceiraAno3.Size = new System.Drawing.Size(35, 13);
            this.lblFinanceiraAno3.TabIndex = 61;
            this.lblFinanceiraAno3.Text = "Ano 3";
            this.lblFinanceiraAno3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckUtilizarPercentual
            // 
            this.ckUtilizarPercentual.AutoSize = true;
            this.ckUtilizarPercentual.Location = new System.Drawing.Point(23, 7);
            this.ckUtilizarPercentual.Name = "ckUtilizarPercentual";
            this.ckUtilizarPercentual.Size = new System.Drawing.Size(117, 17);
            this.ckUtilizarPercentual.TabIndex = 1;
            this.ckUtilizarPercentual.Text = "  Utilizar Percentual";
            this.ckUtilizarPercentual.UseVisualStyleBackColor = true;
            this.ckUtilizarPercentual.CheckedChanged += new System.EventHandler(this.ckUtilizarPercentual_CheckedChanged);
            // 
            // lblFinanceiraAno1
            // 
            this.lblFinanceiraAno1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFinanceiraAno1.AutoSize = true;
            this.lblFinanceiraAno1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFinanceiraAno1.Location = new System.Drawing.Point(3, 52);
            this.lblFinanceiraAno1.Name = "lblFinanceiraAno1";
            this.lblFinanceiraAno1.Size = new System.Drawing.Size(35, 13);
            this.lblFinanceiraAno1.TabIndex = 61;
            this.lblFinanceiraAno1.Text = "Ano 1";
            this.lblFinanceiraAno1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFinanceiraAno2
            // 
            this.lblFinanceiraAno2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFinanceiraAno2.AutoSize = true;
            this.lblFinanceiraAno2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFinanceiraAno2.Location = new System.Drawing.Point(127, 52);
            this.lblFinanceiraAno2.Name = "lblFinanceiraAno2";
            this.lblFinanceiraAno2.Size = new System.Drawing.Size(35, 13);
            this.lblFinanceiraAno2.TabIndex = 61;
            this.lblFinanceiraAno2.Text = "Ano 2";
            this.lblFinanceiraAno2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.nudPercAno3);
            this.panelEx8.Controls.Add(this.label13);
            this.panelEx8.Controls.Add(this.mskFinanceira4);
            this.panelEx8.Location = new System.Drawing.Point(401, 33);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(102, 55);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 5;
            // 
            // nudPercAno3
            // 
            this.nudPercAno3.DecimalPlaces = 2;
            this.nudPercAno3.Location = new System.Drawing.Point(17, 7);
            this.nudPercAno3.Name = "nudPercAno3";
            this.nudPercAno3.Size = new System.Drawing.Size(67, 20);
            this.nudPercAno3.TabIndex = 1;
            this.nudPercAno3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno3.ValueChanged += new System.EventHandler(this.nudPercAno_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(85, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 116;
            this.label13.Text = "%";
            // 
            // mskFinanceira4
            // 
            this.mskFinanceira4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mskFinanceira4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFinanceira4.CasasDecimais = 2;
            this.mskFinanceira4.Location = new System.Drawing.Point(17, 29);
            this.mskFinanceira4.MaxLength = 18;
            this.mskFinanceira4.Name = "mskFinanceira4";
            this.mskFinanceira4.PermitirNegativo = false;
            this.mskFinanceira4.Size = new System.Drawing.Size(80, 20);
            this.mskFinanceira4.TabIndex = 2;
            this.mskFinanceira4.Tag = "";
            this.mskFinanceira4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskFinanceira4.TextChanged += new System.EventHandler(this.mskTotalFinanceira_TextChanged);
            this.mskFinanceira4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.nudPercAno2);
            this.panelEx7.Controls.Add(this.label11);
            this.panelEx7.Controls.Add(this.mskFinanceira3);
            this.panelEx7.Location = new System.Drawing.Point(274, 33);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(102, 55);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 4;
            // 
            // nudPercAno2
            // 
            this.nudPercAno2.DecimalPlaces = 2;
            this.nudPercAno2.Location = new System.Drawing.Point(17, 7);
            this.nudPercAno2.Name = "nudPercAno2";
            this.nudPercAno2.Size = new System.Drawing.Size(67, 20);
            this.nudPercAno2.TabIndex = 1;
            this.nudPercAno2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno2.ValueChanged += new System.EventHandler(this.nudPercAno_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(85, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 116;
            this.label11.Text = "%";
            // 
            // mskFinanceira3
            // 
            this.mskFinanceira3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mskFinanceira3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFinanceira3.CasasDecimais = 2;
            this.mskFinanceira3.Location = new System.Drawing.Point(17, 29);
            this.mskFinanceira3.MaxLength = 18;
            this.mskFinanceira3.Name = "mskFinanceira3";
            this.mskFinanceira3.PermitirNegativo = false;
            this.mskFinanceira3.Size = new System.Drawing.Size(80, 20);
            this.mskFinanceira3.TabIndex = 2;
            this.mskFinanceira3.Tag = "";
            this.mskFinanceira3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskFinanceira3.TextChanged += new System.EventHandler(this.mskTotalFinanceira_TextChanged);
            this.mskFinanceira3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.nudPercAno1);
            this.panelEx6.Controls.Add(this.label4);
            this.panelEx6.Controls.Add(this.mskFinanceira2);
            this.panelEx6.Location = new System.Drawing.Point(146, 33);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(102, 55);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 3;
            // 
            // nudPercAno1
            // 
            this.nudPercAno1.DecimalPlaces = 2;
            this.nudPercAno1.Location = new System.Drawing.Point(17, 7);
            this.nudPercAno1.Name = "nudPercAno1";
            this.nudPercAno1.Size = new System.Drawing.Size(67, 20);
            this.nudPercAno1.TabIndex = 1;
            this.nudPercAno1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPercAno1.ValueChanged += new System.EventHandler(this.nudPercAno_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(85, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "%";
            // 
            // mskFinanceira2
            // 
            this.mskFinanceira2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mskFinanceira2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFinanceira2.CasasDecimais = 2;
            this.mskFinanceira2.Location = new System.Drawing.Point(17, 29);
            this.mskFinanceira2.MaxLength = 18;
            this.mskFinanceira2.Name = "mskFinanceira2";
            this.mskFinanceira2.PermitirNegativo = false;
            this.mskFinanceira2.Size = new System.Drawing.Size(80, 20);
            this.mskFinanceira2.TabIndex = 2;
            this.mskFinanceira2.Tag = "";
            this.mskFinanceira2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskFinanceira2.TextChanged += new System.EventHandler(this.mskTotalFinanceira_TextChanged);
            this.mskFinanceira2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.mskFinanceira1);
            this.panelEx5.Location = new System.Drawing.Point(23, 33);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(102, 55);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 2;
            // 
            // mskFinanceira1
            // 
            this.mskFinanceira1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mskFinanceira1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFinanceira1.CasasDecimais = 2;
            this.mskFinanceira1.Location = new System.Drawing.Point(16, 28);
            this.mskFinanceira1.MaxLength = 18;
            this.mskFinanceira1.Name = "mskFinanceira1";
            this.mskFinanceira1.PermitirNegativo = false;
            this.mskFinanceira1.Size = new System.Drawing.Size(80, 20);
            this.mskFinanceira1.TabIndex = 9;
            this.mskFinanceira1.Tag = "";
            this.mskFinanceira1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskFinanceira1.TextChanged += new System.EventHandler(this.mskFinanceira1_TextChanged);
            this.mskFinanceira1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblTotalFinanceira);
            this.panelEx3.Controls.Add(this.label20);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(528, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 72;
            // 
            // lblTotalFinanceira
            // 
            this.lblTotalFinanceira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalFinanceira.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFinanceira.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFinanceira.ForeColor = System.Drawing.Color.IndianRed;
            this.lblTotalFinanceira.Location = new System.Drawing.Point(362, 6);
            this.lblTotalFinanceira.Name = "lblTotalFinanceira";
            this.lblTotalFinanceira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalFinanceira.Size = new System.Drawing.Size(157, 13);
            this.lblTotalFinanceira.TabIndex = 10;
            this.lblTotalFinanceira.Text = "Total: 0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(3, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Financeira";
            // 
            // pnRealizado
            // 
            this.pnRealizado.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnRealizado.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnRealizado.Controls.Add(this.pnObraInferior);
            this.pnRealizado.Controls.Add(this.panelEx9);
            this.pnRealizado.Location = new System.Drawing.Point(1, 0);
            this.pnRealizado.Name = "pnRealizado";
            this.pnRealizado.Size = new System.Drawing.Size(174, 134);
            this.pnRealizado.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnRealizado.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnRealizado.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnRealizado.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnRealizado.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.pnRealizado.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnRealizado.Style.GradientAngle = 90;
            this.pnRealizado.TabIndex = 2;
            // 
            // pnObraInferior
            // 
            this.pnObraInferior.Controls.Add(this.panelEx4);
            this.pnObraInferior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnObraInferior.Location = new System.Drawing.Point(0, 25);
            this.pnObraInferior.Name = "pnObraInferior";
            this.pnObraInferior.Size = new System.Drawing.Size(174, 109);
            this.pnObraInferior.TabIndex = 2;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lblFisicaAno1);
            this.panelEx4.Controls.Add(this.lblFisicaAno2);
            this.panelEx4.Controls.Add(this.lblFisicaAno4);
            this.panelEx4.Controls.Add(this.mskFisica4);
            this.panelEx4.Controls.Add(this.lblFisicaAno3);
            this.panelEx4.Controls.Add(this.mskFisica1);
            this.panelEx4.Controls.Add(this.mskFisica2);
            this.panelEx4.Controls.Add(this.mskFisica3);
            this.panelEx4.Location = new System.Drawing.Point(0, -1);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(174, 110);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // lblFisicaAno1
            // 
            this.lblFisicaAno1.AutoSize = true;
            this.lblFisicaAno1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFisicaAno1.Location = new System.Drawing.Point(7, 7);
            this.lblFisicaAno1.Name = "lblFisicaAno1";
            this.lblFisicaAno1.Size = new System.Drawing.Size(35, 13);
            this.lblFisicaAno1.TabIndex = 61;
            this.lblFisicaAno1.Text = "Ano 1";
            this.lblFisicaAno1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFisicaAno2
            // 
            this.lblFisicaAno2.AutoSize = true;
            this.lblFisicaAno2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFisicaAno2.Location = new System.Drawing.Point(7, 31);
            this.lblFisicaAno2.Name = "lblFisicaAno2";
            this.lblFisicaAno2.Size = new System.Drawing.Size(35, 13);
            this.lblFisicaAno2.TabIndex = 61;
            this.lblFisicaAno2.Text = "Ano 2";
            this.lblFisicaAno2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFisicaAno4
            // 
            this.lblFisicaAno4.AutoSize = true;
            this.lblFisicaAno4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFisicaAno4.Location = new System.Drawing.Point(7, 79);
            this.lblFisicaAno4.Name = "lblFisicaAno4";
            this.lblFisicaAno4.Size = new System.Drawing.Size(35, 13);
            this.lblFisicaAno4.TabIndex = 61;
            this.lblFisicaAno4.Text = "Ano 4";
            this.lblFisicaAno4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskFisica4
            // 
            this.mskFisica4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFisica4.HidePromptOnLeave = true;
            this.mskFisica4.Location = new System.Drawing.Point(46, 75);
            this.mskFisica4.Mask = "9999";
            this.mskFisica4.Name = "mskFisica4";
            this.mskFisica4.PromptChar = ' ';
            this.mskFisica4.Size = new System.Drawing.Size(80, 20);
            this.mskFisica4.TabIndex = 5;
            this.mskFisica4.Tag = "";
            this.mskFisica4.TextChanged += new System.EventHandler(this.mskTotalFisica_TextChanged);
            this.mskFisica4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // lblFisicaAno3
            // 
            this.lblFisicaAno3.AutoSize = true;
            this.lblFisicaAno3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFisicaAno3.Location = new System.Drawing.Point(7, 55);
            this.lblFisicaAno3.Name = "lblFisicaAno3";
            this.lblFisicaAno3.Size = new System.Drawing.Size(35, 13);
            this.lblFisicaAno3.TabIndex = 61;
            this.lblFisicaAno3.Text = "Ano 3";
            this.lblFisicaAno3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskFisica1
            // 
            this.mskFisica1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFisica1.HidePromptOnLeave = true;
            this.mskFisica1.Location = new System.Drawing.Point(46, 3);
            this.mskFisica1.Mask = "9999";
            this.mskFisica1.Name = "mskFisica1";
            this.mskFisica1.PromptChar = ' ';
            this.mskFisica1.Size = new System.Drawing.Size(80, 20);
            this.mskFisica1.TabIndex = 2;
            this.mskFisica1.Tag = "";
            this.mskFisica1.TextChanged += new System.EventHandler(this.mskTotalFisica_TextChanged);
            this.mskFisica1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // mskFisica2
            // 
            this.mskFisica2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFisica2.HidePromptOnLeave = true;
            this.mskFisica2.Location = new System.Drawing.Point(46, 27);
            this.mskFisica2.Mask = "9999";
            this.mskFisica2.Name = "mskFisica2";
            this.mskFisica2.PromptChar = ' ';
            this.mskFisica2.Size = new System.Drawing.Size(80, 20);
            this.mskFisica2.TabIndex = 3;
            this.mskFisica2.Tag = "";
            this.mskFisica2.TextChanged += new System.EventHandler(this.mskTotalFisica_TextChanged);
            this.mskFisica2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // mskFisica3
            // 
            this.mskFisica3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskFisica3.HidePromptOnLeave = true;
            this.mskFisica3.Location = new System.Drawing.Point(46, 51);
            this.mskFisica3.Mask = "9999";
            this.mskFisica3.Name = "mskFisica3";
            this.mskFisica3.PromptChar = ' ';
            this.mskFisica3.Size = new System.Drawing.Size(80, 20);
            this.mskFisica3.TabIndex = 4;
            this.mskFisica3.Tag = "";
            this.mskFisica3.TextChanged += new System.EventHandler(this.mskTotalFisica_TextChanged);
            this.mskFisica3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.lblTotalFisica);
            this.panelEx9.Controls.Add(this.label68);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(174, 25);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 72;
            // 
            // lblTotalFisica
            // 
            this.lblTotalFisica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalFisica.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFisica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFisica.ForeColor = System.Drawing.Color.IndianRed;
            this.lblTotalFisica.Location = new System.Drawing.Point(48, 6);
            this.lblTotalFisica.Name = "lblTotalFisica";
            this.lblTotalFisica.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalFisica.Size = new System.Drawing.Size(111, 13);
            this.lblTotalFisica.TabIndex = 10;
            this.lblTotalFisica.Text = "Total: 0";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DimGray;
            this.label68.Location = new System.Drawing.Point(3, 6);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(42, 13);
            this.label68.TabIndex = 10;
            this.label68.Text = "Física";
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(71, 27);
            this.mskCodigo.Mask = "9999";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new System.Drawing.Size(80, 20);
            this.mskCodigo.TabIndex = 2;
            this.mskCodigo.Tag = "Código";
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            this.mskCodigo.Leave += new System.EventHandler(this.mskCodigo_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(698, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(153, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(576, 365);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(71, 50);
            this.txtNome.MaxLength = 160;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(627, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Descrição";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Programa";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Descrição";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "SubFunção";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ação";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Função";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(31, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Órgao";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unid. Orç.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlPPA
            // 
            this.dlPPA.AutoCompleteSearch = false;
            this.dlPPA.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPPA.BackColor = System.Drawing.Color.Transparent;
            this.dlPPA.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPPA.DataKeys")));
            this.dlPPA.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn35.BooleanImage.FalseImage = null;
            dataListColumn35.BooleanImage.TrueImage = null;
            dataListColumn35.DataKey = false;
            dataListColumn35.DataPropertyName = "dt_anoppa";
            dataListColumn35.HeaderText = "Ano PPA";
            dataListColumn35.Name = "dt_anoppa";
            dataListColumn35.ReturnIf.CellValue = null;
            dataListColumn35.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn35.ReturnIf.ExceptionMessage = null;
            dataListColumn35.TargetControl = null;
            dataListColumn35.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn35.Visible = true;
            dataListColumn35.Width = 30;
            dataListColumn36.BooleanImage.FalseImage = null;
            dataListColumn36.BooleanImage.TrueImage = null;
            dataListColumn36.DataKey = false;
            dataListColumn36.DataPropertyName = "nm_ppa";
            dataListColumn36.HeaderText = "Nome";
            dataListColumn36.Name = "nm_ppa";
            dataListColumn36.ReturnIf.CellValue = null;
            dataListColumn36.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn36.ReturnIf.ExceptionMessage = null;
            dataListColumn36.TargetControl = null;
            dataListColumn36.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn36.Visible = true;
            dataListColumn36.Width = 70;
            dataListColumn37.BooleanImage.FalseImage = null;
            dataListColumn37.BooleanImage.TrueImage = null;
            dataListColumn37.DataKey = true;
            dataListColumn37.DataPropertyName = "nu_percano1";
            dataListColumn37.HeaderText = "";
            dataListColumn37.Name = "nu_percano1";
            dataListColumn37.ReturnIf.CellValue = null;
            dataListColumn37.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn37.ReturnIf.ExceptionMessage = null;
            dataListColumn37.TargetControl = null;
            dataListColumn37.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn37.Visible = true;
            dataListColumn37.Width = 20;
            dataListColumn38.BooleanImage.FalseImage = null;
            dataListColumn38.BooleanImage.TrueImage = null;
            dataListColumn38.DataKey = true;
            dataListColumn38.DataPropertyName = "nu_percano2";
            dataListColumn38.HeaderText = "";
            dataListColumn38.Name = "nu_percano2";
            dataListColumn38.ReturnIf.CellValue = null;
            dataListColumn38.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn38.ReturnIf.ExceptionMessage = null;
            dataListColumn38.TargetControl = null;
            dataListColumn38.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn38.Visible = false;
            dataListColumn38.Width = 20;
            dataListColumn39.BooleanImage.FalseImage = null;
            dataListColumn39.BooleanImage.TrueImage = null;
            dataListColumn39.DataKey = true;
            dataListColumn39.DataPropertyName = "nu_percano3";
            dataListColumn39.HeaderText = "";
            dataListColumn39.Name = "nu_percano3";
            dataListColumn39.ReturnIf.CellValue = null;
            dataListColumn39.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn39.ReturnIf.ExceptionMessage = null;
            dataListColumn39.TargetControl = null;
            dataListColumn39.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn39.Visible = false;
            dataListColumn39.Width = 20;
            this.dlPPA.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn35,
            dataListColumn36,
            dataListColumn37,
            dataListColumn38,
            dataListColumn39});
            this.dlPPA.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPPA.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPPA.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPPA.DataListConfig.DataListFormSettings.Title = "Listagem de PPA";
            this.dlPPA.DataListConfig.DataSourceJSON = "";
            this.dlPPA.DataListConfig.DataSourceOffline = false;
            this.dlPPA.DataListConfig.DisplayMember = "nm_ppa";
            this.dlPPA.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter94.DataType = "varchar";
            storedProcedureParameter94.Name = "@busca";
            storedProcedureParameter94.Value = null;
            storedProcedureParameter94.ValueByFrmPrincipal = null;
            storedProcedureParameter94.ValueByGlobalVariable = null;
            storedProcedureParameter94.ValueBySourceControl = null;
            storedProcedureParameter95.DataType = "varchar";
            storedProcedureParameter95.Name = "@nu_cnpj";
            storedProcedureParameter95.Value = "13097068000182";
            storedProcedureParameter95.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter95.ValueByGlobalVariable = null;
            storedProcedureParameter95.ValueBySourceControl = null;
            storedProcedureParameter96.DataType = "varchar";
            storedProcedureParameter96.Name = "@dt_anoppa";
            storedProcedureParameter96.Value = null;
            storedProcedureParameter96.ValueByFrmPrincipal = null;
            storedProcedureParameter96.ValueByGlobalVariable = null;
            storedProcedureParameter96.ValueBySourceControl = null;
            this.dlPPA.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter94,
            storedProcedureParameter95,
            storedProcedureParameter96});
            this.dlPPA.DataListConfig.StoredProcedure = "pc_Ppa";
            this.dlPPA.DataListConfig.ValueMember = "dt_anoppa";
            this.dlPPA.DataListConfig.Viewer = null;
            this.dlPPA.DataSource = null;
            this.dlPPA.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlPPA.Location = new System.Drawing.Point(71, 4);
            this.dlPPA.LockSize = true;
            this.dlPPA.MaxLength = 4;
            this.dlPPA.MinLengthSearch = 0;
            this.dlPPA.Name = "dlPPA";
            this.dlPPA.Offline = false;
            this.dlPPA.ReadOnlyAll = false;
            this.dlPPA.ReadOnlyValue = false;
            this.dlPPA.Required = true;
            this.dlPPA.RequiredText = "PPA";
            this.dlPPA.SelectedText = "";
            this.dlPPA.SelectedValue = "";
            this.dlPPA.Size = new System.Drawing.Size(627, 20);
            this.dlPPA.TabIndex = 1;
            this.dlPPA.WidthValue = 57;
            this.dlPPA.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPPA_AfterLoadedValueMember);
            // 
            // dlPPAComparativo
            // 
            this.dlPPAComparativo.AutoCompleteSearch = false;
            this.dlPPAComparativo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPPAComparativo.BackColor = System.Drawing.Color.Transparent;
            this.dlPPAComparativo.DataKeys = null;
            this.dlPPAComparativo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn40.BooleanImage.FalseImage = null;
            dataListColumn40.BooleanImage.TrueImage = null;
            dataListColumn40.DataKey = false;
            dataListColumn40.DataPropertyName = "PPA";
            dataListColumn40.HeaderText = "PPA";
            dataListColumn40.Name = "PPA";
            dataListColumn40.ReturnIf.CellValue = null;
            dataListColumn40.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn40.ReturnIf.ExceptionMessage = null;
            dataListColumn40.TargetControl = null;
            dataListColumn40.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn40.Visible = true;
            dataListColumn40.Width = 20;
            dataListColumn41.BooleanImage.FalseImage = null;
            dataListColumn41.BooleanImage.TrueImage = null;
            dataListColumn41.DataKey = false;
            dataListColumn41.DataPropertyName = "RECEITA";
            dataListColumn41.HeaderText = "Receita";
            dataListColumn41.Name = "RECEITA";
            dataListColumn41.ReturnIf.CellValue = null;
            dataListColumn41.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn41.ReturnIf.ExceptionMessage = null;
            dataListColumn41.TargetControl = null;
            dataListColumn41.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn41.Visible = true;
            dataListColumn41.Width = 30;
            dataListColumn42.BooleanImage.FalseImage = null;
            dataListColumn42.BooleanImage.TrueImage = null;
            dataListColumn42.DataKey = false;
            dataListColumn42.DataPropertyName = "DESPESA";
            dataListColumn42.HeaderText = "Despesa";
            dataListColumn42.Name = "DESPESA";
            dataListColumn42.ReturnIf.CellValue = null;
            dataListColumn42.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn42.ReturnIf.ExceptionMessage = null;
            dataListColumn42.TargetControl = null;
            dataListColumn42.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn42.Visible = true;
            dataListColumn42.Width = 30;
            dataListColumn43.BooleanImage.FalseImage = null;
            dataListColumn43.BooleanImage.TrueImage = null;
            dataListColumn43.DataKey = false;
            dataListColumn43.DataPropertyName = "DIFERENCA";
            dataListColumn43.HeaderText = "Diferença";
            dataListColumn43.Name = "DIFERENCA";
            dataListColumn43.ReturnIf.CellValue = null;
            dataListColumn43.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn43.ReturnIf.ExceptionMessage = null;
            dataListColumn43.TargetControl = null;
            dataListColumn43.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.SourceToTarget;
            dataListColumn43.Visible = true;
            dataListColumn43.Width = 20;
            this.dlPPAComparativo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn40,
            dataListColumn41,
            dataListColumn42,
            dataListColumn43});
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(507, 355);
            this.dlPPAComparativo.DataListConfig.DataListFormSettings.Title = "PPA - Comparativo Receita X Despesa";
            this.dlPPAComparativo.DataListConfig.DataSourceJSON = "";
            this.dlPPAComparativo.DataListConfig.DataSourceOffline = false;
            this.dlPPAComparativo.DataListConfig.DisplayMember = "";
            this.dlPPAComparativo.DataListConfig.GroupByColumns = null;
            storedProcedureParameter97.DataType = "varchar";
            storedProcedureParameter97.Name = "@nu_cnpj";
            storedProcedureParameter97.Value = "11816665000194";
            storedProcedureParameter97.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter97.ValueByGlobalVariable = null;
            storedProcedureParameter97.ValueBySourceControl = null;
            this.dlPPAComparativo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter97});
            this.dlPPAComparativo.DataListConfig.StoredProcedure = "pd_PPAComparativo";
            this.dlPPAComparativo.DataListConfig.ValueMember = "PPA";
            this.dlPPAComparativo.DataListConfig.Viewer = null;
            this.dlPPAComparativo.DataSource = null;
            this.dlPPAComparativo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Dynamic;
            this.dlPPAComparativo.Location = new System.Drawing.Point(71, 4);
            this.dlPPAComparativo.LockSize = true;
            this.dlPPAComparativo.MaxLength = 6;
            this.dlPPAComparativo.MinLengthSearch = 0;
            this.dlPPAComparativo.Name = "dlPPAComparativo";
            this.dlPPAComparativo.Offline = false;
            this.dlPPAComparativo.ReadOnlyAll = false;
            this.dlPPAComparativo.ReadOnlyValue = false;
            this.dlPPAComparativo.Required = false;
            this.dlPPAComparativo.RequiredText = null;
            this.dlPPAComparativo.SelectedText = "";
            this.dlPPAComparativo.SelectedValue = "";
            this.dlPPAComparativo.Size = new System.Drawing.Size(82, 20);
            this.dlPPAComparativo.TabIndex = 142;
            this.dlPPAComparativo.WidthValue = 57;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(721, 383);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_anoPpa,
            this.cd_orgao,
            this.TargetException,
            this.cd_unidOrcamentaria,
            this.cd_acao,
            this.nm_acao,
            this.cd_programa,
            this.cd_Funcao,
            this.cd_subFuncao,
            this.vl_totalAcao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(715, 334);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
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
            this.panel1.Size = new System.Drawing.Size(715, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(98, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(611, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(531, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(214, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(311, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dt_anoPpa
            // 
            this.dt_anoPpa.DataPropertyName = "dt_anoPpa";
            this.dt_anoPpa.FillWeight = 61.17967F;
            this.dt_anoPpa.HeaderText = "PPA";
            this.dt_anoPpa.Name = "dt_anoPpa";
            this.dt_anoPpa.ReadOnly = true;
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.FillWeight = 61.17967F;
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "cd_acao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.FillWeight = 60.9137F;
            this.cd_unidOrcamentaria.HeaderText = "Unid.";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.FillWeight = 49.96074F;
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.ReadOnly = true;
            // 
            // nm_acao
            // 
            this.nm_acao.DataPropertyName = "nm_acao";
            this.nm_acao.FillWeight = 343.8488F;
            this.nm_acao.HeaderText = "Descrição";
            this.nm_acao.Name = "nm_acao";
            this.nm_acao.ReadOnly = true;
            // 
            // cd_programa
            // 
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.FillWeight = 46.01809F;
            this.cd_programa.HeaderText = "Prog.";
            this.cd_programa.Name = "cd_programa";
            this.cd_programa.ReadOnly = true;
            // 
            // cd_Funcao
            // 
            this.cd_Funcao.DataPropertyName = "cd_Funcao";
            this.cd_Funcao.FillWeight = 57.7323F;
            this.cd_Funcao.HeaderText = "Função";
            this.cd_Funcao.Name = "cd_Funcao";
            this.cd_Funcao.ReadOnly = true;
            // 
            // cd_subFuncao
            // 
            this.cd_subFuncao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncao.FillWeight = 61.73204F;
            this.cd_subFuncao.HeaderText = "SubFun.";
            this.cd_subFuncao.Name = "cd_subFuncao";
            this.cd_subFuncao.ReadOnly = true;
            // 
            // vl_totalAcao
            // 
            this.vl_totalAcao.DataPropertyName = "vl_totalAcao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_totalAcao.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_totalAcao.FillWeight = 118.6147F;
            this.vl_totalAcao.HeaderText = "Valor";
            this.vl_totalAcao.Name = "vl_totalAcao";
            this.vl_totalAcao.ReadOnly = true;
            // 
            // frmCadPPAAcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(729, 491);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPPAAcao";
            this.ShowInTaskbar = false;
            this.Text = "PPA - Ação";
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
            this.tabCadastro.PerformLayout();
            this.Detalhe.ResumeLayout(false);
            this.tabMetas.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno3)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno2)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercAno1)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.pnRealizado.ResumeLayout(false);
            this.pnObraInferior.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private _ixvivex.Tauro.Components.DataList dlPPA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabMetas;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblFinanceiraAno4;
        private System.Windows.Forms.Label lblFinanceiraAno3;
        private System.Windows.Forms.CheckBox ckUtilizarPercentual;
        private System.Windows.Forms.Label lblFinanceiraAno1;
        private System.Windows.Forms.Label lblFinanceiraAno2;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.NumericUpDown nudPercAno3;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskFinanceira4;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.NumericUpDown nudPercAno2;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney mskFinanceira3;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.NumericUpDown nudPercAno1;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskMoney mskFinanceira2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private _ixvivex.Tauro.Components.MaskMoney mskFinanceira1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lblTotalFinanceira;
        private System.Windows.Forms.Label label20;
        private DevComponents.DotNetBar.PanelEx pnRealizado;
        private System.Windows.Forms.Panel pnObraInferior;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblFisicaAno1;
        private System.Windows.Forms.Label lblFisicaAno2;
        private System.Windows.Forms.Label lblFisicaAno4;
        private System.Windows.Forms.MaskedTextBox mskFisica4;
        private System.Windows.Forms.Label lblFisicaAno3;
        private System.Windows.Forms.MaskedTextBox mskFisica1;
        private System.Windows.Forms.MaskedTextBox mskFisica2;
        private System.Windows.Forms.MaskedTextBox mskFisica3;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label lblTotalFisica;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlFuncao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.ComboBox cbbUnidade;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtProduto;
		private System.Windows.Forms.Label label24;
		private _ixvivex.Tauro.Components.DataList dlSubFuncao;
		private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoPpa;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
		private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
		private System.Windows.Forms.DataGridViewTextBoxColumn nm_acao;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_programa;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_Funcao;
		private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncao;
		private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalAcao;
		private _ixvivex.Tauro.Components.DataList dlPrograma;
		private System.Windows.Forms.ToolStripButton btnAutoInsert;
		private System.Windows.Forms.ToolStripButton btnArredondarDecimais;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnComparativo;
		private _ixvivex.Tauro.Components.DataList dlPPAComparativo;
    }
}
