namespace Contabilis {
    partial class frmCadPPAPrograma {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPPAPrograma));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dlMacroAcao = new _ixvivex.Tauro.Components.DataList();
            this.dlAreaTematica = new _ixvivex.Tauro.Components.DataList();
            this.dlEixoEstruturante = new _ixvivex.Tauro.Components.DataList();
            this.dlPPA = new _ixvivex.Tauro.Components.DataList();
            this.label25 = new System.Windows.Forms.Label();
            this.mskValorPrograma = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.dlIndicador = new _ixvivex.Tauro.Components.DataList();
            this.mskIndiceRef = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoRef = new System.Windows.Forms.MaskedTextBox();
            this.lblSiglaIndicador = new System.Windows.Forms.Label();
            this.mskIndiceAtual = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_Indicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_indicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_indiceRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_indiceAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label58 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tabRegiaoObjetivo = new System.Windows.Forms.TabPage();
            this.btnCancelarEdicaoMeta = new System.Windows.Forms.Button();
            this.btnRemoverMeta = new System.Windows.Forms.Button();
            this.btnAdicionarMeta = new System.Windows.Forms.Button();
            this.dlObjetivo = new _ixvivex.Tauro.Components.DataList();
            this.dlRegiao = new _ixvivex.Tauro.Components.DataList();
            this.label24 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbbUnidade = new System.Windows.Forms.ComboBox();
            this.mskQuantidade = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.gridViewItemMetaRegiao = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_regiao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_regiao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_objetivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_objetivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_unidadeMeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmenta = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPublicoAlvo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.dt_anoPpa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Detalhe.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabRegiaoObjetivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMetaRegiao)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(763, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(628, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "PPA - Programa";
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
            this.toolStrip.Size = new System.Drawing.Size(763, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 536);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(763, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(681, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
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
            this.paginas.Size = new System.Drawing.Size(763, 481);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlMacroAcao);
            this.tabCadastro.Controls.Add(this.dlAreaTematica);
            this.tabCadastro.Controls.Add(this.dlEixoEstruturante);
            this.tabCadastro.Controls.Add(this.dlPPA);
            this.tabCadastro.Controls.Add(this.label25);
            this.tabCadastro.Controls.Add(this.mskValorPrograma);
            this.tabCadastro.Controls.Add(this.label29);
            this.tabCadastro.Controls.Add(this.label26);
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label15);
            this.tabCadastro.Controls.Add(this.cbbTipo);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.label10);
            this.tabCadastro.Controls.Add(this.txtEmenta);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.txtPublicoAlvo);
            this.tabCadastro.Controls.Add(this.label13);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(755, 452);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlMacroAcao
            // 
            this.dlMacroAcao.AutoCompleteSearch = false;
            this.dlMacroAcao.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlMacroAcao.BackColor = System.Drawing.Color.Transparent;
            this.dlMacroAcao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMacroAcao.DataKeys")));
            this.dlMacroAcao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_macroacao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_macroacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_macroacao";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_macroacao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            this.dlMacroAcao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlMacroAcao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMacroAcao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMacroAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlMacroAcao.DataListConfig.DataListFormSettings.Title = "Listagem de Macro Objetivo";
            this.dlMacroAcao.DataListConfig.DataSourceJSON = "";
            this.dlMacroAcao.DataListConfig.DataSourceOffline = false;
            this.dlMacroAcao.DataListConfig.DisplayMember = "nm_macroacao";
            this.dlMacroAcao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@cd_macroacao";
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
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11111111000111";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_desativacao";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            this.dlMacroAcao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlMacroAcao.DataListConfig.StoredProcedure = "pc_Macro_acao";
            this.dlMacroAcao.DataListConfig.ValueMember = "cd_macroacao";
            this.dlMacroAcao.DataListConfig.Viewer = null;
            this.dlMacroAcao.DataSource = null;
            this.dlMacroAcao.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlMacroAcao.Location = new System.Drawing.Point(95, 118);
            this.dlMacroAcao.LockSize = true;
            this.dlMacroAcao.MaxLength = 2;
            this.dlMacroAcao.MinLengthSearch = 0;
            this.dlMacroAcao.Name = "dlMacroAcao";
            this.dlMacroAcao.Offline = false;
            this.dlMacroAcao.ReadOnlyAll = false;
            this.dlMacroAcao.ReadOnlyValue = false;
            this.dlMacroAcao.Required = false;
            this.dlMacroAcao.RequiredText = "Macro Objetivo";
            this.dlMacroAcao.SelectedText = "";
            this.dlMacroAcao.SelectedValue = "";
            this.dlMacroAcao.Size = new System.Drawing.Size(632, 20);
            this.dlMacroAcao.TabIndex = 7;
            this.dlMacroAcao.WidthValue = 49;
            // 
            // dlAreaTematica
            // 
            this.dlAreaTematica.AutoCompleteSearch = false;
            this.dlAreaTematica.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlAreaTematica.BackColor = System.Drawing.Color.Transparent;
            this.dlAreaTematica.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAreaTematica.DataKeys")));
            this.dlAreaTematica.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_areatematica";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_areatematica";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_areatematica";
            dataListColumn4.HeaderText = "Descrição";
            dataListColumn4.Name = "nm_areatematica";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 80;
            this.dlAreaTematica.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4});
            this.dlAreaTematica.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAreaTematica.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAreaTematica.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlAreaTematica.DataListConfig.DataListFormSettings.Title = "Listagem Área Temática";
            this.dlAreaTematica.DataListConfig.DataSourceJSON = "";
            this.dlAreaTematica.DataListConfig.DataSourceOffline = false;
            this.dlAreaTematica.DataListConfig.DisplayMember = "nm_areatematica";
            this.dlAreaTematica.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter5.DataType = "int";
            storedProcedureParameter5.Name = "@cd_areatematica";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@busca";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_cnpj";
            storedProcedureParameter7.Value = "11111111000111";
            storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@dt_desativacao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlAreaTematica.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlAreaTematica.DataListConfig.StoredProcedure = "pc_Area_tematica";
            this.dlAreaTematica.DataListConfig.ValueMember = "cd_areatematica";
            this.dlAreaTematica.DataListConfig.Viewer = null;
            this.dlAreaTematica.DataSource = null;
            this.dlAreaTematica.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlAreaTematica.Location = new System.Drawing.Point(95, 95);
            this.dlAreaTematica.LockSize = true;
            this.dlAreaTematica.MaxLength = 2;
            this.dlAreaTematica.MinLengthSearch = 0;
            this.dlAreaTematica.Name = "dlAreaTematica";
            this.dlAreaTematica.Offline = false;
            this.dlAreaTematica.ReadOnlyAll = false;
            this.dlAreaTematica.ReadOnlyValue = false;
            this.dlAreaTematica.Required = false;
            this.dlAreaTematica.RequiredText = "Área Temática";
            this.dlAreaTematica.SelectedText = "";
            this.dlAreaTematica.SelectedValue = "";
            this.dlAreaTematica.Size = new System.Drawing.Size(632, 20);
            this.dlAreaTematica.TabIndex = 6;
            this.dlAreaTematica.WidthValue = 49;
            // 
            // dlEixoEstruturante
            // 
            this.dlEixoEstruturante.AutoCompleteSearch = false;
            this.dlEixoEstruturante.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlEixoEstruturante.BackColor = System.Drawing.Color.Transparent;
            this.dlEixoEstruturante.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEixoEstruturante.DataKeys")));
            this.dlEixoEstruturante.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_eixoestruturante";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "cd_eixoestruturante";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_eixoestruturante";
            dataListColumn6.HeaderText = "Descrição";
            dataListColumn6.Name = "nm_eixoestruturante";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 80;
            this.dlEixoEstruturante.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6});
            this.dlEixoEstruturante.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEixoEstruturante.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEixoEstruturante.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEixoEstruturante.DataListConfig.DataListFormSettings.Title = "Listagem Eixo Estruturante";
            this.dlEixoEstruturante.DataListConfig.DataSourceJSON = "";
            this.dlEixoEstruturante.DataListConfig.DataSourceOffline = false;
            this.dlEixoEstruturante.DataListConfig.DisplayMember = "nm_eixoestruturante";
            this.dlEixoEstruturante.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@cd_eixoestruturante";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@busca";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "11111111000111";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_desativacao";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            this.dlEixoEstruturante.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12});
            this.dlEixoEstruturante.DataListConfig.StoredProcedure = "pc_Eixo_estruturante";
            this.dlEixoEstruturante.DataListConfig.ValueMember = "cd_eixoestruturante";
            this.dlEixoEstruturante.DataListConfig.Viewer = null;
            this.dlEixoEstruturante.DataSource = null;
            this.dlEixoEstruturante.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlEixoEstruturante.Location = new System.Drawing.Point(95, 73);
            this.dlEixoEstruturante.LockSize = true;
            this.dlEixoEstruturante.MaxLength = 2;
            this.dlEixoEstruturante.MinLengthSearch = 0;
            this.dlEixoEstruturante.Name = "dlEixoEstruturante";
            this.dlEixoEstruturante.Offline = false;
            this.dlEixoEstruturante.ReadOnlyAll = false;
            this.dlEixoEstruturante.ReadOnlyValue = false;
            this.dlEixoEstruturante.Required = false;
            this.dlEixoEstruturante.RequiredText = "Eixo Estruturante";
            this.dlEixoEstruturante.SelectedText = "";
            this.dlEixoEstruturante.SelectedValue = "";
            this.dlEixoEstruturante.Size = new System.Drawing.Size(632, 20);
            this.dlEixoEstruturante.TabIndex = 5;
            this.dlEixoEstruturante.WidthValue = 49;
            // 
            // dlPPA
            // 
            this.dlPPA.AutoCompleteSearch = false;
            this.dlPPA.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlPPA.BackColor = System.Drawing.Color.Transparent;
            this.dlPPA.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPPA.DataKeys")));
            this.dlPPA.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "dt_anoppa";
            dataListColumn7.HeaderText = "Ano PPA";
            dataListColumn7.Name = "dt_anoppa";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 30;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_ppa";
            dataListColumn8.HeaderText = "Nome";
            dataListColumn8.Name = "nm_ppa";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 70;
            this.dlPPA.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8});
            this.dlPPA.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPPA.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPPA.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPPA.DataListConfig.DataListFormSettings.Title = "Listagem de PPA";
            this.dlPPA.DataListConfig.DataSourceJSON = "";
            this.dlPPA.DataListConfig.DataSourceOffline = false;
            this.dlPPA.DataListConfig.DisplayMember = "nm_ppa";
            this.dlPPA.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@busca";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "22222222000122";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_anoppa";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            this.dlPPA.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15});
            this.dlPPA.DataListConfig.StoredProcedure = "pc_Ppa";
            this.dlPPA.DataListConfig.ValueMember = "dt_anoppa";
            this.dlPPA.DataListConfig.Viewer = null;
            this.dlPPA.DataSource = null;
            this.dlPPA.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlPPA.Location = new System.Drawing.Point(95, 5);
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
            this.dlPPA.Size = new System.Drawing.Size(632, 20);
            this.dlPPA.TabIndex = 1;
            this.dlPPA.WidthValue = 49;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(60, 143);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 130;
            this.label25.Text = "Valor";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorPrograma
            // 
            this.mskValorPrograma.CasasDecimais = 2;
            this.mskValorPrograma.Location = new System.Drawing.Point(95, 140);
            this.mskValorPrograma.MaxLength = 18;
            this.mskValorPrograma.Name = "mskValorPrograma";
            this.mskValorPrograma.PermitirNegativo = false;
            this.mskValorPrograma.Size = new System.Drawing.Size(92, 20);
            this.mskValorPrograma.TabIndex = 8;
            this.mskValorPrograma.Tag = "";
            this.mskValorPrograma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 97);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(76, 13);
            this.label29.TabIndex = 121;
            this.label29.Text = "Área Temática";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 13);
            this.label26.TabIndex = 116;
            this.label26.Text = "Eixo Estruturante";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabRegiaoObjetivo);
            this.Detalhe.Location = new System.Drawing.Point(3, 230);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(749, 219);
            this.Detalhe.TabIndex = 11;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            this.tabItens.Controls.Add(this.btnRemover);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Controls.Add(this.dlIndicador);
            this.tabItens.Controls.Add(this.mskIndiceRef);
            this.tabItens.Controls.Add(this.mskAnoRef);
            this.tabItens.Controls.Add(this.lblSiglaIndicador);
            this.tabItens.Controls.Add(this.mskIndiceAtual);
            this.tabItens.Controls.Add(this.label19);
            this.tabItens.Controls.Add(this.label23);
            this.tabItens.Controls.Add(this.label18);
            this.tabItens.Controls.Add(this.label14);
            this.tabItens.Controls.Add(this.label57);
            this.tabItens.Controls.Add(this.label56);
            this.tabItens.Controls.Add(this.gridViewItem);
            this.tabItens.Controls.Add(this.label58);
            this.tabItens.Controls.Add(this.label28);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(741, 193);
            this.tabItens.TabIndex = 2;
            this.tabItens.Text = "Indicadores";
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(672, 6);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 7;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(705, 29);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 6;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(672, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 5;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // dlIndicador
            // 
            this.dlIndicador.AutoCompleteSearch = false;
            this.dlIndicador.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlIndicador.BackColor = System.Drawing.Color.Transparent;
            this.dlIndicador.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlIndicador.DataKeys")));
            this.dlIndicador.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_indicador";
            dataListColumn9.HeaderText = "Código";
            dataListColumn9.Name = "cd_indicador";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_indicador";
            dataListColumn10.HeaderText = "Nome";
            dataListColumn10.Name = "nm_indicador";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 80;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "sg_unidade";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "sg_unidade";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "lblSiglaIndicador";
            dataListColumn11.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            this.dlIndicador.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlIndicador.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlIndicador.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlIndicador.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlIndicador.DataListConfig.DataListFormSettings.Title = "Listagem de Indicador";
            this.dlIndicador.DataListConfig.DataSourceJSON = "";
            this.dlIndicador.DataListConfig.DataSourceOffline = false;
            this.dlIndicador.DataListConfig.DisplayMember = "nm_indicador";
            this.dlIndicador.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter16.DataType = "int";
            storedProcedureParameter16.Name = "@cd_indicador";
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
            storedProcedureParameter18.Name = "@nu_cnpj";
            storedProcedureParameter18.Value = "11111111000111";
            storedProcedureParameter18.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@dt_desativacao";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlIndicador.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlIndicador.DataListConfig.StoredProcedure = "pc_Indicador";
            this.dlIndicador.DataListConfig.ValueMember = "cd_indicador";
            this.dlIndicador.DataListConfig.Viewer = null;
            this.dlIndicador.DataSource = null;
            this.dlIndicador.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlIndicador.Location = new System.Drawing.Point(57, 7);
            this.dlIndicador.LockSize = true;
            this.dlIndicador.MaxLength = 4;
            this.dlIndicador.MinLengthSearch = 0;
            this.dlIndicador.Name = "dlIndicador";
            this.dlIndicador.Offline = false;
            this.dlIndicador.ReadOnlyAll = false;
            this.dlIndicador.ReadOnlyValue = false;
            this.dlIndicador.Required = true;
            this.dlIndicador.RequiredText = "Indicador";
            this.dlIndicador.SelectedText = "";
            this.dlIndicador.SelectedValue = "";
            this.dlIndicador.Size = new System.Drawing.Size(570, 20);
            this.dlIndicador.TabIndex = 1;
            this.dlIndicador.WidthValue = 49;
            // 
            // mskIndiceRef
            // 
            this.mskIndiceRef.HidePromptOnLeave = true;
            this.mskIndiceRef.Location = new System.Drawing.Point(370, 34);
            this.mskIndiceRef.Name = "mskIndiceRef";
            this.mskIndiceRef.PromptChar = ' ';
            this.mskIndiceRef.Size = new System.Drawing.Size(83, 20);
            this.mskIndiceRef.TabIndex = 3;
            this.mskIndiceRef.Tag = "Índice Ref.";
            // 
            // mskAnoRef
            // 
            this.mskAnoRef.HidePromptOnLeave = true;
            this.mskAnoRef.Location = new System.Drawing.Point(228, 34);
            this.mskAnoRef.Mask = "9999";
            this.mskAnoRef.Name = "mskAnoRef";
            this.mskAnoRef.PromptChar = ' ';
            this.mskAnoRef.Size = new System.Drawing.Size(49, 20);
            this.mskAnoRef.TabIndex = 2;
            this.mskAnoRef.Tag = "Ano Ref.";
            // 
            // lblSiglaIndicador
            // 
            this.lblSiglaIndicador.AutoSize = true;
            this.lblSiglaIndicador.Location = new System.Drawing.Point(53, 37);
            this.lblSiglaIndicador.Name = "lblSiglaIndicador";
            this.lblSiglaIndicador.Size = new System.Drawing.Size(86, 13);
            this.lblSiglaIndicador.TabIndex = 117;
            this.lblSiglaIndicador.Tag = "*";
            this.lblSiglaIndicador.Text = "Listagem Padrão";
            // 
            // mskIndiceAtual
            // 
            this.mskIndiceAtual.HidePromptOnLeave = true;
            this.mskIndiceAtual.Location = new System.Drawing.Point(544, 34);
            this.mskIndiceAtual.Name = "mskIndiceAtual";
            this.mskIndiceAtual.PromptChar = ' ';
            this.mskIndiceAtual.Size = new System.Drawing.Size(83, 20);
            this.mskIndiceAtual.TabIndex = 4;
            this.mskIndiceAtual.Tag = "Índice Atual";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(505, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 115;
            this.label19.Text = "Índice";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(625, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 114;
            this.label23.Text = "(*)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 111;
            this.label18.Text = "Sigla";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 106;
            this.label14.Text = "Indicador";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(311, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 13);
            this.label57.TabIndex = 31;
            this.label57.Text = "Índice Ref.";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(182, 37);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(49, 13);
            this.label56.TabIndex = 31;
            this.label56.Text = "Ano Ref.";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nm_Indicador,
            this.cd_indicador,
            this.sg_Unidade,
            this.dt_anoRef,
            this.nu_indiceRef,
            this.nu_indiceAtual});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Location = new System.Drawing.Point(0, 60);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(741, 133);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridViewItem_DataError);
            // 
            // chkItem
            // 
            this.chkItem.FillWeight = 39.78799F;
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            // 
            // nm_Indicador
            // 
            this.nm_Indicador.DataPropertyName = "nm_Indicador";
            this.nm_Indicador.FillWeight = 311.5333F;
            this.nm_Indicador.HeaderText = "Descrição";
            this.nm_Indicador.Name = "nm_Indicador";
            this.nm_Indicador.ReadOnly = true;
            // 
            // cd_indicador
            // 
            this.cd_indicador.DataPropertyName = "cd_indicador";
            this.cd_indicador.HeaderText = "Indicador";
            this.cd_indicador.Name = "cd_indicador";
            this.cd_indicador.ReadOnly = true;
            this.cd_indicador.Visible = false;
            // 
            // sg_Unidade
            // 
            this.sg_Unidade.DataPropertyName = "sg_Unidade";
            this.sg_Unidade.FillWeight = 50.92415F;
            this.sg_Unidade.HeaderText = "Sigla";
            this.sg_Unidade.Name = "sg_Unidade";
            this.sg_Unidade.ReadOnly = true;
            // 
            // dt_anoRef
            // 
            this.dt_anoRef.DataPropertyName = "dt_anoRef";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dt_anoRef.DefaultCellStyle = dataGridViewCellStyle3;
            this.dt_anoRef.FillWeight = 56.41764F;
            this.dt_anoRef.HeaderText = "Ano Ref.";
            this.dt_anoRef.Name = "dt_anoRef";
            this.dt_anoRef.ReadOnly = true;
            // 
            // nu_indiceRef
            // 
            this.nu_indiceRef.DataPropertyName = "nu_indiceRef";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.nu_indiceRef.DefaultCellStyle = dataGridViewCellStyle4;
            this.nu_indiceRef.FillWeight = 100.0676F;
            this.nu_indiceRef.HeaderText = "Índice Ref.";
            this.nu_indiceRef.Name = "nu_indiceRef";
            this.nu_indiceRef.ReadOnly = true;
            // 
            // nu_indiceAtual
            // 
            this.nu_indiceAtual.DataPropertyName = "nu_indiceAtual";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.nu_indiceAtual.DefaultCellStyle = dataGridViewCellStyle5;
            this.nu_indiceAtual.FillWeight = 131.1456F;
            this.nu_indiceAtual.HeaderText = "Índice Atual";
            this.nu_indiceAtual.Name = "nu_indiceAtual";
            this.nu_indiceAtual.ReadOnly = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Navy;
            this.label58.Location = new System.Drawing.Point(275, 37);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(17, 13);
            this.label58.TabIndex = 11;
            this.label58.Text = "(*)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(450, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 13);
            this.label28.TabIndex = 11;
            this.label28.Text = "(*)";
            // 
            // tabRegiaoObjetivo
            // 
            this.tabRegiaoObjetivo.BackColor = System.Drawing.Color.White;
            this.tabRegiaoObjetivo.Controls.Add(this.btnCancelarEdicaoMeta);
            this.tabRegiaoObjetivo.Controls.Add(this.btnRemoverMeta);
            this.tabRegiaoObjetivo.Controls.Add(this.btnAdicionarMeta);
            this.tabRegiaoObjetivo.Controls.Add(this.dlObjetivo);
            this.tabRegiaoObjetivo.Controls.Add(this.dlRegiao);
            this.tabRegiaoObjetivo.Controls.Add(this.label24);
            this.tabRegiaoObjetivo.Controls.Add(this.label31);
            this.tabRegiaoObjetivo.Controls.Add(this.cbbUnidade);
            this.tabRegiaoObjetivo.Controls.Add(this.mskQuantidade);
            this.tabRegiaoObjetivo.Controls.Add(this.label33);
            this.tabRegiaoObjetivo.Controls.Add(this.label34);
            this.tabRegiaoObjetivo.Controls.Add(this.label35);
            this.tabRegiaoObjetivo.Controls.Add(this.label27);
            this.tabRegiaoObjetivo.Controls.Add(this.gridViewItemMetaRegiao);
            this.tabRegiaoObjetivo.Location = new System.Drawing.Point(4, 22);
            this.tabRegiaoObjetivo.Name = "tabRegiaoObjetivo";
            this.tabRegiaoObjetivo.Padding = new System.Windows.Forms.Padding(3);
            this.tabRegiaoObjetivo.Size = new System.Drawing.Size(741, 193);
            this.tabRegiaoObjetivo.TabIndex = 4;
            this.tabRegiaoObjetivo.Text = "Região / Objetivo";
            // 
            // btnCancelarEdicaoMeta
            // 
            this.btnCancelarEdicaoMeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicaoMeta.Location = new System.Drawing.Point(671, 20);
            this.btnCancelarEdicaoMeta.Name = "btnCancelarEdicaoMeta";
            this.btnCancelarEdicaoMeta.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicaoMeta.TabIndex = 8;
            this.btnCancelarEdicaoMeta.Text = "Cancelar";
            this.btnCancelarEdicaoMeta.UseVisualStyleBackColor = true;
            this.btnCancelarEdicaoMeta.Visible = false;
            this.btnCancelarEdicaoMeta.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemoverMeta
            // 
            this.btnRemoverMeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverMeta.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemoverMeta.Location = new System.Drawing.Point(704, 43);
            this.btnRemoverMeta.Name = "btnRemoverMeta";
            this.btnRemoverMeta.Size = new System.Drawing.Size(30, 25);
            this.btnRemoverMeta.TabIndex = 7;
            this.btnRemoverMeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverMeta.UseVisualStyleBackColor = true;
            this.btnRemoverMeta.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionarMeta
            // 
            this.btnAdicionarMeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionarMeta.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionarMeta.Location = new System.Drawing.Point(671, 43);
            this.btnAdicionarMeta.Name = "btnAdicionarMeta";
            this.btnAdicionarMeta.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionarMeta.TabIndex = 6;
            this.btnAdicionarMeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarMeta.UseVisualStyleBackColor = true;
            this.btnAdicionarMeta.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // dlObjetivo
            // 
            this.dlObjetivo.AutoCompleteSearch = false;
            this.dlObjetivo.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlObjetivo.BackColor = System.Drawing.Color.Transparent;
            this.dlObjetivo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlObjetivo.DataKeys")));
            this.dlObjetivo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "cd_objetivo";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "cd_objetivo";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_objetivo";
            dataListColumn13.HeaderText = "Nome";
            dataListColumn13.Name = "nm_objetivo";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 80;
            this.dlObjetivo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13});
            this.dlObjetivo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlObjetivo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlObjetivo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlObjetivo.DataListConfig.DataListFormSettings.Title = "Listagem de Objetivo Estratégico";
            this.dlObjetivo.DataListConfig.DataSourceJSON = "";
            this.dlObjetivo.DataListConfig.DataSourceOffline = false;
            this.dlObjetivo.DataListConfig.DisplayMember = "nm_objetivo";
            this.dlObjetivo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
            storedProcedureParameter20.DataType = "int";
            storedProcedureParameter20.Name = "@cd_objetivo";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@busca";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.Value = "33333333000133";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@dt_anoppa";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = "dlPPA";
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_desativacao";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlObjetivo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlObjetivo.DataListConfig.StoredProcedure = "pc_Objetivo_estrategico";
            this.dlObjetivo.DataListConfig.ValueMember = "cd_objetivo";
            this.dlObjetivo.DataListConfig.Viewer = null;
            this.dlObjetivo.DataSource = null;
            this.dlObjetivo.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlObjetivo.Location = new System.Drawing.Point(56, 26);
            this.dlObjetivo.LockSize = true;
            this.dlObjetivo.MaxLength = 6;
            this.dlObjetivo.MinLengthSearch = 0;
            this.dlObjetivo.Name = "dlObjetivo";
            this.dlObjetivo.Offline = false;
            this.dlObjetivo.ReadOnlyAll = false;
            this.dlObjetivo.ReadOnlyValue = false;
            this.dlObjetivo.Required = true;
            this.dlObjetivo.RequiredText = "Objetivo";
            this.dlObjetivo.SelectedText = "";
            this.dlObjetivo.SelectedValue = "";
            this.dlObjetivo.Size = new System.Drawing.Size(593, 20);
            this.dlObjetivo.TabIndex = 3;
            this.dlObjetivo.WidthValue = 49;
            // 
            // dlRegiao
            // 
            this.dlRegiao.AutoCompleteSearch = false;
            this.dlRegiao.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlRegiao.BackColor = System.Drawing.Color.Transparent;
            this.dlRegiao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlRegiao.DataKeys")));
            this.dlRegiao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "cd_regiao";
            dataListColumn14.HeaderText = "Código";
            dataListColumn14.Name = "cd_regiao";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_regiao";
            dataListColumn15.HeaderText = "Descrição";
            dataListColumn15.Name = "nm_regiao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 80;
            this.dlRegiao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn14,
            dataListColumn15});
            this.dlRegiao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRegiao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRegiao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlRegiao.DataListConfig.DataListFormSettings.Title = "Listagem Região";
            this.dlRegiao.DataListConfig.DataSourceJSON = "";
            this.dlRegiao.DataListConfig.DataSourceOffline = false;
            this.dlRegiao.DataListConfig.DisplayMember = "nm_regiao";
            this.dlRegiao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns6")));
            storedProcedureParameter25.DataType = "int";
            storedProcedureParameter25.Name = "@cd_regiao";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@busca";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@nu_cnpj";
            storedProcedureParameter27.Value = "33333333000133";
            storedProcedureParameter27.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@dt_desativacao";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            this.dlRegiao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28});
            this.dlRegiao.DataListConfig.StoredProcedure = "pc_Regiao";
            this.dlRegiao.DataListConfig.ValueMember = "cd_regiao";
            this.dlRegiao.DataListConfig.Viewer = null;
            this.dlRegiao.DataSource = null;
            this.dlRegiao.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlRegiao.Location = new System.Drawing.Point(56, 5);
            this.dlRegiao.LockSize = true;
            this.dlRegiao.MaxLength = 6;
            this.dlRegiao.MinLengthSearch = 0;
            this.dlRegiao.Name = "dlRegiao";
            this.dlRegiao.Offline = false;
            this.dlRegiao.ReadOnlyAll = false;
            this.dlRegiao.ReadOnlyValue = false;
            this.dlRegiao.Required = true;
            this.dlRegiao.RequiredText = "Região";
            this.dlRegiao.SelectedText = "";
            this.dlRegiao.SelectedValue = "";
            this.dlRegiao.Size = new System.Drawing.Size(593, 20);
            this.dlRegiao.TabIndex = 2;
            this.dlRegiao.WidthValue = 49;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 13);
            this.label24.TabIndex = 140;
            this.label24.Text = "Objetivo";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(182, 54);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 138;
            this.label31.Text = "(*)";
            // 
            // cbbUnidade
            // 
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
            this.cbbUnidade.Location = new System.Drawing.Point(56, 50);
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Size = new System.Drawing.Size(123, 21);
            this.cbbUnidade.Sorted = true;
            this.cbbUnidade.TabIndex = 4;
            this.cbbUnidade.Tag = "Unidade";
            // 
            // mskQuantidade
            // 
            this.mskQuantidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskQuantidade.HidePromptOnLeave = true;
            this.mskQuantidade.Location = new System.Drawing.Point(546, 50);
            this.mskQuantidade.Name = "mskQuantidade";
            this.mskQuantidade.PromptChar = ' ';
            this.mskQuantidade.Size = new System.Drawing.Size(83, 20);
            this.mskQuantidade.TabIndex = 5;
            this.mskQuantidade.Tag = "Quantidade";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(477, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 13);
            this.label33.TabIndex = 137;
            this.label33.Text = "Quantidade";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(632, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 13);
            this.label34.TabIndex = 136;
            this.label34.Text = "(*)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(47, 13);
            this.label35.TabIndex = 135;
            this.label35.Text = "Unidade";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 124;
            this.label27.Text = "Região";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridViewItemMetaRegiao
            // 
            this.gridViewItemMetaRegiao.AllowUserToAddRows = false;
            this.gridViewItemMetaRegiao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItemMetaRegiao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridViewItemMetaRegiao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItemMetaRegiao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItemMetaRegiao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewItemMetaRegiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.nm_regiao,
            this.cd_regiao,
            this.nm_objetivo,
            this.cd_objetivo,
            this.sg_unidadeMeta,
            this.nu_quantidade});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItemMetaRegiao.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridViewItemMetaRegiao.Location = new System.Drawing.Point(3, 74);
            this.gridViewItemMetaRegiao.Name = "gridViewItemMetaRegiao";
            this.gridViewItemMetaRegiao.ShowCellErrors = false;
            this.gridViewItemMetaRegiao.Size = new System.Drawing.Size(735, 116);
            this.gridViewItemMetaRegiao.TabIndex = 119;
            this.gridViewItemMetaRegiao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItemMetaRegiao.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItemMetaRegiao.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItemMetaRegiao_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FillWeight = 4F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // nm_regiao
            // 
            this.nm_regiao.DataPropertyName = "nm_regiao";
            this.nm_regiao.FillWeight = 20F;
            this.nm_regiao.HeaderText = "Região";
            this.nm_regiao.Name = "nm_regiao";
            this.nm_regiao.ReadOnly = true;
            // 
            // cd_regiao
            // 
            this.cd_regiao.DataPropertyName = "cd_regiao";
            this.cd_regiao.HeaderText = "cdRegiao";
            this.cd_regiao.Name = "cd_regiao";
            this.cd_regiao.Visible = false;
            // 
            // nm_objetivo
            // 
            this.nm_objetivo.DataPropertyName = "nm_objetivo";
            this.nm_objetivo.FillWeight = 20F;
            this.nm_objetivo.HeaderText = "Objetivo";
            this.nm_objetivo.Name = "nm_objetivo";
            this.nm_objetivo.ReadOnly = true;
            // 
            // cd_objetivo
            // 
            this.cd_objetivo.DataPropertyName = "cd_objetivo";
            this.cd_objetivo.HeaderText = "cdObjetivo";
            this.cd_objetivo.Name = "cd_objetivo";
            this.cd_objetivo.ReadOnly = true;
            this.cd_objetivo.Visible = false;
            // 
            // sg_unidadeMeta
            // 
            this.sg_unidadeMeta.DataPropertyName = "sg_unidade";
            this.sg_unidadeMeta.FillWeight = 8F;
            this.sg_unidadeMeta.HeaderText = "Unidade";
            this.sg_unidadeMeta.Name = "sg_unidadeMeta";
            this.sg_unidadeMeta.ReadOnly = true;
            // 
            // nu_quantidade
            // 
            this.nu_quantidade.DataPropertyName = "nu_quantidade";
            this.nu_quantidade.FillWeight = 8F;
            this.nu_quantidade.HeaderText = "Quantidade";
            this.nu_quantidade.Name = "nu_quantidade";
            this.nu_quantidade.ReadOnly = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(63, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 100;
            this.label16.Text = "PPA";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(731, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "(*)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 119);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 13);
            this.label15.TabIndex = 82;
            this.label15.Text = "Macro Objetivo";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTipo
            // 
            this.cbbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.FormattingEnabled = true;
            this.cbbTipo.Items.AddRange(new object[] {
            "Programa Temático (Finalístico)",
            "Gestão, Manutenção e Serviços(Políticas Públicas e Especiais)",
            "Apoio Administrativo"});
            this.cbbTipo.Location = new System.Drawing.Point(372, 28);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(355, 21);
            this.cbbTipo.TabIndex = 3;
            this.cbbTipo.Tag = "Tipo";
            this.cbbTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(95, 28);
            this.mskCodigo.Mask = "9999";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new System.Drawing.Size(70, 20);
            this.mskCodigo.TabIndex = 2;
            this.mskCodigo.Tag = "Código";
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCodigo.Leave += new System.EventHandler(this.mskCodigo_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(731, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "(*)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(168, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "(*)";
            // 
            // txtEmenta
            // 
            this.txtEmenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmenta.Location = new System.Drawing.Point(95, 186);
            this.txtEmenta.MaxLength = 250;
            this.txtEmenta.Multiline = true;
            this.txtEmenta.Name = "txtEmenta";
            this.txtEmenta.Size = new System.Drawing.Size(632, 40);
            this.txtEmenta.TabIndex = 10;
            this.txtEmenta.Tag = "";
            this.txtEmenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ementa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPublicoAlvo
            // 
            this.txtPublicoAlvo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicoAlvo.Location = new System.Drawing.Point(95, 163);
            this.txtPublicoAlvo.MaxLength = 120;
            this.txtPublicoAlvo.Name = "txtPublicoAlvo";
            this.txtPublicoAlvo.Size = new System.Drawing.Size(632, 20);
            this.txtPublicoAlvo.TabIndex = 9;
            this.txtPublicoAlvo.Tag = "";
            this.txtPublicoAlvo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Público Alvo";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(95, 51);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(632, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(56, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Tipo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(755, 452);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_anoPpa,
            this.cd_programa,
            this.nm_Programa,
            this.TargetException});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(749, 403);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // dt_anoPpa
            // 
            this.dt_anoPpa.DataPropertyName = "dt_anoPpa";
            this.dt_anoPpa.FillWeight = 22.84264F;
            this.dt_anoPpa.HeaderText = "PPA";
            this.dt_anoPpa.Name = "dt_anoPpa";
            this.dt_anoPpa.ReadOnly = true;
            // 
            // cd_programa
            // 
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.FillWeight = 42.2067F;
            this.cd_programa.HeaderText = "Código";
            this.cd_programa.Name = "cd_programa";
            this.cd_programa.ReadOnly = true;
            // 
            // nm_Programa
            // 
            this.nm_Programa.DataPropertyName = "nm_Programa";
            this.nm_Programa.FillWeight = 234.9507F;
            this.nm_Programa.HeaderText = "Descrição";
            this.nm_Programa.Name = "nm_Programa";
            this.nm_Programa.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_Programa";
            this.TargetException.HeaderText = "nm_itemReceita";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(749, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(107, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(562, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(482, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(226, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(252, 20);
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
            // frmCadPPAPrograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(763, 560);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPPAPrograma";
            this.ShowInTaskbar = false;
            this.Text = "PPA - Programa";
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
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabRegiaoObjetivo.ResumeLayout(false);
            this.tabRegiaoObjetivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMetaRegiao)).EndInit();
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
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TextBox txtEmenta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPublicoAlvo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabControl Detalhe;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskAnoRef;
        private System.Windows.Forms.MaskedTextBox mskIndiceAtual;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox mskIndiceRef;
        private System.Windows.Forms.Label lblSiglaIndicador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Indicador;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_indicador;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_Unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_indiceRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_indiceAtual;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label25;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPrograma;
        private System.Windows.Forms.TabPage tabRegiaoObjetivo;
        private System.Windows.Forms.Button btnCancelarEdicaoMeta;
        private System.Windows.Forms.Button btnRemoverMeta;
        private System.Windows.Forms.Button btnAdicionarMeta;
        private System.Windows.Forms.DataGridView gridViewItemMetaRegiao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbbUnidade;
        private System.Windows.Forms.MaskedTextBox mskQuantidade;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoPpa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_programa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Programa;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private _ixvivex.Tauro.Components.DataList dlPPA;
        private _ixvivex.Tauro.Components.DataList dlEixoEstruturante;
        private _ixvivex.Tauro.Components.DataList dlAreaTematica;
        private _ixvivex.Tauro.Components.DataList dlMacroAcao;
        private _ixvivex.Tauro.Components.DataList dlIndicador;
        private _ixvivex.Tauro.Components.DataList dlRegiao;
        private _ixvivex.Tauro.Components.DataList dlObjetivo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_regiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_regiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_objetivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_objetivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_unidadeMeta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_quantidade;
    }
}
