namespace Contabilis
{
    partial class frmCadSolicitacaoProcesso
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadSolicitacaoProcesso));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tabItens = new System.Windows.Forms.TabControl();
            this.tabRoteiro = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.panelRoteiro = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalRegistrosRoteiro = new System.Windows.Forms.Label();
            this.panelChangeOrder = new _ixvivex.Tauro.Components.PanelChangeOrder();
            this.gvRoteiro = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findBoxRoteiro = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodosRoteiro = new System.Windows.Forms.CheckBox();
            this.nuPrazo = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnAddRoteiro = new System.Windows.Forms.Button();
            this.btnRemRoteiro = new System.Windows.Forms.Button();
            this.btnCancelarRoteiro = new System.Windows.Forms.Button();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.chkObrigatorio = new System.Windows.Forms.CheckBox();
            this.panelDocumento = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.blTotalRegistrosDocumento = new System.Windows.Forms.Label();
            this.findBoxDocumento = new _ixvivex.Tauro.Components.FindBox();
            this.gvDocumento = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_obrigatorio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkTodosDocumento = new System.Windows.Forms.CheckBox();
            this.btnAddDocumento = new System.Windows.Forms.Button();
            this.btnRemDocumento = new System.Windows.Forms.Button();
            this.btnCancelarDocumento = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dlDocumento = new _ixvivex.Tauro.Components.DataList();
            this.dlTipoSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSolicitacao = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tipoSolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoSolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_utilizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_prazo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabRoteiro.SuspendLayout();
            this.panelRoteiro.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRoteiro)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuPrazo)).BeginInit();
            this.tabDocumento.SuspendLayout();
            this.panelDocumento.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(704, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(511, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Solicitação de Processo";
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
            this.toolStrip.Size = new System.Drawing.Size(704, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 411);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(704, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(622, 19);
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
            this.paginas.Size = new System.Drawing.Size(704, 356);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabItens);
            this.tabCadastro.Controls.Add(this.dlTipoSolicitacao);
            this.tabCadastro.Controls.Add(this.label18);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtSolicitacao);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(696, 327);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabItens
            // 
            this.tabItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabItens.Controls.Add(this.tabRoteiro);
            this.tabItens.Controls.Add(this.tabDocumento);
            this.tabItens.Location = new System.Drawing.Point(3, 57);
            this.tabItens.Name = "tabItens";
            this.tabItens.SelectedIndex = 0;
            this.tabItens.Size = new System.Drawing.Size(690, 267);
            this.tabItens.TabIndex = 422;
            // 
            // tabRoteiro
            // 
            this.tabRoteiro.Controls.Add(this.label2);
            this.tabRoteiro.Controls.Add(this.panelRoteiro);
            this.tabRoteiro.Controls.Add(this.nuPrazo);
            this.tabRoteiro.Controls.Add(this.label1);
            this.tabRoteiro.Controls.Add(this.dlSetor);
            this.tabRoteiro.Controls.Add(this.label12);
            this.tabRoteiro.Controls.Add(this.dlUnidOrc);
            this.tabRoteiro.Controls.Add(this.dlOrgao);
            this.tabRoteiro.Controls.Add(this.label32);
            this.tabRoteiro.Controls.Add(this.label33);
            this.tabRoteiro.Controls.Add(this.btnAddRoteiro);
            this.tabRoteiro.Controls.Add(this.btnRemRoteiro);
            this.tabRoteiro.Controls.Add(this.btnCancelarRoteiro);
            this.tabRoteiro.Location = new System.Drawing.Point(4, 22);
            this.tabRoteiro.Name = "tabRoteiro";
            this.tabRoteiro.Size = new System.Drawing.Size(682, 241);
            this.tabRoteiro.TabIndex = 0;
            this.tabRoteiro.Text = "Roteiro";
            this.tabRoteiro.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 400;
            this.label2.Text = "dia(s)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelRoteiro
            // 
            this.panelRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRoteiro.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRoteiro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRoteiro.Controls.Add(this.panel2);
            this.panelRoteiro.Controls.Add(this.findBoxRoteiro);
            this.panelRoteiro.Controls.Add(this.chkTodosRoteiro);
            this.panelRoteiro.Controls.Add(this.gvRoteiro);
            this.panelRoteiro.Location = new System.Drawing.Point(1, 77);
            this.panelRoteiro.Name = "panelRoteiro";
            this.panelRoteiro.Size = new System.Drawing.Size(681, 164);
            this.panelRoteiro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRoteiro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRoteiro.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelRoteiro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRoteiro.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelRoteiro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRoteiro.Style.GradientAngle = 90;
            this.panelRoteiro.TabIndex = 399;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblTotalRegistrosRoteiro);
            this.panel2.Controls.Add(this.panelChangeOrder);
            this.panel2.Location = new System.Drawing.Point(1, 135);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(679, 28);
            this.panel2.TabIndex = 799;
            // 
            // lblTotalRegistrosRoteiro
            // 
            this.lblTotalRegistrosRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistrosRoteiro.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistrosRoteiro.Location = new System.Drawing.Point(368, 6);
            this.lblTotalRegistrosRoteiro.Name = "lblTotalRegistrosRoteiro";
            this.lblTotalRegistrosRoteiro.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistrosRoteiro.TabIndex = 3;
            this.lblTotalRegistrosRoteiro.Text = "Registros: 0";
            this.lblTotalRegistrosRoteiro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelChangeOrder
            // 
            this.panelChangeOrder.ActionCurrent = _ixvivex.Tauro.Components.PanelChangeOrder.Action.None;
            this.panelChangeOrder.AllowedChanges = true;
            this.panelChangeOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChangeOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelChangeOrder.BackgroundImage")));
            this.panelChangeOrder.ButtonLoteEnabled = false;
            this.panelChangeOrder.ButtonSettingsEnabled = false;
            this.panelChangeOrder.Columns = ((System.Collections.Generic.List<string>)(resources.GetObject("panelChangeOrder.Columns")));
            this.panelChangeOrder.FieldSort = "nu_ordem";
            this.panelChangeOrder.GridViewSource = this.gvRoteiro;
            this.panelChangeOrder.Location = new System.Drawing.Point(-1, -1);
            this.panelChangeOrder.Margin = new System.Windows.Forms.Padding(0);
            this.panelChangeOrder.Name = "panelChangeOrder";
            this.panelChangeOrder.ShowButtonDown = false;
            this.panelChangeOrder.ShowButtonUp = false;
            this.panelChangeOrder.ShowOptionSettings = false;
            this.panelChangeOrder.Size = new System.Drawing.Size(682, 30);
            this.panelChangeOrder.TabIndex = 4;
            this.panelChangeOrder.OnAfterConfirmButton += new _ixvivex.Tauro.Components.PanelChangeOrder.OnAfterConfirmButtonEventHandler(this.panelChangeOrder_OnAfterConfirmButton);
            this.panelChangeOrder.OnAfterCancelButton += new _ixvivex.Tauro.Components.PanelChangeOrder.OnAfterCancelButtonEventHandler(this.panelChangeOrder_OnAfterCancelButton);
            // 
            // gvRoteiro
            // 
            this.gvRoteiro.AllowUserToAddRows = false;
            this.gvRoteiro.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvRoteiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvRoteiro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvRoteiro.BackgroundColor = System.Drawing.Color.White;
            this.gvRoteiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvRoteiro.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvRoteiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvRoteiro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nu_ordem,
            this.cd_orgao,
            this.nm_orgao,
            this.cd_unidOrcamentaria,
            this.nm_unidOrcamentaria,
            this.sq_setor,
            this.nu_setor,
            this.nm_setor,
            this.nu_prazo});
            this.gvRoteiro.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvRoteiro.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvRoteiro.Location = new System.Drawing.Point(0, 26);
            this.gvRoteiro.Name = "gvRoteiro";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvRoteiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvRoteiro.RowHeadersVisible = false;
            this.gvRoteiro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvRoteiro.ShowCellErrors = false;
            this.gvRoteiro.Size = new System.Drawing.Size(681, 110);
            this.gvRoteiro.TabIndex = 93;
            this.gvRoteiro.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvRoteiro_CellMouseClick);
            this.gvRoteiro.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvRoteiro_CellMouseDown);
            this.gvRoteiro.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvRoteiro_DataBindingComplete);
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
            // findBoxRoteiro
            // 
            this.findBoxRoteiro.AllowGridViewDoubleClickOnEnter = false;
            this.findBoxRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBoxRoteiro.BackColor = System.Drawing.Color.Transparent;
            this.findBoxRoteiro.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBoxRoteiro.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxRoteiro.ExceptionColumns")));
            this.findBoxRoteiro.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBoxRoteiro.GridViewSource = this.gvRoteiro;
            this.findBoxRoteiro.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxRoteiro.InvisibleColumns")));
            this.findBoxRoteiro.Location = new System.Drawing.Point(411, 4);
            this.findBoxRoteiro.Margin = new System.Windows.Forms.Padding(2);
            this.findBoxRoteiro.Name = "findBoxRoteiro";
            this.findBoxRoteiro.Size = new System.Drawing.Size(268, 20);
            this.findBoxRoteiro.SuperGridViewSource = null;
            this.findBoxRoteiro.TabIndex = 72;
            this.findBoxRoteiro.WorkFilterCellsGrid = false;
            // 
            // chkTodosRoteiro
            // 
            this.chkTodosRoteiro.BackColor = System.Drawing.Color.Gainsboro;
            this.chkTodosRoteiro.Location = new System.Drawing.Point(9, 31);
            this.chkTodosRoteiro.Name = "chkTodosRoteiro";
            this.chkTodosRoteiro.Size = new System.Drawing.Size(13, 13);
            this.chkTodosRoteiro.TabIndex = 798;
            this.chkTodosRoteiro.UseVisualStyleBackColor = false;
            this.chkTodosRoteiro.CheckedChanged += new System.EventHandler(this.chkTodosRoteiro_CheckedChanged);
            // 
            // nuPrazo
            // 
            this.nuPrazo.Location = new System.Drawing.Point(513, 50);
            this.nuPrazo.Name = "nuPrazo";
            this.nuPrazo.Size = new System.Drawing.Size(60, 20);
            this.nuPrazo.TabIndex = 289;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(476, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 288;
            this.label1.Text = "Prazo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlSetor
            // 
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            this.dlSetor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_setor";
            dataListColumn1.HeaderText = "Cód.";
            dataListColumn1.Name = "sq_setor";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 8;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_setor";
            dataListColumn2.HeaderText = "Número";
            dataListColumn2.Name = "nu_setor";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_setor";
            dataListColumn3.HeaderText = "Setor";
            dataListColumn3.Name = "nm_setor";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 75;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_orgao";
            dataListColumn4.HeaderText = "";
            dataListColumn4.Name = "cd_orgao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "dlOrgao";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_orgao";
            dataListColumn5.HeaderText = "Órgão";
            dataListColumn5.Name = "nm_orgao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "dlOrgao";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "cd_unidorcamentaria";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "dlUnidOrc";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Value;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn7.HeaderText = "Unid. Orçamentária";
            dataListColumn7.Name = "nm_unidorcamentaria";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "dlUnidOrc";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 20;
            this.dlSetor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlSetor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSetor.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(697, 387);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Listagem de Setores";
            this.dlSetor.DataListConfig.DataSourceJSON = "";
            this.dlSetor.DataListConfig.DataSourceOffline = false;
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_setor";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@nu_setor";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "12345678000195";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2015";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_orgao";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = "";
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@cd_unidorcamentaria";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = "";
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_desativacao";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlSetor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetorOrgaoUnidOrcamentaria";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataListConfig.Viewer = null;
            this.dlSetor.DataSource = null;
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlSetor.Location = new System.Drawing.Point(68, 4);
            this.dlSetor.LockSize = true;
            this.dlSetor.MaxLength = 6;
            this.dlSetor.MinLengthSearch = 0;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.Offline = false;
            this.dlSetor.ReadOnlyAll = false;
            this.dlSetor.ReadOnlyValue = false;
            this.dlSetor.Required = true;
            this.dlSetor.RequiredText = "Setor";
            this.dlSetor.SelectedText = "";
            this.dlSetor.SelectedValue = "";
            this.dlSetor.Size = new System.Drawing.Size(400, 20);
            this.dlSetor.TabIndex = 284;
            this.dlSetor.WidthValue = 40;
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(33, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 287;
            this.label12.Text = "Setor";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlUnidOrc.DataKeys")));
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn8.HeaderText = "Código";
            dataListColumn8.Name = "cd_unidOrcamentaria";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 48;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn9.HeaderText = "Descrição";
            dataListColumn9.Name = "nm_unidOrcamentaria";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 197;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9});
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem Unidade Orçamentária";
            this.dlUnidOrc.DataListConfig.DataSourceJSON = "";
            this.dlUnidOrc.DataListConfig.DataSourceOffline = false;
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "12345678000195";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_ano";
            storedProcedureParameter9.Value = "2015";
            storedProcedureParameter9.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@cd_unidOrcamentaria";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.Viewer = null;
            this.dlUnidOrc.DataSource = null;
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlUnidOrc.Location = new System.Drawing.Point(68, 50);
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 6;
            this.dlUnidOrc.MinLengthSearch = 0;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Offline = false;
            this.dlUnidOrc.ReadOnlyAll = true;
            this.dlUnidOrc.ReadOnlyValue = true;
            this.dlUnidOrc.Required = false;
            this.dlUnidOrc.RequiredText = "Unidade Orçamentária";
            this.dlUnidOrc.SelectedText = "";
            this.dlUnidOrc.SelectedValue = "";
            this.dlUnidOrc.Size = new System.Drawing.Size(406, 20);
            this.dlUnidOrc.TabIndex = 283;
            this.dlUnidOrc.WidthValue = 40;
            // 
            // dlOrgao
            // 
            this.dlOrgao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "cd_orgao";
            dataListColumn10.HeaderText = "Código";
            dataListColumn10.Name = "cd_orgao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 48;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nm_orgao";
            dataListColumn11.HeaderText = "Descrição";
            dataListColumn11.Name = "nm_orgao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 197;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem Órgão";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "12345678000195";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@dt_ano";
            storedProcedureParameter12.Value = "2015";
            storedProcedureParameter12.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_orgao";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlOrgao.Location = new System.Drawing.Point(68, 27);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 6;
            this.dlOrgao.MinLengthSearch = 0;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = true;
            this.dlOrgao.ReadOnlyValue = true;
            this.dlOrgao.Required = false;
            this.dlOrgao.RequiredText = "Órgão";
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(406, 20);
            this.dlOrgao.TabIndex = 282;
            this.dlOrgao.WidthValue = 40;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(29, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 13);
            this.label32.TabIndex = 285;
            this.label32.Text = "Órgão";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 13);
            this.label33.TabIndex = 286;
            this.label33.Text = "Unid. Orç.";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddRoteiro
            // 
            this.btnAddRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRoteiro.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddRoteiro.Location = new System.Drawing.Point(616, 48);
            this.btnAddRoteiro.Name = "btnAddRoteiro";
            this.btnAddRoteiro.Size = new System.Drawing.Size(30, 25);
            this.btnAddRoteiro.TabIndex = 279;
            this.btnAddRoteiro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddRoteiro.UseVisualStyleBackColor = true;
            this.btnAddRoteiro.Click += new System.EventHandler(this.btnAddRoteiro_Click);
            // 
            // btnRemRoteiro
            // 
            this.btnRemRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemRoteiro.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemRoteiro.Location = new System.Drawing.Point(649, 48);
            this.btnRemRoteiro.Name = "btnRemRoteiro";
            this.btnRemRoteiro.Size = new System.Drawing.Size(30, 25);
            this.btnRemRoteiro.TabIndex = 280;
            this.btnRemRoteiro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemRoteiro.UseVisualStyleBackColor = true;
            this.btnRemRoteiro.Click += new System.EventHandler(this.btnRemRoteiro_Click);
            // 
            // btnCancelarRoteiro
            // 
            this.btnCancelarRoteiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarRoteiro.Location = new System.Drawing.Point(616, 22);
            this.btnCancelarRoteiro.Name = "btnCancelarRoteiro";
            this.btnCancelarRoteiro.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarRoteiro.TabIndex = 281;
            this.btnCancelarRoteiro.Text = "Cancelar";
            this.btnCancelarRoteiro.UseVisualStyleBackColor = true;
            this.btnCancelarRoteiro.Visible = false;
            this.btnCancelarRoteiro.Click += new System.EventHandler(this.btnCancelarRoteiro_Click);
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.chkObrigatorio);
            this.tabDocumento.Controls.Add(this.panelDocumento);
            this.tabDocumento.Controls.Add(this.btnAddDocumento);
            this.tabDocumento.Controls.Add(this.btnRemDocumento);
            this.tabDocumento.Controls.Add(this.btnCancelarDocumento);
            this.tabDocumento.Controls.Add(this.label4);
            this.tabDocumento.Controls.Add(this.dlDocumento);
            this.tabDocumento.Location = new System.Drawing.Point(4, 22);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumento.Size = new System.Drawing.Size(682, 241);
            this.tabDocumento.TabIndex = 1;
            this.tabDocumento.Text = "Documentos";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // chkObrigatorio
            // 
            this.chkObrigatorio.AutoSize = true;
            this.chkObrigatorio.Location = new System.Drawing.Point(485, 31);
            this.chkObrigatorio.Name = "chkObrigatorio";
            this.chkObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.chkObrigatorio.TabIndex = 402;
            this.chkObrigatorio.Text = "Obrigatório";
            this.chkObrigatorio.UseVisualStyleBackColor = true;
            // 
            // panelDocumento
            // 
            this.panelDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDocumento.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDocumento.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDocumento.Controls.Add(this.panel3);
            this.panelDocumento.Controls.Add(this.findBoxDocumento);
            this.panelDocumento.Controls.Add(this.chkTodosDocumento);
            this.panelDocumento.Controls.Add(this.gvDocumento);
            this.panelDocumento.Location = new System.Drawing.Point(1, 55);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(681, 186);
            this.panelDocumento.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDocumento.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDocumento.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelDocumento.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDocumento.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelDocumento.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDocumento.Style.GradientAngle = 90;
            this.panelDocumento.TabIndex = 400;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.blTotalRegistrosDocumento);
            this.panel3.Location = new System.Drawing.Point(1, 160);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(679, 25);
            this.panel3.TabIndex = 799;
            // 
            // blTotalRegistrosDocumento
            // 
            this.blTotalRegistrosDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.blTotalRegistrosDocumento.BackColor = System.Drawing.Color.Transparent;
            this.blTotalRegistrosDocumento.Location = new System.Drawing.Point(370, 4);
            this.blTotalRegistrosDocumento.Name = "blTotalRegistrosDocumento";
            this.blTotalRegistrosDocumento.Size = new System.Drawing.Size(304, 16);
            this.blTotalRegistrosDocumento.TabIndex = 3;
            this.blTotalRegistrosDocumento.Text = "Registros: 0";
            this.blTotalRegistrosDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // findBoxDocumento
            // 
            this.findBoxDocumento.AllowGridViewDoubleClickOnEnter = false;
            this.findBoxDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBoxDocumento.BackColor = System.Drawing.Color.Transparent;
            this.findBoxDocumento.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBoxDocumento.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxDocumento.ExceptionColumns")));
            this.findBoxDocumento.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBoxDocumento.GridViewSource = this.gvDocumento;
            this.findBoxDocumento.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxDocumento.InvisibleColumns")));
            this.findBoxDocumento.Location = new System.Drawing.Point(411, 4);
            this.findBoxDocumento.Margin = new System.Windows.Forms.Padding(2);
            this.findBoxDocumento.Name = "findBoxDocumento";
            this.findBoxDocumento.Size = new System.Drawing.Size(268, 20);
            this.findBoxDocumento.SuperGridViewSource = null;
            this.findBoxDocumento.TabIndex = 72;
            this.findBoxDocumento.WorkFilterCellsGrid = false;
            // 
            // gvDocumento
            // 
            this.gvDocumento.AllowUserToAddRows = false;
            this.gvDocumento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gvDocumento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gvDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvDocumento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvDocumento.BackgroundColor = System.Drawing.Color.White;
            this.gvDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvDocumento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gvDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.sq_documento,
            this.nm_documento,
            this.fl_obrigatorio});
            this.gvDocumento.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvDocumento.DefaultCellStyle = dataGridViewCellStyle7;
            this.gvDocumento.Location = new System.Drawing.Point(0, 26);
            this.gvDocumento.Name = "gvDocumento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvDocumento.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gvDocumento.RowHeadersVisible = false;
            this.gvDocumento.ShowCellErrors = false;
            this.gvDocumento.Size = new System.Drawing.Size(681, 137);
            this.gvDocumento.TabIndex = 93;
            this.gvDocumento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvDocumento_DataBindingComplete);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 1.33295F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 30;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 30;
            // 
            // sq_documento
            // 
            this.sq_documento.DataPropertyName = "sq_documento";
            this.sq_documento.HeaderText = "sq_documento";
            this.sq_documento.Name = "sq_documento";
            this.sq_documento.ReadOnly = true;
            this.sq_documento.Visible = false;
            // 
            // nm_documento
            // 
            this.nm_documento.DataPropertyName = "nm_documento";
            this.nm_documento.HeaderText = "Descrição";
            this.nm_documento.MinimumWidth = 100;
            this.nm_documento.Name = "nm_documento";
            this.nm_documento.ReadOnly = true;
            // 
            // fl_obrigatorio
            // 
            this.fl_obrigatorio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fl_obrigatorio.DataPropertyName = "fl_obrigatorio";
            this.fl_obrigatorio.HeaderText = "Obrigatório";
            this.fl_obrigatorio.MinimumWidth = 70;
            this.fl_obrigatorio.Name = "fl_obrigatorio";
            this.fl_obrigatorio.ReadOnly = true;
            this.fl_obrigatorio.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_obrigatorio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fl_obrigatorio.Width = 70;
            // 
            // chkTodosDocumento
            // 
            this.chkTodosDocumento.BackColor = System.Drawing.Color.Gainsboro;
            this.chkTodosDocumento.Location = new System.Drawing.Point(9, 31);
            this.chkTodosDocumento.Name = "chkTodosDocumento";
            this.chkTodosDocumento.Size = new System.Drawing.Size(13, 13);
            this.chkTodosDocumento.TabIndex = 798;
            this.chkTodosDocumento.UseVisualStyleBackColor = false;
            this.chkTodosDocumento.CheckedChanged += new System.EventHandler(this.chkTodosDocumento_CheckedChanged);
            // 
            // btnAddDocumento
            // 
            this.btnAddDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDocumento.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddDocumento.Location = new System.Drawing.Point(616, 27);
            this.btnAddDocumento.Name = "btnAddDocumento";
            this.btnAddDocumento.Size = new System.Drawing.Size(30, 25);
            this.btnAddDocumento.TabIndex = 290;
            this.btnAddDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddDocumento.UseVisualStyleBackColor = true;
            this.btnAddDocumento.Click += new System.EventHandler(this.btnAddDocumento_Click);
            // 
            // btnRemDocumento
            // 
            this.btnRemDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemDocumento.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemDocumento.Location = new System.Drawing.Point(649, 27);
            this.btnRemDocumento.Name = "btnRemDocumento";
            this.btnRemDocumento.Size = new System.Drawing.Size(30, 25);
            this.btnRemDocumento.TabIndex = 291;
            this.btnRemDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemDocumento.UseVisualStyleBackColor = true;
            this.btnRemDocumento.Click += new System.EventHandler(this.btnRemDocumento_Click);
            // 
            // btnCancelarDocumento
            // 
            this.btnCancelarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDocumento.Location = new System.Drawing.Point(616, 4);
            this.btnCancelarDocumento.Name = "btnCancelarDocumento";
            this.btnCancelarDocumento.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarDocumento.TabIndex = 292;
            this.btnCancelarDocumento.Text = "Cancelar";
            this.btnCancelarDocumento.UseVisualStyleBackColor = true;
            this.btnCancelarDocumento.Visible = false;
            this.btnCancelarDocumento.Click += new System.EventHandler(this.btnCancelarDocumento_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 289;
            this.label4.Text = "Documento";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlDocumento
            // 
            this.dlDocumento.AutoCompleteSearch = false;
            this.dlDocumento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlDocumento.BackColor = System.Drawing.Color.Transparent;
            this.dlDocumento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlDocumento.DataKeys")));
            this.dlDocumento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "sq_documento";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "sq_documento";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "ds_documento";
            dataListColumn13.HeaderText = "Documento";
            dataListColumn13.Name = "ds_documento";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 98;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "dt_desativacao";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "dt_desativacao";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            this.dlDocumento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13,
            dataListColumn14});
            this.dlDocumento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlDocumento.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlDocumento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlDocumento.DataListConfig.DataListFormSettings.Title = "Listagem Documento";
            this.dlDocumento.DataListConfig.DataSourceJSON = "";
            this.dlDocumento.DataListConfig.DataSourceOffline = false;
            this.dlDocumento.DataListConfig.DisplayMember = "ds_documento";
            this.dlDocumento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter14.DataType = "int";
            storedProcedureParameter14.Name = "@sq_documento";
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
            storedProcedureParameter16.Value = "12345678000195";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_desativacao";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = "";
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlDocumento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlDocumento.DataListConfig.StoredProcedure = "pc_Documento_exigido";
            this.dlDocumento.DataListConfig.ValueMember = "sq_documento";
            this.dlDocumento.DataListConfig.Viewer = null;
            this.dlDocumento.DataSource = null;
            this.dlDocumento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlDocumento.Location = new System.Drawing.Point(68, 29);
            this.dlDocumento.LockSize = true;
            this.dlDocumento.MaxLength = 2;
            this.dlDocumento.MinLengthSearch = 0;
            this.dlDocumento.Name = "dlDocumento";
            this.dlDocumento.Offline = false;
            this.dlDocumento.ReadOnlyAll = false;
            this.dlDocumento.ReadOnlyValue = false;
            this.dlDocumento.Required = false;
            this.dlDocumento.RequiredText = null;
            this.dlDocumento.SelectedText = "";
            this.dlDocumento.SelectedValue = "";
            this.dlDocumento.Size = new System.Drawing.Size(400, 20);
            this.dlDocumento.TabIndex = 401;
            this.dlDocumento.WidthValue = 40;
            this.dlDocumento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlDocumento_AfterLoadedValueMember);
            // 
            // dlTipoSolicitacao
            // 
            this.dlTipoSolicitacao.AutoCompleteSearch = false;
            this.dlTipoSolicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoSolicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoSolicitacao.DataKeys")));
            this.dlTipoSolicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "sq_tiposolicitacao";
            dataListColumn15.HeaderText = "Código";
            dataListColumn15.Name = "sq_tiposolicitacao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nm_tiposolicitacao";
            dataListColumn16.HeaderText = "Descrição";
            dataListColumn16.Name = "nm_tiposolicitacao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 162;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "dt_desativacao";
            dataListColumn17.HeaderText = "Dt. Desativação";
            dataListColumn17.Name = "dt_desativacao";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 90;
            this.dlTipoSolicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn15,
            dataListColumn16,
            dataListColumn17});
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo de Solicitação";
            this.dlTipoSolicitacao.DataListConfig.DataSourceJSON = "";
            this.dlTipoSolicitacao.DataListConfig.DataSourceOffline = false;
            this.dlTipoSolicitacao.DataListConfig.DisplayMember = "nm_tiposolicitacao";
            this.dlTipoSolicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter18.DataType = "int";
            storedProcedureParameter18.Name = "@sq_tiposolicitacao";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@busca";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_desativacao";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            this.dlTipoSolicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlTipoSolicitacao.DataListConfig.StoredProcedure = "pc_Tipo_solicitacao";
            this.dlTipoSolicitacao.DataListConfig.ValueMember = "sq_tiposolicitacao";
            this.dlTipoSolicitacao.DataListConfig.Viewer = null;
            this.dlTipoSolicitacao.DataSource = null;
            this.dlTipoSolicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlTipoSolicitacao.Location = new System.Drawing.Point(94, 8);
            this.dlTipoSolicitacao.LockSize = true;
            this.dlTipoSolicitacao.MaxLength = 6;
            this.dlTipoSolicitacao.MinLengthSearch = 0;
            this.dlTipoSolicitacao.Name = "dlTipoSolicitacao";
            this.dlTipoSolicitacao.Offline = false;
            this.dlTipoSolicitacao.ReadOnlyAll = false;
            this.dlTipoSolicitacao.ReadOnlyValue = false;
            this.dlTipoSolicitacao.Required = true;
            this.dlTipoSolicitacao.RequiredText = "Solicitação";
            this.dlTipoSolicitacao.SelectedText = "";
            this.dlTipoSolicitacao.SelectedValue = "";
            this.dlTipoSolicitacao.Size = new System.Drawing.Size(410, 20);
            this.dlTipoSolicitacao.TabIndex = 0;
            this.dlTipoSolicitacao.WidthValue = 50;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(8, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 421;
            this.label18.Text = "Tipo Solicitação";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(507, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(551, 309);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtSolicitacao
            // 
            this.txtSolicitacao.Location = new System.Drawing.Point(94, 31);
            this.txtSolicitacao.MaxLength = 100;
            this.txtSolicitacao.Name = "txtSolicitacao";
            this.txtSolicitacao.Size = new System.Drawing.Size(410, 20);
            this.txtSolicitacao.TabIndex = 1;
            this.txtSolicitacao.Tag = "Nome";
            this.txtSolicitacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Solicitação";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(696, 327);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_solicitacao,
            this.nm_solicitacao,
            this.sq_tipoSolicitacao,
            this.nm_tipoSolicitacao,
            this.fl_utilizado});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(690, 278);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_Funcao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_solicitacao
            // 
            this.sq_solicitacao.DataPropertyName = "sq_solicitacao";
            this.sq_solicitacao.FillWeight = 40F;
            this.sq_solicitacao.HeaderText = "Código";
            this.sq_solicitacao.Name = "sq_solicitacao";
            this.sq_solicitacao.ReadOnly = true;
            // 
            // nm_solicitacao
            // 
            this.nm_solicitacao.DataPropertyName = "nm_solicitacao";
            this.nm_solicitacao.FillWeight = 131.2889F;
            this.nm_solicitacao.HeaderText = "Descrição";
            this.nm_solicitacao.Name = "nm_solicitacao";
            this.nm_solicitacao.ReadOnly = true;
            // 
            // sq_tipoSolicitacao
            // 
            this.sq_tipoSolicitacao.HeaderText = "sq_tipoSolicitacao";
            this.sq_tipoSolicitacao.Name = "sq_tipoSolicitacao";
            this.sq_tipoSolicitacao.ReadOnly = true;
            this.sq_tipoSolicitacao.Visible = false;
            // 
            // nm_tipoSolicitacao
            // 
            this.nm_tipoSolicitacao.DataPropertyName = "nm_tipoSolicitacao";
            this.nm_tipoSolicitacao.FillWeight = 73.0619F;
            this.nm_tipoSolicitacao.HeaderText = "Tipo Solicitação";
            this.nm_tipoSolicitacao.Name = "nm_tipoSolicitacao";
            this.nm_tipoSolicitacao.ReadOnly = true;
            // 
            // fl_utilizado
            // 
            this.fl_utilizado.DataPropertyName = "fl_utilizado";
            this.fl_utilizado.HeaderText = "fl_utilizado";
            this.fl_utilizado.Name = "fl_utilizado";
            this.fl_utilizado.ReadOnly = true;
            this.fl_utilizado.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(690, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(525, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(449, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(208, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(235, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 1.33295F;
            this.chkItem.HeaderText = " ";
            this.chkItem.MinimumWidth = 30;
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 30;
            // 
            // nu_ordem
            // 
            this.nu_ordem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_ordem.DataPropertyName = "nu_ordem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = null;
            this.nu_ordem.DefaultCellStyle = dataGridViewCellStyle10;
            this.nu_ordem.FillWeight = 50F;
            this.nu_ordem.HeaderText = "Ordem";
            this.nu_ordem.MinimumWidth = 50;
            this.nu_ordem.Name = "nu_ordem";
            this.nu_ordem.ReadOnly = true;
            this.nu_ordem.Width = 50;
            // 
            // cd_orgao
            // 
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.HeaderText = "cd_orgao";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Visible = false;
            // 
            // nm_orgao
            // 
            this.nm_orgao.DataPropertyName = "nm_orgao";
            this.nm_orgao.HeaderText = "Órgão";
            this.nm_orgao.MinimumWidth = 100;
            this.nm_orgao.Name = "nm_orgao";
            this.nm_orgao.ReadOnly = true;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.HeaderText = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            this.cd_unidOrcamentaria.Visible = false;
            // 
            // nm_unidOrcamentaria
            // 
            this.nm_unidOrcamentaria.DataPropertyName = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.HeaderText = "Unid. Orçamentária";
            this.nm_unidOrcamentaria.MinimumWidth = 100;
            this.nm_unidOrcamentaria.Name = "nm_unidOrcamentaria";
            this.nm_unidOrcamentaria.ReadOnly = true;
            // 
            // sq_setor
            // 
            this.sq_setor.DataPropertyName = "sq_setor";
            this.sq_setor.HeaderText = "sq_setor";
            this.sq_setor.Name = "sq_setor";
            this.sq_setor.ReadOnly = true;
            this.sq_setor.Visible = false;
            // 
            // nu_setor
            // 
            this.nu_setor.DataPropertyName = "nu_setor";
            this.nu_setor.HeaderText = "nu_setor";
            this.nu_setor.Name = "nu_setor";
            this.nu_setor.ReadOnly = true;
            this.nu_setor.Visible = false;
            // 
            // nm_setor
            // 
            this.nm_setor.DataPropertyName = "nm_setor";
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.MinimumWidth = 100;
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.ReadOnly = true;
            // 
            // nu_prazo
            // 
            this.nu_prazo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_prazo.DataPropertyName = "nu_prazo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_prazo.DefaultCellStyle = dataGridViewCellStyle11;
            this.nu_prazo.FillWeight = 50F;
            this.nu_prazo.HeaderText = "Prazo";
            this.nu_prazo.MinimumWidth = 50;
            this.nu_prazo.Name = "nu_prazo";
            this.nu_prazo.ReadOnly = true;
            this.nu_prazo.Width = 50;
            // 
            // frmCadSolicitacaoProcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(704, 435);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadSolicitacaoProcesso";
            this.ShowInTaskbar = false;
            this.Text = "Solicitação de Processo";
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
            this.tabItens.ResumeLayout(false);
            this.tabRoteiro.ResumeLayout(false);
            this.tabRoteiro.PerformLayout();
            this.panelRoteiro.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvRoteiro)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nuPrazo)).EndInit();
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.panelDocumento.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).EndInit();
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSolicitacao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.DataList dlTipoSolicitacao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tipoSolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoSolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_utilizado;
        private System.Windows.Forms.TabControl tabItens;
        private System.Windows.Forms.TabPage tabRoteiro;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.Button btnAddRoteiro;
        private System.Windows.Forms.Button btnRemRoteiro;
        private System.Windows.Forms.Button btnCancelarRoteiro;
        private System.Windows.Forms.NumericUpDown nuPrazo;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnAddDocumento;
        private System.Windows.Forms.Button btnRemDocumento;
        private System.Windows.Forms.Button btnCancelarDocumento;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelRoteiro;
        private System.Windows.Forms.Label lblTotalRegistrosRoteiro;
        private _ixvivex.Tauro.Components.FindBox findBoxRoteiro;
        private System.Windows.Forms.DataGridView gvRoteiro;
        private System.Windows.Forms.CheckBox chkTodosRoteiro;
        private DevComponents.DotNetBar.PanelEx panelDocumento;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label blTotalRegistrosDocumento;
        private _ixvivex.Tauro.Components.FindBox findBoxDocumento;
        private System.Windows.Forms.DataGridView gvDocumento;
        private System.Windows.Forms.CheckBox chkTodosDocumento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private _ixvivex.Tauro.Components.DataList dlDocumento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_documento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_obrigatorio;
        private System.Windows.Forms.CheckBox chkObrigatorio;
        private System.Windows.Forms.Panel panel2;
        private _ixvivex.Tauro.Components.PanelChangeOrder panelChangeOrder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_prazo;
    }
}
