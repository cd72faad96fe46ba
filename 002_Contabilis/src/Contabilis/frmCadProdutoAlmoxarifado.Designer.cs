namespace Contabilis
{
    partial class frmCadProdutoAlmoxarifado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadProdutoAlmoxarifado));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn32 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn33 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn34 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn35 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnMigrarProduto = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlFinanciamento = new _ixvivex.Tauro.Components.DataList();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCatmat = new System.Windows.Forms.TextBox();
            this.dlUnidade = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskEstoque = new _ixvivex.Tauro.Components.MaskMoney();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabComplementos = new System.Windows.Forms.TabPage();
            this.gbUnidSaida = new System.Windows.Forms.GroupBox();
            this.dlUnidadeSaida = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.nudQtUnidadeCorresp = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.gbIdentificacao = new System.Windows.Forms.GroupBox();
            this.txtPrateleira = new System.Windows.Forms.TextBox();
            this.chkPerecivel = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mskCodBarras = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.gbAlertas = new System.Windows.Forms.GroupBox();
            this.chkEnviar = new System.Windows.Forms.CheckBox();
            this.lblNrDiasAntesVencimento = new System.Windows.Forms.Label();
            this.nudDiasAntesVencer = new System.Windows.Forms.NumericUpDown();
            this.lblQtdMinima = new System.Windows.Forms.Label();
            this.nudQtMinima = new System.Windows.Forms.NumericUpDown();
            this.gbPeso = new System.Windows.Forms.GroupBox();
            this.nudPesoLiquido = new System.Windows.Forms.NumericUpDown();
            this.nudPesoBruto = new System.Windows.Forms.NumericUpDown();
            this.lblLiquido = new System.Windows.Forms.Label();
            this.lblBruto = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnListGrupo = new System.Windows.Forms.Button();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.mskGrupo = new System.Windows.Forms.MaskedTextBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_prateleira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_codBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabComplementos.SuspendLayout();
            this.gbUnidSaida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtUnidadeCorresp)).BeginInit();
            this.gbIdentificacao.SuspendLayout();
            this.gbAlertas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasAntesVencer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtMinima)).BeginInit();
            this.gbPeso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPesoLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPesoBruto)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(646, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(573, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Produto";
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
            this.btnMigrarProduto});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(646, 25);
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
            // btnMigrarProduto
            // 
            this.btnMigrarProduto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMigrarProduto.Image = global::Contabilis.Properties.Resources.btnMigrarProdutos;
            this.btnMigrarProduto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMigrarProduto.Name = "btnMigrarProduto";
            this.btnMigrarProduto.Size = new System.Drawing.Size(23, 22);
            this.btnMigrarProduto.Text = "Migrar produtos para um grupo";
            this.btnMigrarProduto.Click += new System.EventHandler(this.btnMigrarGrupo_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 377);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(646, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(564, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Tag = "";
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
            this.paginas.Size = new System.Drawing.Size(646, 322);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlFinanciamento);
            this.tabCadastro.Controls.Add(this.label15);
            this.tabCadastro.Controls.Add(this.txtCatmat);
            this.tabCadastro.Controls.Add(this.dlUnidade);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.groupPanel1);
            this.tabCadastro.Controls.Add(this.dlProduto);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Controls.Add(this.txtDescricao);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.label14);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label20);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.btnListGrupo);
            this.tabCadastro.Controls.Add(this.lblGrupo);
            this.tabCadastro.Controls.Add(this.mskGrupo);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(638, 293);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlFinanciamento
            // 
            this.dlFinanciamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlFinanciamento.AutoCompleteSearch = false;
            this.dlFinanciamento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFinanciamento.BackColor = System.Drawing.Color.Transparent;
            this.dlFinanciamento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFinanciamento.DataKeys")));
            this.dlFinanciamento.DataListConfig.DataBase = "";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "tp_financiamento";
            dataListColumn1.HeaderText = "tp_financiamento";
            dataListColumn1.Name = "tp_financiamento";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_financiamento";
            dataListColumn2.HeaderText = "Regra de Financiamento";
            dataListColumn2.Name = "nm_financiamento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            this.dlFinanciamento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlFinanciamento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFinanciamento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFinanciamento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(450, 300);
            this.dlFinanciamento.DataListConfig.DataListFormSettings.Title = "Regra de Financiamento";
            this.dlFinanciamento.DataListConfig.DataSourceJSON = resources.GetString("resource.DataSourceJSON");
            this.dlFinanciamento.DataListConfig.DataSourceOffline = true;
            this.dlFinanciamento.DataListConfig.DisplayMember = "nm_financiamento";
            this.dlFinanciamento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            this.dlFinanciamento.DataListConfig.StoredProcedure = "";
            this.dlFinanciamento.DataListConfig.ValueMember = "tp_financiamento";
            this.dlFinanciamento.DataListConfig.Viewer = null;
            this.dlFinanciamento.DataSource = null;
            this.dlFinanciamento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AlphaNumeric;
            this.dlFinanciamento.Location = new System.Drawing.Point(278, 118);
            this.dlFinanciamento.LockSize = true;
            this.dlFinanciamento.MaxLength = 6;
            this.dlFinanciamento.MinLengthSearch = 0;
            this.dlFinanciamento.Name = "dlFinanciamento";
            this.dlFinanciamento.Offline = false;
            this.dlFinanciamento.ReadOnlyAll = false;
            this.dlFinanciamento.ReadOnlyValue = false;
            this.dlFinanciamento.Required = false;
            this.dlFinanciamento.RequiredText = "Produto";
            this.dlFinanciamento.SelectedText = "";
            this.dlFinanciamento.SelectedValue = "";
            this.dlFinanciamento.Size = new System.Drawing.Size(334, 20);
            this.dlFinanciamento.TabIndex = 117;
            this.dlFinanciamento.TimerToSearch = 500;
            this.dlFinanciamento.WidthValue = 28;
            this.dlFinanciamento.ValueChanged += new System.EventHandler(this.dlFinanciamento_ValueChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(207, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 116;
            this.label15.Text = "Regra Finan.";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCatmat
            // 
            this.txtCatmat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCatmat.Location = new System.Drawing.Point(65, 118);
            this.txtCatmat.MaxLength = 120;
            this.txtCatmat.Name = "txtCatmat";
            this.txtCatmat.Size = new System.Drawing.Size(103, 20);
            this.txtCatmat.TabIndex = 114;
            this.txtCatmat.Tag = "";
            // 
            // dlUnidade
            // 
            this.dlUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidade.AutoCompleteSearch = false;
            this.dlUnidade.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidade.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidade.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidade.DataKeys")));
            this.dlUnidade.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "sq_unidade";
            dataListColumn3.HeaderText = "Cod.";
            dataListColumn3.Name = "sq_unidade";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_unidade";
            dataListColumn4.HeaderText = "Unidade";
            dataListColumn4.Name = "nm_unidade";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 60;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "sg_unidade";
            dataListColumn5.HeaderText = "Sigla";
            dataListColumn5.Name = "sg_unidade";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "fl_divisivel";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "fl_divisivel";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            this.dlUnidade.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlUnidade.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidade.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(406, 413);
            this.dlUnidade.DataListConfig.DataListFormSettings.Title = "Listagem Produto/Serviço";
            this.dlUnidade.DataListConfig.DataSourceJSON = "";
            this.dlUnidade.DataListConfig.DataSourceOffline = false;
            this.dlUnidade.DataListConfig.DisplayMember = "nm_unidade";
            this.dlUnidade.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_unidade";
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
            this.dlUnidade.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2});
            this.dlUnidade.DataListConfig.StoredProcedure = "pc_Unidade_medida";
            this.dlUnidade.DataListConfig.ValueMember = "sq_unidade";
            this.dlUnidade.DataListConfig.Viewer = null;
            this.dlUnidade.DataSource = null;
            this.dlUnidade.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AlphaNumeric;
            this.dlUnidade.Location = new System.Drawing.Point(278, 7);
            this.dlUnidade.LockSize = true;
            this.dlUnidade.MaxLength = 6;
            this.dlUnidade.MinLengthSearch = 0;
            this.dlUnidade.Name = "dlUnidade";
            this.dlUnidade.Offline = false;
            this.dlUnidade.ReadOnlyAll = false;
            this.dlUnidade.ReadOnlyValue = false;
            this.dlUnidade.Required = true;
            this.dlUnidade.RequiredText = "Produto";
            this.dlUnidade.SelectedText = "";
            this.dlUnidade.SelectedValue = "";
            this.dlUnidade.Size = new System.Drawing.Size(188, 20);
            this.dlUnidade.TabIndex = 113;
            this.dlUnidade.TimerToSearch = 500;
            this.dlUnidade.WidthValue = 29;
            this.dlUnidade.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUnidade_AfterLoadedValueMember);
            this.dlUnidade.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlUnidade_AfterCleanValueMember);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 115;
            this.label12.Text = "CATMAT";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.mskEstoque);
            this.groupPanel1.Location = new System.Drawing.Point(479, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(134, 49);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 2;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.SystemColors.ControlText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 112;
            this.groupPanel1.Text = "Resumo / Estoque";
            // 
            // mskEstoque
            // 
            this.mskEstoque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskEstoque.CasasDecimais = 2;
            this.mskEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskEstoque.Location = new System.Drawing.Point(4, 5);
            this.mskEstoque.MaxLength = 18;
            this.mskEstoque.Name = "mskEstoque";
            this.mskEstoque.PermitirNegativo = false;
            this.mskEstoque.ReadOnly = true;
            this.mskEstoque.Size = new System.Drawing.Size(121, 20);
            this.mskEstoque.TabIndex = 0;
            this.mskEstoque.TabStop = false;
            this.mskEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskEstoque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // dlProduto
            // 
            this.dlProduto.AutoCompleteSearch = false;
            this.dlProduto.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            this.dlProduto.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProduto.DataKeys")));
            this.dlProduto.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_produto";
            dataListColumn7.HeaderText = "Código";
            dataListColumn7.Name = "sq_produto";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 10;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_produto";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_produto";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtNome";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 40;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_grupo";
            dataListColumn9.HeaderText = "Grupo";
            dataListColumn9.Name = "cd_grupo";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskGrupo";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 10;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_grupo";
            dataListColumn10.HeaderText = "Desc. Grupo";
            dataListColumn10.Name = "nm_grupo";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "lblGrupo";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 30;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "ds_produto";
            dataListColumn11.HeaderText = "Observação";
            dataListColumn11.Name = "ds_produto";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtDescricao";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nu_codBarras";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nu_codBarras";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "mskCodBarras";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nu_prateleira";
            dataListColumn13.HeaderText = "Prateleira";
            dataListColumn13.Name = "nu_prateleira";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "txtPrateleira";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 10;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "qt_minima";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "qt_minima";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "nudQtMinima";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "fl_perecivel";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "fl_perecivel";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "qt_pesoBruto";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "qt_pesoBruto";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "nudPesoBruto";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "qt_pesoLiquido";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "qt_pesoLiquido";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "nudPesoLiquido";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nu_diasAntesVencimento";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "nu_diasAntesVencimento";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = "nudDiasAntesVencer";
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = true;
            dataListColumn19.DataPropertyName = "fl_enviarAlerta";
            dataListColumn19.HeaderText = "";
            dataListColumn19.Name = "fl_enviarAlerta";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = true;
            dataListColumn20.DataPropertyName = "fl_produtoAlmoxarifado";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "fl_produtoAlmoxarifado";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn20.Visible = false;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = true;
            dataListColumn21.DataPropertyName = "sq_unidade";
            dataListColumn21.HeaderText = "sq_unidade";
            dataListColumn21.Name = "sq_unidade";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 10;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "sg_unidade";
            dataListColumn22.HeaderText = "Unidade";
            dataListColumn22.Name = "sg_unidade";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 10;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "nm_unidade";
            dataListColumn23.HeaderText = "";
            dataListColumn23.Name = "nm_unidade";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = true;
            dataListColumn24.DataPropertyName = "sq_unidadeSaida";
            dataListColumn24.HeaderText = "";
            dataListColumn24.Name = "sq_unidadeSaida";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn24.Visible = false;
            dataListColumn24.Width = 20;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = true;
            dataListColumn25.DataPropertyName = "qt_unidadeSaida";
            dataListColumn25.HeaderText = "";
            dataListColumn25.Name = "qt_unidadeSaida";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = true;
            dataListColumn26.DataPropertyName = "nm_unidadeSaida";
            dataListColumn26.HeaderText = "";
            dataListColumn26.Name = "nm_unidadeSaida";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn26.Visible = false;
            dataListColumn26.Width = 20;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = true;
            dataListColumn27.DataPropertyName = "fl_divisivel";
            dataListColumn27.HeaderText = "";
            dataListColumn27.Name = "fl_divisivel";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = null;
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn27.Visible = false;
            dataListColumn27.Width = 20;
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = true;
            dataListColumn28.DataPropertyName = "fl_possuiRequisicaoBaixada";
            dataListColumn28.HeaderText = "";
            dataListColumn28.Name = "fl_possuiRequisicaoBaixada";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = null;
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn28.Visible = false;
            dataListColumn28.Width = 20;
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = true;
            dataListColumn29.DataPropertyName = "qt_estoque";
            dataListColumn29.HeaderText = "";
            dataListColumn29.Name = "qt_estoque";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = null;
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn29.Visible = false;
            dataListColumn29.Width = 20;
            dataListColumn30.BooleanImage.FalseImage = null;
            dataListColumn30.BooleanImage.TrueImage = null;
            dataListColumn30.DataKey = true;
            dataListColumn30.DataPropertyName = "tp_financiamento";
            dataListColumn30.HeaderText = "";
            dataListColumn30.Name = "tp_financiamento";
            dataListColumn30.ReturnIf.CellValue = null;
            dataListColumn30.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn30.ReturnIf.ExceptionMessage = null;
            dataListColumn30.TargetControl = null;
            dataListColumn30.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn30.Visible = true;
            dataListColumn30.Width = 20;
            dataListColumn31.BooleanImage.FalseImage = null;
            dataListColumn31.BooleanImage.TrueImage = null;
            dataListColumn31.DataKey = true;
            dataListColumn31.DataPropertyName = "cd_catmat";
            dataListColumn31.HeaderText = "";
            dataListColumn31.Name = "cd_catmat";
            dataListColumn31.ReturnIf.CellValue = null;
            dataListColumn31.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn31.ReturnIf.ExceptionMessage = null;
            dataListColumn31.TargetControl = null;
            dataListColumn31.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn31.Visible = false;
            dataListColumn31.Width = 20;
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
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
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25,
            dataListColumn26,
            dataListColumn27,
            dataListColumn28,
            dataListColumn29,
            dataListColumn30,
            dataListColumn31});
            this.dlProduto.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 450);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Listagem Produto/Serviço";
            this.dlProduto.DataListConfig.DataSourceJSON = "";
            this.dlProduto.DataListConfig.DataSourceOffline = false;
            this.dlProduto.DataListConfig.DisplayMember = "";
            this.dlProduto.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter3.DataType = "int";
            storedProcedureParameter3.Name = "@sq_produto";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_almoxarifado";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "int";
            storedProcedureParameter5.Name = "@sq_empenho";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_estoque";
            storedProcedureParameter6.Value = "1";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@fl_catalogo";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_ativo";
            storedProcedureParameter8.Value = "1";
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "bit";
            storedProcedureParameter9.Name = "@fl_comSaldo";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_produtoAlmoxarifado";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_integracaoEmpenho";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "12345678000190";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_ano";
            storedProcedureParameter14.Value = "2017";
            storedProcedureParameter14.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_anoMes";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_lote";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@cd_grupo";
            storedProcedureParameter17.Value = "30;32";
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@dt_estoque";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpjEmpenho";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_anoEmpenho";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@ds_autoComplete";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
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
            storedProcedureParameter21});
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.Viewer = null;
            this.dlProduto.DataSource = null;
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlProduto.Location = new System.Drawing.Point(65, 7);
            this.dlProduto.LockSize = true;
            this.dlProduto.MaxLength = 6;
            this.dlProduto.MinLengthSearch = 0;
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Offline = false;
            this.dlProduto.ReadOnlyAll = false;
            this.dlProduto.ReadOnlyValue = false;
            this.dlProduto.Required = false;
            this.dlProduto.RequiredText = "Produto";
            this.dlProduto.SelectedText = "";
            this.dlProduto.SelectedValue = "";
            this.dlProduto.Size = new System.Drawing.Size(103, 20);
            this.dlProduto.TabIndex = 59;
            this.dlProduto.TimerToSearch = 500;
            this.dlProduto.WidthValue = 79;
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            this.dlProduto.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlProduto_AfterCleanValueMember);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(615, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "(*)";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(615, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "(*)";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabComplementos);
            this.tabControl.Location = new System.Drawing.Point(6, 140);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(629, 148);
            this.tabControl.TabIndex = 6;
            // 
            // tabComplementos
            // 
            this.tabComplementos.BackColor = System.Drawing.Color.White;
            this.tabComplementos.Controls.Add(this.gbUnidSaida);
            this.tabComplementos.Controls.Add(this.gbIdentificacao);
            this.tabComplementos.Controls.Add(this.gbAlertas);
            this.tabComplementos.Controls.Add(this.gbPeso);
            this.tabComplementos.Location = new System.Drawing.Point(4, 22);
            this.tabComplementos.Name = "tabComplementos";
            this.tabComplementos.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplementos.Size = new System.Drawing.Size(621, 122);
            this.tabComplementos.TabIndex = 0;
            this.tabComplementos.Text = "Outros Dados";
            // 
            // gbUnidSaida
            // 
            this.gbUnidSaida.Controls.Add(this.dlUnidadeSaida);
            this.gbUnidSaida.Controls.Add(this.label10);
            this.gbUnidSaida.Controls.Add(this.nudQtUnidadeCorresp);
            this.gbUnidSaida.Controls.Add(this.label5);
            this.gbUnidSaida.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbUnidSaida.Location = new System.Drawing.Point(455, 3);
            this.gbUnidSaida.Name = "gbUnidSaida";
            this.gbUnidSaida.Size = new System.Drawing.Size(152, 116);
            this.gbUnidSaida.TabIndex = 32;
            this.gbUnidSaida.TabStop = false;
            this.gbUnidSaida.Text = "Unidade de Saída";
            // 
            // dlUnidadeSaida
            // 
            this.dlUnidadeSaida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidadeSaida.AutoCompleteSearch = false;
            this.dlUnidadeSaida.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidadeSaida.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidadeSaida.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidadeSaida.DataKeys")));
            this.dlUnidadeSaida.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn32.BooleanImage.FalseImage = null;
            dataListColumn32.BooleanImage.TrueImage = null;
            dataListColumn32.DataKey = true;
            dataListColumn32.DataPropertyName = "sq_unidade";
            dataListColumn32.HeaderText = "Cód.";
            dataListColumn32.Name = "sq_unidade";
            dataListColumn32.ReturnIf.CellValue = null;
            dataListColumn32.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn32.ReturnIf.ExceptionMessage = null;
            dataListColumn32.TargetControl = null;
            dataListColumn32.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn32.Visible = true;
            dataListColumn32.Width = 20;
            dataListColumn33.BooleanImage.FalseImage = null;
            dataListColumn33.BooleanImage.TrueImage = null;
            dataListColumn33.DataKey = false;
            dataListColumn33.DataPropertyName = "nm_unidade";
            dataListColumn33.HeaderText = "Unidade";
            dataListColumn33.Name = "nm_unidade";
            dataListColumn33.ReturnIf.CellValue = null;
            dataListColumn33.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn33.ReturnIf.ExceptionMessage = null;
            dataListColumn33.TargetControl = null;
            dataListColumn33.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn33.Visible = true;
            dataListColumn33.Width = 60;
            dataListColumn34.BooleanImage.FalseImage = null;
            dataListColumn34.BooleanImage.TrueImage = null;
            dataListColumn34.DataKey = true;
            dataListColumn34.DataPropertyName = "sg_unidade";
            dataListColumn34.HeaderText = "Sigla";
            dataListColumn34.Name = "sg_unidade";
            dataListColumn34.ReturnIf.CellValue = null;
            dataListColumn34.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn34.ReturnIf.ExceptionMessage = null;
            dataListColumn34.TargetControl = null;
            dataListColumn34.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn34.Visible = true;
            dataListColumn34.Width = 20;
            dataListColumn35.BooleanImage.FalseImage = null;
            dataListColumn35.BooleanImage.TrueImage = null;
            dataListColumn35.DataKey = true;
            dataListColumn35.DataPropertyName = "fl_divisivel";
            dataListColumn35.HeaderText = "";
            dataListColumn35.Name = "fl_divisivel";
            dataListColumn35.ReturnIf.CellValue = null;
            dataListColumn35.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn35.ReturnIf.ExceptionMessage = null;
            dataListColumn35.TargetControl = null;
            dataListColumn35.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Set;
            dataListColumn35.Visible = false;
            dataListColumn35.Width = 20;
            this.dlUnidadeSaida.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn32,
            dataListColumn33,
            dataListColumn34,
            dataListColumn35});
            this.dlUnidadeSaida.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidadeSaida.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidadeSaida.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(406, 413);
            this.dlUnidadeSaida.DataListConfig.DataListFormSettings.Title = "Listagem Produto/Serviço";
            this.dlUnidadeSaida.DataListConfig.DataSourceJSON = "";
            this.dlUnidadeSaida.DataListConfig.DataSourceOffline = false;
            this.dlUnidadeSaida.DataListConfig.DisplayMember = "nm_unidade";
            this.dlUnidadeSaida.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter22.DataType = "int";
            storedProcedureParameter22.Name = "@sq_unidade";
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
            this.dlUnidadeSaida.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter22,
            storedProcedureParameter23});
            this.dlUnidadeSaida.DataListConfig.StoredProcedure = "pc_Unidade_medida";
            this.dlUnidadeSaida.DataListConfig.ValueMember = "sq_unidade";
            this.dlUnidadeSaida.DataListConfig.Viewer = null;
            this.dlUnidadeSaida.DataSource = null;
            this.dlUnidadeSaida.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AlphaNumeric;
            this.dlUnidadeSaida.Location = new System.Drawing.Point(11, 51);
            this.dlUnidadeSaida.LockSize = true;
            this.dlUnidadeSaida.MaxLength = 6;
            this.dlUnidadeSaida.MinLengthSearch = 0;
            this.dlUnidadeSaida.Name = "dlUnidadeSaida";
            this.dlUnidadeSaida.Offline = false;
            this.dlUnidadeSaida.ReadOnlyAll = false;
            this.dlUnidadeSaida.ReadOnlyValue = false;
            this.dlUnidadeSaida.Required = true;
            this.dlUnidadeSaida.RequiredText = "Produto";
            this.dlUnidadeSaida.SelectedText = "";
            this.dlUnidadeSaida.SelectedValue = "";
            this.dlUnidadeSaida.Size = new System.Drawing.Size(186, 20);
            this.dlUnidadeSaida.TabIndex = 114;
            this.dlUnidadeSaida.TimerToSearch = 500;
            this.dlUnidadeSaida.WidthValue = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Unidade";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudQtUnidadeCorresp
            // 
            this.nudQtUnidadeCorresp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nudQtUnidadeCorresp.Enabled = false;
            this.nudQtUnidadeCorresp.Location = new System.Drawing.Point(11, 90);
            this.nudQtUnidadeCorresp.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudQtUnidadeCorresp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQtUnidadeCorresp.Name = "nudQtUnidadeCorresp";
            this.nudQtUnidadeCorresp.Size = new System.Drawing.Size(130, 20);
            this.nudQtUnidadeCorresp.TabIndex = 30;
            this.nudQtUnidadeCorresp.Tag = "";
            this.nudQtUnidadeCorresp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtUnidadeCorresp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Qtd. Correspondente";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbIdentificacao
            // 
            this.gbIdentificacao.Controls.Add(this.txtPrateleira);
            this.gbIdentificacao.Controls.Add(this.chkPerecivel);
            this.gbIdentificacao.Controls.Add(this.label11);
            this.gbIdentificacao.Controls.Add(this.mskCodBarras);
            this.gbIdentificacao.Controls.Add(this.label13);
            this.gbIdentificacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbIdentificacao.Location = new System.Drawing.Point(305, 3);
            this.gbIdentificacao.Name = "gbIdentificacao";
            this.gbIdentificacao.Size = new System.Drawing.Size(150, 116);
            this.gbIdentificacao.TabIndex = 10;
            this.gbIdentificacao.TabStop = false;
            this.gbIdentificacao.Text = "Identificação";
            // 
            // txtPrateleira
            // 
            this.txtPrateleira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrateleira.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrateleira.Location = new System.Drawing.Point(11, 90);
            this.txtPrateleira.MaxLength = 10;
            this.txtPrateleira.Name = "txtPrateleira";
            this.txtPrateleira.Size = new System.Drawing.Size(130, 20);
            this.txtPrateleira.TabIndex = 8;
            this.txtPrateleira.Tag = "";
            // 
            // chkPerecivel
            // 
            this.chkPerecivel.AutoSize = true;
            this.chkPerecivel.ForeColor = System.Drawing.Color.Red;
            this.chkPerecivel.Location = new System.Drawing.Point(11, 16);
            this.chkPerecivel.Name = "chkPerecivel";
            this.chkPerecivel.Size = new System.Drawing.Size(72, 17);
            this.chkPerecivel.TabIndex = 9;
            this.chkPerecivel.Text = "Perecível";
            this.chkPerecivel.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Prateleira";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodBarras
            // 
            this.mskCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCodBarras.HidePromptOnLeave = true;
            this.mskCodBarras.Location = new System.Drawing.Point(11, 51);
            this.mskCodBarras.Mask = "0000000000000";
            this.mskCodBarras.Name = "mskCodBarras";
            this.mskCodBarras.PromptChar = ' ';
            this.mskCodBarras.Size = new System.Drawing.Size(130, 20);
            this.mskCodBarras.TabIndex = 7;
            this.mskCodBarras.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Cód. Barras";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbAlertas
            // 
            this.gbAlertas.Controls.Add(this.chkEnviar);
            this.gbAlertas.Controls.Add(this.lblNrDiasAntesVencimento);
            this.gbAlertas.Controls.Add(this.nudDiasAntesVencer);
            this.gbAlertas.Controls.Add(this.lblQtdMinima);
            this.gbAlertas.Controls.Add(this.nudQtMinima);
            this.gbAlertas.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbAlertas.Location = new System.Drawing.Point(155, 3);
            this.gbAlertas.Name = "gbAlertas";
            this.gbAlertas.Size = new System.Drawing.Size(150, 116);
            this.gbAlertas.TabIndex = 9;
            this.gbAlertas.TabStop = false;
            this.gbAlertas.Text = "Alertas";
            // 
            // chkEnviar
            // 
            this.chkEnviar.AutoSize = true;
            this.chkEnviar.ForeColor = System.Drawing.Color.Red;
            this.chkEnviar.Location = new System.Drawing.Point(11, 16);
            this.chkEnviar.Name = "chkEnviar";
            this.chkEnviar.Size = new System.Drawing.Size(56, 17);
            this.chkEnviar.TabIndex = 11;
            this.chkEnviar.Text = "Enviar";
            this.chkEnviar.UseVisualStyleBackColor = true;
            // 
            // lblNrDiasAntesVencimento
            // 
            this.lblNrDiasAntesVencimento.AutoSize = true;
            this.lblNrDiasAntesVencimento.Location = new System.Drawing.Point(11, 74);
            this.lblNrDiasAntesVencimento.Name = "lblNrDiasAntesVencimento";
            this.lblNrDiasAntesVencimento.Size = new System.Drawing.Size(113, 13);
            this.lblNrDiasAntesVencimento.TabIndex = 10;
            this.lblNrDiasAntesVencimento.Text = "Nr° Dias Antes Vencer";
            this.lblNrDiasAntesVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudDiasAntesVencer
            // 
            this.nudDiasAntesVencer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nudDiasAntesVencer.Location = new System.Drawing.Point(11, 90);
            this.nudDiasAntesVencer.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudDiasAntesVencer.Name = "nudDiasAntesVencer";
            this.nudDiasAntesVencer.Size = new System.Drawing.Size(130, 20);
            this.nudDiasAntesVencer.TabIndex = 9;
            this.nudDiasAntesVencer.Tag = "Qtd. Minima";
            this.nudDiasAntesVencer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDiasAntesVencer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblQtdMinima
            // 
            this.lblQtdMinima.AutoSize = true;
            this.lblQtdMinima.Location = new System.Drawing.Point(11, 35);
            this.lblQtdMinima.Name = "lblQtdMinima";
            this.lblQtdMinima.Size = new System.Drawing.Size(65, 13);
            this.lblQtdMinima.TabIndex = 8;
            this.lblQtdMinima.Text = "Qtd. Mínima";
            this.lblQtdMinima.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudQtMinima
            // 
            this.nudQtMinima.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nudQtMinima.Location = new System.Drawing.Point(11, 51);
            this.nudQtMinima.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudQtMinima.Name = "nudQtMinima";
            this.nudQtMinima.Size = new System.Drawing.Size(130, 20);
            this.nudQtMinima.TabIndex = 2;
            this.nudQtMinima.Tag = "Qtd. Minima";
            this.nudQtMinima.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtMinima.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQtMinima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // gbPeso
            // 
            this.gbPeso.Controls.Add(this.nudPesoLiquido);
            this.gbPeso.Controls.Add(this.nudPesoBruto);
            this.gbPeso.Controls.Add(this.lblLiquido);
            this.gbPeso.Controls.Add(this.lblBruto);
            this.gbPeso.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbPeso.Location = new System.Drawing.Point(3, 3);
            this.gbPeso.Margin = new System.Windows.Forms.Padding(5);
            this.gbPeso.Name = "gbPeso";
            this.gbPeso.Padding = new System.Windows.Forms.Padding(5);
            this.gbPeso.Size = new System.Drawing.Size(152, 116);
            this.gbPeso.TabIndex = 5;
            this.gbPeso.TabStop = false;
            this.gbPeso.Text = "Peso";
            // 
            // nudPesoLiquido
            // 
            this.nudPesoLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPesoLiquido.DecimalPlaces = 2;
            this.nudPesoLiquido.Location = new System.Drawing.Point(13, 92);
            this.nudPesoLiquido.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudPesoLiquido.Name = "nudPesoLiquido";
            this.nudPesoLiquido.Size = new System.Drawing.Size(126, 20);
            this.nudPesoLiquido.TabIndex = 1;
            this.nudPesoLiquido.Tag = "";
            this.nudPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPesoLiquido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // nudPesoBruto
            // 
            this.nudPesoBruto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPesoBruto.DecimalPlaces = 2;
            this.nudPesoBruto.Location = new System.Drawing.Point(13, 53);
            this.nudPesoBruto.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudPesoBruto.Name = "nudPesoBruto";
            this.nudPesoBruto.Size = new System.Drawing.Size(126, 20);
            this.nudPesoBruto.TabIndex = 0;
            this.nudPesoBruto.Tag = "";
            this.nudPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPesoBruto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // lblLiquido
            // 
            this.lblLiquido.AutoSize = true;
            this.lblLiquido.Location = new System.Drawing.Point(13, 76);
            this.lblLiquido.Name = "lblLiquido";
            this.lblLiquido.Size = new System.Drawing.Size(41, 13);
            this.lblLiquido.TabIndex = 31;
            this.lblLiquido.Text = "Liquido";
            this.lblLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBruto
            // 
            this.lblBruto.AutoSize = true;
            this.lblBruto.Location = new System.Drawing.Point(13, 37);
            this.lblBruto.Name = "lblBruto";
            this.lblBruto.Size = new System.Drawing.Size(32, 13);
            this.lblBruto.TabIndex = 29;
            this.lblBruto.Text = "Bruto";
            this.lblBruto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(65, 76);
            this.txtDescricao.MaxLength = 8000;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescricao.Size = new System.Drawing.Size(547, 39);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.Tag = "Especific.";
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(65, 53);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(547, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 23;
            this.label14.Text = "Especific.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Grupo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(245, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Und.";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(169, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "(*)";
            // 
            // btnListGrupo
            // 
            this.btnListGrupo.AutoSize = true;
            this.btnListGrupo.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListGrupo.Location = new System.Drawing.Point(144, 29);
            this.btnListGrupo.Name = "btnListGrupo";
            this.btnListGrupo.Size = new System.Drawing.Size(23, 22);
            this.btnListGrupo.TabIndex = 3;
            this.btnListGrupo.TabStop = false;
            this.btnListGrupo.UseVisualStyleBackColor = true;
            this.btnListGrupo.Click += new System.EventHandler(this.btnListGrupo_Click);
            this.btnListGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(187, 34);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(86, 13);
            this.lblGrupo.TabIndex = 19;
            this.lblGrupo.Tag = "*";
            this.lblGrupo.Text = "Listagem Padrão";
            // 
            // mskGrupo
            // 
            this.mskGrupo.HidePromptOnLeave = true;
            this.mskGrupo.Location = new System.Drawing.Point(65, 30);
            this.mskGrupo.Mask = "9999";
            this.mskGrupo.Name = "mskGrupo";
            this.mskGrupo.PromptChar = ' ';
            this.mskGrupo.Size = new System.Drawing.Size(79, 20);
            this.mskGrupo.TabIndex = 0;
            this.mskGrupo.Tag = "Grupo";
            this.mskGrupo.TextChanged += new System.EventHandler(this.mskGrupo_TextChanged);
            this.mskGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(638, 293);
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
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_Produto,
            this.nm_Produto,
            this.cd_grupo,
            this.TargetException,
            this.nm_unidade,
            this.nu_prateleira,
            this.nu_codBarras,
            this.dt_desativacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(632, 244);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_Produto
            // 
            this.sq_Produto.DataPropertyName = "sq_Produto";
            this.sq_Produto.FillWeight = 10F;
            this.sq_Produto.HeaderText = "Código";
            this.sq_Produto.MinimumWidth = 10;
            this.sq_Produto.Name = "sq_Produto";
            this.sq_Produto.ReadOnly = true;
            // 
            // nm_Produto
            // 
            this.nm_Produto.DataPropertyName = "nm_Produto";
            this.nm_Produto.FillWeight = 34F;
            this.nm_Produto.HeaderText = "Produto/Serviço";
            this.nm_Produto.MinimumWidth = 30;
            this.nm_Produto.Name = "nm_Produto";
            this.nm_Produto.ReadOnly = true;
            // 
            // cd_grupo
            // 
            this.cd_grupo.DataPropertyName = "cd_grupo";
            this.cd_grupo.FillWeight = 8F;
            this.cd_grupo.HeaderText = "Grupo";
            this.cd_grupo.MinimumWidth = 10;
            this.cd_grupo.Name = "cd_grupo";
            this.cd_grupo.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_Produto";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_unidade
            // 
            this.nm_unidade.DataPropertyName = "nm_unidade";
            this.nm_unidade.FillWeight = 8F;
            this.nm_unidade.HeaderText = "Und";
            this.nm_unidade.MinimumWidth = 10;
            this.nm_unidade.Name = "nm_unidade";
            this.nm_unidade.ReadOnly = true;
            // 
            // nu_prateleira
            // 
            this.nu_prateleira.DataPropertyName = "nu_prateleira";
            this.nu_prateleira.FillWeight = 10F;
            this.nu_prateleira.HeaderText = "Prateleira";
            this.nu_prateleira.MinimumWidth = 12;
            this.nu_prateleira.Name = "nu_prateleira";
            this.nu_prateleira.ReadOnly = true;
            // 
            // nu_codBarras
            // 
            this.nu_codBarras.DataPropertyName = "nu_codBarras";
            this.nu_codBarras.FillWeight = 12F;
            this.nu_codBarras.HeaderText = "Cod.Barras";
            this.nu_codBarras.MinimumWidth = 12;
            this.nu_codBarras.Name = "nu_codBarras";
            this.nu_codBarras.ReadOnly = true;
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            this.dt_desativacao.FillWeight = 12F;
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.MinimumWidth = 12;
            this.dt_desativacao.Name = "dt_desativacao";
            this.dt_desativacao.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(632, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(65, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(492, 8);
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
            this.btnBuscar.Location = new System.Drawing.Point(413, 8);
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
            this.txtBuscar.Location = new System.Drawing.Point(183, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(223, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadProdutoAlmoxarifado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(646, 401);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadProdutoAlmoxarifado";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Produto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCadProdutoAlmoxarifado_Paint);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabComplementos.ResumeLayout(false);
            this.gbUnidSaida.ResumeLayout(false);
            this.gbUnidSaida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtUnidadeCorresp)).EndInit();
            this.gbIdentificacao.ResumeLayout(false);
            this.gbIdentificacao.PerformLayout();
            this.gbAlertas.ResumeLayout(false);
            this.gbAlertas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasAntesVencer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtMinima)).EndInit();
            this.gbPeso.ResumeLayout(false);
            this.gbPeso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPesoLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPesoBruto)).EndInit();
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
        private System.Windows.Forms.GroupBox gbPeso;
        private System.Windows.Forms.NumericUpDown nudPesoLiquido;
        private System.Windows.Forms.NumericUpDown nudPesoBruto;
        private System.Windows.Forms.Label lblLiquido;
        private System.Windows.Forms.Label lblBruto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudQtMinima;
        private System.Windows.Forms.Label lblQtdMinima;
        private _ixvivex.Tauro.Components.MaskMoney mskEstoque;
        private System.Windows.Forms.MaskedTextBox mskGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Button btnListGrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabComplementos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnMigrarProduto;
        private System.Windows.Forms.Label label20;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.GroupBox gbAlertas;
        private System.Windows.Forms.CheckBox chkEnviar;
        private System.Windows.Forms.Label lblNrDiasAntesVencimento;
        private System.Windows.Forms.NumericUpDown nudDiasAntesVencer;
        private System.Windows.Forms.GroupBox gbIdentificacao;
        private System.Windows.Forms.TextBox txtPrateleira;
        private System.Windows.Forms.CheckBox chkPerecivel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskCodBarras;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox gbUnidSaida;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudQtUnidadeCorresp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_prateleira;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_codBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_desativacao;
        private _ixvivex.Tauro.Components.DataList dlUnidade;
        private _ixvivex.Tauro.Components.DataList dlUnidadeSaida;
        private System.Windows.Forms.TextBox txtCatmat;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.DataList dlFinanciamento;
        private System.Windows.Forms.Label label15;
    }
}
