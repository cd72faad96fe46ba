namespace Contabilis
{
    partial class frmCadEstornoBaixaRequisicao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadEstornoBaixaRequisicao));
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tabProdutos = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mskQtdEstorno = new _ixvivex.Tauro.Components.MaskMoney();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.ico = new System.Windows.Forms.DataGridViewImageColumn();
            this.sq_itemrequisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_estornado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_atendido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_estorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.tsEmAnalise = new System.Windows.Forms.ToolStrip();
            this.btnEstornar = new System.Windows.Forms.ToolStripButton();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.lblMotivoObrigatorio = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlRequisicaoBaixada = new _ixvivex.Tauro.Components.DataList();
            this.txtAlmoxarifado = new System.Windows.Forms.TextBox();
            this.lblSubAlmoxarifado = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDataBaixa = new _ixvivex.Tauro.Components.MaskDate();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.mskDataSolic = new _ixvivex.Tauro.Components.MaskDate();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.txtSetor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidOrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_estorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLiquidacao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRestosAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTransferencia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRetencao = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabProdutos.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tsEmAnalise.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(768, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(516, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(248, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Estorno de Baixa de Requisição";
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
            this.toolStrip.Size = new System.Drawing.Size(768, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 471);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(768, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(686, 19);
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
            this.paginas.Size = new System.Drawing.Size(768, 416);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabItens);
            this.tabCadastro.Controls.Add(this.lblMotivoObrigatorio);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(760, 387);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Tag = "Close";
            this.tabCadastro.Text = "Cadastro";
            // 
            // tabItens
            // 
            this.tabItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabItens.Controls.Add(this.tabProdutos);
            this.tabItens.Location = new System.Drawing.Point(0, 154);
            this.tabItens.Name = "tabItens";
            this.tabItens.SelectedIndex = 0;
            this.tabItens.Size = new System.Drawing.Size(761, 237);
            this.tabItens.TabIndex = 2;
            this.tabItens.TabStop = false;
            // 
            // tabProdutos
            // 
            this.tabProdutos.BackColor = System.Drawing.Color.White;
            this.tabProdutos.Controls.Add(this.panel2);
            this.tabProdutos.Location = new System.Drawing.Point(4, 22);
            this.tabProdutos.Name = "tabProdutos";
            this.tabProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.tabProdutos.Size = new System.Drawing.Size(753, 211);
            this.tabProdutos.TabIndex = 4;
            this.tabProdutos.Text = "Produtos";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.mskQtdEstorno);
            this.panel2.Controls.Add(this.findBox);
            this.panel2.Controls.Add(this.gvItem);
            this.panel2.Controls.Add(this.panelEx4);
            this.panel2.Location = new System.Drawing.Point(0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(753, 209);
            this.panel2.TabIndex = 70;
            // 
            // mskQtdEstorno
            // 
            this.mskQtdEstorno.CasasDecimais = 4;
            this.mskQtdEstorno.Location = new System.Drawing.Point(665, 54);
            this.mskQtdEstorno.MaxLength = 18;
            this.mskQtdEstorno.Name = "mskQtdEstorno";
            this.mskQtdEstorno.PermitirNegativo = false;
            this.mskQtdEstorno.Size = new System.Drawing.Size(81, 20);
            this.mskQtdEstorno.TabIndex = 281;
            this.mskQtdEstorno.Tag = "Valor";
            this.mskQtdEstorno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdEstorno.Visible = false;
            this.mskQtdEstorno.TextChanged += new System.EventHandler(this.mskQtdEstorno_TextChanged);
            this.mskQtdEstorno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskQtdEstorno_KeyDown);
            this.mskQtdEstorno.Leave += new System.EventHandler(this.mskQtdEstorno_Leave);
            this.mskQtdEstorno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mskQtdEstorno_PreviewKeyDown);
            // 
            // findBox
            // 
            this.findBox.AdvTree = null;
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gvItem;
            this.findBox.HideTreeResultSearch = false;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(450, 4);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 0;
            this.findBox.WorkFilterCellsGrid = false;
            this.findBox.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.findBox_RowFiltered);
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.BackgroundColor = System.Drawing.Color.White;
            this.gvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ico,
            this.sq_itemrequisicao,
            this.fl_estornado,
            this.sq_Produto,
            this.nm_Produto,
            this.cd_grupo,
            this.sg_unidade,
            this.nu_lote,
            this.sq_almoxarifado,
            this.qt_estoque,
            this.qt_produto,
            this.qt_atendido,
            this.qt_estorno,
            this.vl_unitario});
            this.gvItem.GridColor = System.Drawing.Color.White;
            this.gvItem.Location = new System.Drawing.Point(-6, 28);
            this.gvItem.MultiSelect = false;
            this.gvItem.Name = "gvItem";
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Size = new System.Drawing.Size(759, 153);
            this.gvItem.TabIndex = 12;
            this.gvItem.TabStop = false;
            this.gvItem.Tag = "BorderStyleNone";
            this.gvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvItem_CellClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseDown);
            this.gvItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridViewItem_Scroll);
            this.gvItem.Resize += new System.EventHandler(this.gvItem_Resize);
            // 
            // ico
            // 
            this.ico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ico.DataPropertyName = "ico";
            this.ico.FillWeight = 30F;
            this.ico.HeaderText = " ";
            this.ico.Name = "ico";
            this.ico.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ico.Width = 30;
            // 
            // sq_itemrequisicao
            // 
            this.sq_itemrequisicao.DataPropertyName = "sq_itemrequisicao";
            this.sq_itemrequisicao.HeaderText = "sq_itemrequisicao";
            this.sq_itemrequisicao.Name = "sq_itemrequisicao";
            this.sq_itemrequisicao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sq_itemrequisicao.Visible = false;
            // 
            // fl_estornado
            // 
            this.fl_estornado.DataPropertyName = "fl_estornado";
            this.fl_estornado.HeaderText = "fl_estornado";
            this.fl_estornado.Name = "fl_estornado";
            this.fl_estornado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fl_estornado.Visible = false;
            // 
            // sq_Produto
            // 
            this.sq_Produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_Produto.DataPropertyName = "sq_Produto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sq_Produto.DefaultCellStyle = dataGridViewCellStyle2;
            this.sq_Produto.FillWeight = 50F;
            this.sq_Produto.HeaderText = "Código";
            this.sq_Produto.MinimumWidth = 50;
            this.sq_Produto.Name = "sq_Produto";
            this.sq_Produto.ReadOnly = true;
            this.sq_Produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sq_Produto.Width = 50;
            // 
            // nm_Produto
            // 
            this.nm_Produto.DataPropertyName = "nm_Produto";
            this.nm_Produto.FillWeight = 255F;
            this.nm_Produto.HeaderText = "Produto";
            this.nm_Produto.MinimumWidth = 200;
            this.nm_Produto.Name = "nm_Produto";
            this.nm_Produto.ReadOnly = true;
            this.nm_Produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cd_grupo
            // 
            this.cd_grupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cd_grupo.DataPropertyName = "cd_grupo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cd_grupo.DefaultCellStyle = dataGridViewCellStyle3;
            this.cd_grupo.HeaderText = "Grupo";
            this.cd_grupo.Name = "cd_grupo";
            this.cd_grupo.ReadOnly = true;
            this.cd_grupo.Width = 60;
            // 
            // sg_unidade
            // 
            this.sg_unidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sg_unidade.DataPropertyName = "sg_unidade";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sg_unidade.DefaultCellStyle = dataGridViewCellStyle4;
            this.sg_unidade.HeaderText = "Und.";
            this.sg_unidade.Name = "sg_unidade";
            this.sg_unidade.ReadOnly = true;
            this.sg_unidade.Width = 60;
            // 
            // nu_lote
            // 
            this.nu_lote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_lote.DataPropertyName = "nu_lote";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_lote.DefaultCellStyle = dataGridViewCellStyle5;
            this.nu_lote.HeaderText = "Lote";
            this.nu_lote.Name = "nu_lote";
            this.nu_lote.ReadOnly = true;
            this.nu_lote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_lote.Width = 60;
            // 
            // sq_almoxarifado
            // 
            this.sq_almoxarifado.DataPropertyName = "sq_almoxarifado";
            this.sq_almoxarifado.HeaderText = "sq_almoxarifado";
            this.sq_almoxarifado.Name = "sq_almoxarifado";
            this.sq_almoxarifado.Visible = false;
            // 
            // qt_estoque
            // 
            this.qt_estoque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qt_estoque.DataPropertyName = "qt_estoque";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.qt_estoque.DefaultCellStyle = dataGridViewCellStyle6;
            this.qt_estoque.FillWeight = 50F;
            this.qt_estoque.HeaderText = "Estoque";
            this.qt_estoque.MinimumWidth = 50;
            this.qt_estoque.Name = "qt_estoque";
            this.qt_estoque.ReadOnly = true;
            this.qt_estoque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_estoque.Width = 50;
            // 
            // qt_produto
            // 
            this.qt_produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qt_produto.DataPropertyName = "qt_produto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.qt_produto.DefaultCellStyle = dataGridViewCellStyle7;
            this.qt_produto.FillWeight = 50F;
            this.qt_produto.HeaderText = "Requisitado";
            this.qt_produto.MinimumWidth = 50;
            this.qt_produto.Name = "qt_produto";
            this.qt_produto.ReadOnly = true;
            this.qt_produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_produto.Width = 70;
            // 
            // qt_atendido
            // 
            this.qt_atendido.DataPropertyName = "qt_atendido";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.qt_atendido.DefaultCellStyle = dataGridViewCellStyle8;
            this.qt_atendido.FillWeight = 50F;
            this.qt_atendido.HeaderText = "Atendido";
            this.qt_atendido.MinimumWidth = 50;
            this.qt_atendido.Name = "qt_atendido";
            this.qt_atendido.ReadOnly = true;
            this.qt_atendido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qt_estorno
            // 
            this.qt_estorno.DataPropertyName = "qt_estorno";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.qt_estorno.DefaultCellStyle = dataGridViewCellStyle9;
            this.qt_estorno.HeaderText = "Estornado";
            this.qt_estorno.Name = "qt_estorno";
            this.qt_estorno.ReadOnly = true;
            this.qt_estorno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitario
            // 
            this.vl_unitario.DataPropertyName = "vl_unitario";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = "0";
            this.vl_unitario.DefaultCellStyle = dataGridViewCellStyle10;
            this.vl_unitario.HeaderText = "vl_unitario";
            this.vl_unitario.Name = "vl_unitario";
            this.vl_unitario.ReadOnly = true;
            this.vl_unitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.vl_unitario.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.tsEmAnalise);
            this.panelEx4.Controls.Add(this.lblTotalRegistro);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 182);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(753, 27);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx4.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 8;
            // 
            // tsEmAnalise
            // 
            this.tsEmAnalise.BackColor = System.Drawing.Color.Transparent;
            this.tsEmAnalise.Dock = System.Windows.Forms.DockStyle.None;
            this.tsEmAnalise.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEstornar});
            this.tsEmAnalise.Location = new System.Drawing.Point(1, 1);
            this.tsEmAnalise.Name = "tsEmAnalise";
            this.tsEmAnalise.Size = new System.Drawing.Size(117, 25);
            this.tsEmAnalise.TabIndex = 4;
            this.tsEmAnalise.Text = "toolStrip2";
            // 
            // btnEstornar
            // 
            this.btnEstornar.Image = global::Contabilis.Properties.Resources.icoChecked;
            this.btnEstornar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(105, 22);
            this.btnEstornar.Text = "Estornar Todos";
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistro.Location = new System.Drawing.Point(515, 4);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(235, 19);
            this.lblTotalRegistro.TabIndex = 0;
            this.lblTotalRegistro.Text = "Registro(s): 0";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMotivoObrigatorio
            // 
            this.lblMotivoObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMotivoObrigatorio.AutoSize = true;
            this.lblMotivoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblMotivoObrigatorio.Location = new System.Drawing.Point(471, 115);
            this.lblMotivoObrigatorio.Name = "lblMotivoObrigatorio";
            this.lblMotivoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblMotivoObrigatorio.TabIndex = 256;
            this.lblMotivoObrigatorio.Text = "(*)";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(75, 113);
            this.txtMotivo.MaxLength = 255;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(390, 38);
            this.txtMotivo.TabIndex = 0;
            this.txtMotivo.TabStop = false;
            this.txtMotivo.Tag = "Motivo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 255;
            this.label8.Text = "Motivo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(734, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 251;
            this.label9.Text = "(*)";
            // 
            // mskData
            // 
            this.mskData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.Error = null;
            this.mskData.LastDate = null;
            this.mskData.Location = new System.Drawing.Point(640, 112);
            this.mskData.LockedDescription = null;
            this.mskData.Name = "mskData";
            this.mskData.NaoValidarExercicio = false;
            this.mskData.ReadOnly = false;
            this.mskData.SetDateFromControl = false;
            this.mskData.Size = new System.Drawing.Size(94, 21);
            this.mskData.TabIndex = 1;
            this.mskData.Tag = "Data Emissão";
            this.mskData.ValidaFeriado = false;
            this.mskData.ValidaMesOuDiaFechado = true;
            this.mskData.VisibleCalendar = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(607, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 248;
            this.label4.Text = "Data";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlRequisicaoBaixada);
            this.groupBox1.Controls.Add(this.txtAlmoxarifado);
            this.groupBox1.Controls.Add(this.lblSubAlmoxarifado);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.mskDataBaixa);
            this.groupBox1.Controls.Add(this.txtObservacao);
            this.groupBox1.Controls.Add(this.mskDataSolic);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSolicitante);
            this.groupBox1.Controls.Add(this.txtSetor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label79);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(754, 106);
            this.groupBox1.TabIndex = 246;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Requisição Baixada";
            // 
            // dlRequisicaoBaixada
            // 
            this.dlRequisicaoBaixada.AutoCompleteSearch = true;
            this.dlRequisicaoBaixada.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRequisicaoBaixada.BackColor = System.Drawing.Color.Transparent;
            this.dlRequisicaoBaixada.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlRequisicaoBaixada.DataKeys")));
            this.dlRequisicaoBaixada.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_requisicao";
            dataListColumn1.HeaderText = "Cód.";
            dataListColumn1.Name = "sq_requisicao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_setor";
            dataListColumn2.HeaderText = "Setor";
            dataListColumn2.Name = "nm_setor";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "txtSetor";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 30;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_requisicao";
            dataListColumn3.HeaderText = "Data Req.";
            dataListColumn3.Name = "dt_requisicao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskDataSolic";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 10;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_almoxarifado";
            dataListColumn4.HeaderText = "Almoxarifado";
            dataListColumn4.Name = "nm_almoxarifado";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "txtAlmoxarifado";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sq_setor";
            dataListColumn5.HeaderText = "sq_setor";
            dataListColumn5.Name = "sq_setor";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "cd_orgao";
            dataListColumn6.HeaderText = "cd_orgao";
            dataListColumn6.Name = "cd_orgao";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn7.HeaderText = "cd_unidOrcamentaria";
            dataListColumn7.Name = "cd_unidorcamentaria";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_setor";
            dataListColumn8.HeaderText = "nu_setor";
            dataListColumn8.Name = "nu_setor";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "ds_observacao";
            dataListColumn9.HeaderText = "Observação";
            dataListColumn9.Name = "ds_observacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "txtObservacao";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "dt_baixa";
            dataListColumn10.HeaderText = "Data Baixa";
            dataListColumn10.Name = "dt_baixa";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskDataBaixa";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 62;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_cpf";
            dataListColumn11.HeaderText = "nu_CpfBaixa";
            dataListColumn11.Name = "nu_cpf";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_funcsolicitante";
            dataListColumn12.HeaderText = "Criado Por";
            dataListColumn12.Name = "nm_funcsolicitante";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "txtSolicitante";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 30;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "sq_almoxarifado";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "sq_almoxarifado";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlRequisicaoBaixada.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlRequisicaoBaixada.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRequisicaoBaixada.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRequisicaoBaixada.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(700, 400);
            this.dlRequisicaoBaixada.DataListConfig.DataListFormSettings.Title = "Listagem de Requisições Baixadas";
            this.dlRequisicaoBaixada.DataListConfig.DataSourceJSON = "";
            this.dlRequisicaoBaixada.DataListConfig.DataSourceOffline = false;
            this.dlRequisicaoBaixada.DataListConfig.DisplayMember = "";
            this.dlRequisicaoBaixada.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_requisicao";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@sq_almoxarifado";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "int";
            storedProcedureParameter3.Name = "@sq_setor";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cnpj";
            storedProcedureParameter5.Value = "12345678000100";
            storedProcedureParameter5.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_ano";
            storedProcedureParameter6.Value = "2017";
            storedProcedureParameter6.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_anomes";
            storedProcedureParameter7.Value = "201801";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoMesReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_orgao";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_unidorcamentaria";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlRequisicaoBaixada.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlRequisicaoBaixada.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsRequisicaoBaixada";
            this.dlRequisicaoBaixada.DataListConfig.ValueMember = "sq_requisicao";
            this.dlRequisicaoBaixada.DataListConfig.Viewer = null;
            this.dlRequisicaoBaixada.DataSource = null;
            this.dlRequisicaoBaixada.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlRequisicaoBaixada.Location = new System.Drawing.Point(72, 14);
            this.dlRequisicaoBaixada.LockSize = true;
            this.dlRequisicaoBaixada.MaxLength = 6;
            this.dlRequisicaoBaixada.MinLengthSearch = 0;
            this.dlRequisicaoBaixada.Name = "dlRequisicaoBaixada";
            this.dlRequisicaoBaixada.Offline = false;
            this.dlRequisicaoBaixada.ReadOnlyAll = false;
            this.dlRequisicaoBaixada.ReadOnlyValue = true;
            this.dlRequisicaoBaixada.Required = true;
            this.dlRequisicaoBaixada.RequiredText = "Nº Req.";
            this.dlRequisicaoBaixada.SelectedText = "";
            this.dlRequisicaoBaixada.SelectedValue = "";
            this.dlRequisicaoBaixada.Size = new System.Drawing.Size(115, 20);
            this.dlRequisicaoBaixada.TabIndex = 265;
            this.dlRequisicaoBaixada.TimerToSearch = 500;
            this.dlRequisicaoBaixada.WidthValue = 70;
            this.dlRequisicaoBaixada.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlRequisicaoBaixada_AfterLoadedValueMember);
            this.dlRequisicaoBaixada.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlRequisicaoBaixada_AfterCleanValueMember);
            // 
            // txtAlmoxarifado
            // 
            this.txtAlmoxarifado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlmoxarifado.Location = new System.Drawing.Point(72, 81);
            this.txtAlmoxarifado.MaxLength = 255;
            this.txtAlmoxarifado.Name = "txtAlmoxarifado";
            this.txtAlmoxarifado.ReadOnly = true;
            this.txtAlmoxarifado.Size = new System.Drawing.Size(389, 20);
            this.txtAlmoxarifado.TabIndex = 6;
            this.txtAlmoxarifado.TabStop = false;
            // 
            // lblSubAlmoxarifado
            // 
            this.lblSubAlmoxarifado.AutoSize = true;
            this.lblSubAlmoxarifado.Location = new System.Drawing.Point(3, 85);
            this.lblSubAlmoxarifado.Name = "lblSubAlmoxarifado";
            this.lblSubAlmoxarifado.Size = new System.Drawing.Size(67, 13);
            this.lblSubAlmoxarifado.TabIndex = 264;
            this.lblSubAlmoxarifado.Text = "Almoxarifado";
            this.lblSubAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(507, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 259;
            this.label11.Text = "Obs.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataBaixa
            // 
            this.mskDataBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataBaixa.BackColor = System.Drawing.Color.Transparent;
            this.mskDataBaixa.Error = null;
            this.mskDataBaixa.LastDate = null;
            this.mskDataBaixa.Location = new System.Drawing.Point(656, 14);
            this.mskDataBaixa.LockedDescription = null;
            this.mskDataBaixa.Name = "mskDataBaixa";
            this.mskDataBaixa.NaoValidarExercicio = false;
            this.mskDataBaixa.ReadOnly = true;
            this.mskDataBaixa.SetDateFromControl = false;
            this.mskDataBaixa.Size = new System.Drawing.Size(93, 21);
            this.mskDataBaixa.TabIndex = 2;
            this.mskDataBaixa.Tag = "Data Baixa";
            this.mskDataBaixa.ValidaFeriado = false;
            this.mskDataBaixa.ValidaMesOuDiaFechado = false;
            this.mskDataBaixa.VisibleCalendar = false;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(536, 37);
            this.txtObservacao.MaxLength = 250;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ReadOnly = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(212, 64);
            this.txtObservacao.TabIndex = 5;
            this.txtObservacao.TabStop = false;
            // 
            // mskDataSolic
            // 
            this.mskDataSolic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataSolic.BackColor = System.Drawing.Color.Transparent;
            this.mskDataSolic.Error = null;
            this.mskDataSolic.LastDate = null;
            this.mskDataSolic.Location = new System.Drawing.Point(264, 14);
            this.mskDataSolic.LockedDescription = null;
            this.mskDataSolic.Name = "mskDataSolic";
            this.mskDataSolic.NaoValidarExercicio = false;
            this.mskDataSolic.ReadOnly = true;
            this.mskDataSolic.SetDateFromControl = false;
            this.mskDataSolic.Size = new System.Drawing.Size(93, 21);
            this.mskDataSolic.TabIndex = 1;
            this.mskDataSolic.TabStop = false;
            this.mskDataSolic.Tag = "";
            this.mskDataSolic.ValidaFeriado = false;
            this.mskDataSolic.ValidaMesOuDiaFechado = false;
            this.mskDataSolic.VisibleCalendar = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(595, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 258;
            this.label1.Text = "Data Baixa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSolicitante.Location = new System.Drawing.Point(72, 37);
            this.txtSolicitante.MaxLength = 255;
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(389, 20);
            this.txtSolicitante.TabIndex = 3;
            this.txtSolicitante.TabStop = false;
            // 
            // txtSetor
            // 
            this.txtSetor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetor.Location = new System.Drawing.Point(72, 59);
            this.txtSetor.MaxLength = 255;
            this.txtSetor.Name = "txtSetor";
            this.txtSetor.ReadOnly = true;
            this.txtSetor.Size = new System.Drawing.Size(389, 20);
            this.txtSetor.TabIndex = 4;
            this.txtSetor.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 253;
            this.label2.Text = "Solicitante";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 255;
            this.label3.Text = "Data Solic.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(38, 63);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(32, 13);
            this.label79.TabIndex = 254;
            this.label79.Text = "Setor";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(51, 19);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(19, 13);
            this.label97.TabIndex = 256;
            this.label97.Text = "Nº";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(760, 387);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_requisicao,
            this.orgao,
            this.unidOrc,
            this.nm_setor,
            this.dt_estorno,
            this.nm_almoxarifado});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridConsulta.Size = new System.Drawing.Size(754, 338);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_requisicao
            // 
            this.sq_requisicao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_requisicao.DataPropertyName = "sq_requisicao";
            this.sq_requisicao.FillWeight = 5F;
            this.sq_requisicao.HeaderText = "Código";
            this.sq_requisicao.Name = "sq_requisicao";
            this.sq_requisicao.ReadOnly = true;
            this.sq_requisicao.Width = 75;
            // 
            // orgao
            // 
            this.orgao.DataPropertyName = "orgao";
            this.orgao.FillWeight = 25F;
            this.orgao.HeaderText = "Órgão";
            this.orgao.Name = "orgao";
            this.orgao.ReadOnly = true;
            // 
            // unidOrc
            // 
            this.unidOrc.DataPropertyName = "unidOrc";
            this.unidOrc.FillWeight = 25F;
            this.unidOrc.HeaderText = "Unid. Orc.";
            this.unidOrc.Name = "unidOrc";
            this.unidOrc.ReadOnly = true;
            // 
            // nm_setor
            // 
            this.nm_setor.DataPropertyName = "nm_setor";
            this.nm_setor.FillWeight = 20F;
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.ReadOnly = true;
            // 
            // dt_estorno
            // 
            this.dt_estorno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_estorno.DataPropertyName = "dt_estorno";
            this.dt_estorno.FillWeight = 10F;
            this.dt_estorno.HeaderText = "Data Estorno";
            this.dt_estorno.Name = "dt_estorno";
            this.dt_estorno.ReadOnly = true;
            // 
            // nm_almoxarifado
            // 
            this.nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.nm_almoxarifado.FillWeight = 15F;
            this.nm_almoxarifado.HeaderText = "Almoxarifado";
            this.nm_almoxarifado.Name = "nm_almoxarifado";
            this.nm_almoxarifado.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(754, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(76, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(603, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(522, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(197, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(319, 20);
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
            // 
            // btnLiquidacao
            // 
            this.btnLiquidacao.Image = global::Contabilis.Properties.Resources.icoPaperLight;
            this.btnLiquidacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLiquidacao.Name = "btnLiquidacao";
            this.btnLiquidacao.Size = new System.Drawing.Size(150, 22);
            this.btnLiquidacao.Text = "Liquidação";
            // 
            // btnRestosAPagar
            // 
            this.btnRestosAPagar.Image = global::Contabilis.Properties.Resources.btnRestosApagar;
            this.btnRestosAPagar.Name = "btnRestosAPagar";
            this.btnRestosAPagar.Size = new System.Drawing.Size(150, 22);
            this.btnRestosAPagar.Text = "Restos à Pagar";
            // 
            // btnTransferencia
            // 
            this.btnTransferencia.Image = global::Contabilis.Properties.Resources.icoTransfer;
            this.btnTransferencia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTransferencia.Name = "btnTransferencia";
            this.btnTransferencia.Size = new System.Drawing.Size(150, 22);
            this.btnTransferencia.Text = "Transferência";
            // 
            // btnRetencao
            // 
            this.btnRetencao.Image = global::Contabilis.Properties.Resources.icoRetencao;
            this.btnRetencao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRetencao.Name = "btnRetencao";
            this.btnRetencao.Size = new System.Drawing.Size(150, 22);
            this.btnRetencao.Text = "Retenção";
            // 
            // frmCadEstornoBaixaRequisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(768, 495);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadEstornoBaixaRequisicao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Estorno de Baixa de Requisição";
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
            this.tabProdutos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tsEmAnalise.ResumeLayout(false);
            this.tsEmAnalise.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDataBaixa;
        private System.Windows.Forms.TextBox txtObservacao;
        private _ixvivex.Tauro.Components.MaskDate mskDataSolic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.TextBox txtSetor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMotivoObrigatorio;
        private System.Windows.Forms.TextBox txtAlmoxarifado;
        private System.Windows.Forms.Label lblSubAlmoxarifado;
        private System.Windows.Forms.TabControl tabItens;
        private System.Windows.Forms.TabPage tabProdutos;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblTotalRegistro;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private System.Windows.Forms.ToolStripMenuItem btnLiquidacao;
        private System.Windows.Forms.ToolStripMenuItem btnRestosAPagar;
        private System.Windows.Forms.ToolStripMenuItem btnTransferencia;
        private System.Windows.Forms.ToolStripMenuItem btnRetencao;
        private System.Windows.Forms.DataGridView gvItem;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdEstorno;
        private System.Windows.Forms.ToolStrip tsEmAnalise;
        private System.Windows.Forms.ToolStripButton btnEstornar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidOrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_estorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_almoxarifado;
        private _ixvivex.Tauro.Components.DataList dlRequisicaoBaixada;
        private System.Windows.Forms.DataGridViewImageColumn ico;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_itemrequisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_estornado;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_atendido;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_estorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitario;
    }
}
