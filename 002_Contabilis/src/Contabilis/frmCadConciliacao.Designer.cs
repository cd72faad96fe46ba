namespace Contabilis
{
    partial class frmCadConciliacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadConciliacao));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_compensacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Conciliacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoConciliacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_docPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.grbDocumento = new System.Windows.Forms.GroupBox();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.lblTipoConc = new System.Windows.Forms.Label();
            this.cbbTipoConc = new System.Windows.Forms.ComboBox();
            this.mskNumeroDoc = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mskDataDoc = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.mskValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnDocumento = new System.Windows.Forms.Button();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mskDiferenca = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskConciliado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskSaldoLivro = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskSaldoExtrato = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskCCorrente = new System.Windows.Forms.MaskedTextBox();
            this.mskCContabil = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCContabil = new System.Windows.Forms.Label();
            this.mskDataConciliacao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblCCorrente = new System.Windows.Forms.Label();
            this.btnConta = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saldoExtrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_saldoExtrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_saldoLivro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerConciliacaoBancaria = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbDocumento.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpResumo.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(734, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(562, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(168, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Conciliação Bancária";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Size = new System.Drawing.Size(734, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 468);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(734, 24);
            this.statusStrip.TabIndex = 5;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(652, 19);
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
            this.paginas.Size = new System.Drawing.Size(734, 413);
            this.paginas.TabIndex = 6;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(726, 384);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 140);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(720, 241);
            this.paginasItem.TabIndex = 2;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.SystemColors.Control;
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.panel4);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(712, 215);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Valores Conciliados";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPesquisar);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.gridViewItem);
            this.panelEx1.Location = new System.Drawing.Point(1, 70);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(710, 142);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 70;
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisar.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.ExceptionColumns")));
            this.txtPesquisar.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisar.GridViewSource = this.gridViewItem;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(407, 2);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(300, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 0;
            this.txtPesquisar.WorkFilterCellsGrid = false;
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
            this.chk,
            this.dt_compensacao,
            this.tp_Conciliacao,
            this.nm_tipoConciliacao,
            this.ds_documento,
            this.dt_documento,
            this.vl_documento,
            this.tp_docPagamento,
            this.nu_documento});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Location = new System.Drawing.Point(0, 24);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.Size = new System.Drawing.Size(710, 90);
            this.gridViewItem.TabIndex = 68;
            this.gridViewItem.TabStop = false;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.DataPropertyName = "chk";
            this.chk.FillWeight = 5F;
            this.chk.HeaderText = " ";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.Width = 25;
            // 
            // dt_compensacao
            // 
            this.dt_compensacao.DataPropertyName = "dt_compensacao";
            this.dt_compensacao.HeaderText = "dt_compensacao";
            this.dt_compensacao.Name = "dt_compensacao";
            this.dt_compensacao.Visible = false;
            // 
            // tp_Conciliacao
            // 
            this.tp_Conciliacao.DataPropertyName = "tp_Conciliacao";
            this.tp_Conciliacao.FillWeight = 24.82007F;
            this.tp_Conciliacao.HeaderText = "Tipo";
            this.tp_Conciliacao.Name = "tp_Conciliacao";
            this.tp_Conciliacao.ReadOnly = true;
            this.tp_Conciliacao.Visible = false;
            // 
            // nm_tipoConciliacao
            // 
            this.nm_tipoConciliacao.DataPropertyName = "nm_tipoConciliacao";
            this.nm_tipoConciliacao.FillWeight = 197.2233F;
            this.nm_tipoConciliacao.HeaderText = "Conciliação";
            this.nm_tipoConciliacao.Name = "nm_tipoConciliacao";
            this.nm_tipoConciliacao.ReadOnly = true;
            // 
            // ds_documento
            // 
            this.ds_documento.DataPropertyName = "ds_documento";
            this.ds_documento.FillWeight = 163.6746F;
            this.ds_documento.HeaderText = "Descrição";
            this.ds_documento.Name = "ds_documento";
            this.ds_documento.ReadOnly = true;
            // 
            // dt_documento
            // 
            this.dt_documento.DataPropertyName = "dt_documento";
            this.dt_documento.FillWeight = 66.50202F;
            this.dt_documento.HeaderText = "Data";
            this.dt_documento.Name = "dt_documento";
            this.dt_documento.ReadOnly = true;
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.vl_documento.DefaultCellStyle = dataGridViewCellStyle3;
            this.vl_documento.FillWeight = 72.60037F;
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.Name = "vl_documento";
            this.vl_documento.ReadOnly = true;
            // 
            // tp_docPagamento
            // 
            this.tp_docPagamento.DataPropertyName = "tp_docPagamento";
            this.tp_docPagamento.HeaderText = "Tipo Documento";
            this.tp_docPagamento.Name = "tp_docPagamento";
            this.tp_docPagamento.Visible = false;
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Número do Documento";
            this.nu_documento.Name = "nu_documento";
            this.nu_documento.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTotalRegistro);
            this.panelEx2.Location = new System.Drawing.Point(2, 113);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(706, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistro.Location = new System.Drawing.Point(420, 4);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(283, 19);
            this.lblTotalRegistro.TabIndex = 0;
            this.lblTotalRegistro.Text = "Registro(s): 0          Total: R$ 0,00";
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Black;
            this.chkAll.Location = new System.Drawing.Point(7, 30);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(13, 13);
            this.chkAll.TabIndex = 69;
            this.chkAll.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txtHistorico);
            this.panel4.Controls.Add(this.grbDocumento);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.btnDocumento);
            this.panel4.Controls.Add(this.cbbTipoDoc);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(712, 69);
            this.panel4.TabIndex = 67;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "Obs.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "Tipo Doc.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(59, 40);
            this.txtHistorico.MaxLength = 120;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.ReadOnly = true;
            this.txtHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistorico.Size = new System.Drawing.Size(199, 20);
            this.txtHistorico.TabIndex = 90;
            // 
            // grbDocumento
            // 
            this.grbDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDocumento.Controls.Add(this.btnCancelarEdicao);
            this.grbDocumento.Controls.Add(this.lblTipoConc);
            this.grbDocumento.Controls.Add(this.cbbTipoConc);
            this.grbDocumento.Controls.Add(this.mskNumeroDoc);
            this.grbDocumento.Controls.Add(this.label25);
            this.grbDocumento.Controls.Add(this.label20);
            this.grbDocumento.Controls.Add(this.mskDataDoc);
            this.grbDocumento.Controls.Add(this.label11);
            this.grbDocumento.Controls.Add(this.label51);
            this.grbDocumento.Controls.Add(this.btnAdicionar);
            this.grbDocumento.Controls.Add(this.label52);
            this.grbDocumento.Controls.Add(this.btnRemover);
            this.grbDocumento.Controls.Add(this.mskValorDoc);
            this.grbDocumento.Controls.Add(this.label12);
            this.grbDocumento.Location = new System.Drawing.Point(278, 0);
            this.grbDocumento.Name = "grbDocumento";
            this.grbDocumento.Size = new System.Drawing.Size(434, 66);
            this.grbDocumento.TabIndex = 1;
            this.grbDocumento.TabStop = false;
            this.grbDocumento.Text = "Documento";
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(366, 16);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 95;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // lblTipoConc
            // 
            this.lblTipoConc.AutoSize = true;
            this.lblTipoConc.Location = new System.Drawing.Point(1, 47);
            this.lblTipoConc.Name = "lblTipoConc";
            this.lblTipoConc.Size = new System.Drawing.Size(28, 13);
            this.lblTipoConc.TabIndex = 94;
            this.lblTipoConc.Text = "Tipo";
            this.lblTipoConc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTipoConc.Visible = false;
            // 
            // cbbTipoConc
            // 
            this.cbbTipoConc.BackColor = System.Drawing.SystemColors.Window;
            this.cbbTipoConc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoConc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTipoConc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbTipoConc.FormattingEnabled = true;
            this.cbbTipoConc.ItemHeight = 13;
            this.cbbTipoConc.Location = new System.Drawing.Point(30, 41);
            this.cbbTipoConc.Name = "cbbTipoConc";
            this.cbbTipoConc.Size = new System.Drawing.Size(319, 21);
            this.cbbTipoConc.TabIndex = 3;
            this.cbbTipoConc.Visible = false;
            this.cbbTipoConc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // mskNumeroDoc
            // 
            this.mskNumeroDoc.HidePromptOnLeave = true;
            this.mskNumeroDoc.Location = new System.Drawing.Point(30, 15);
            this.mskNumeroDoc.Mask = "AAAAAAAAAA";
            this.mskNumeroDoc.Name = "mskNumeroDoc";
            this.mskNumeroDoc.PromptChar = ' ';
            this.mskNumeroDoc.ReadOnly = true;
            this.mskNumeroDoc.Size = new System.Drawing.Size(64, 20);
            this.mskNumeroDoc.TabIndex = 0;
            this.mskNumeroDoc.Tag = "Nº Documento";
            this.mskNumeroDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(231, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "(*)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(109, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "Data";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.BackColor = System.Drawing.Color.Transparent;
            this.mskDataDoc.Location = new System.Drawing.Point(139, 15);
            this.mskDataDoc.LockedDescription = null;
            this.mskDataDoc.Name = "mskDataDoc";
            this.mskDataDoc.NaoValidarExercicio = false;
            this.mskDataDoc.ReadOnly = true;
            this.mskDataDoc.Size = new System.Drawing.Size(94, 21);
            this.mskDataDoc.TabIndex = 1;
            this.mskDataDoc.TabStop = false;
            this.mskDataDoc.Tag = "Data Documento";
            this.mskDataDoc.ValidaFeriado = true;
            this.mskDataDoc.ValidaMesOuDiaFechado = false;
            this.mskDataDoc.VisibleCalendar = false;
            this.mskDataDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(349, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "(*)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 21);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(19, 13);
            this.label51.TabIndex = 86;
            this.label51.Text = "Nº";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(366, 40);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(95, 19);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(17, 13);
            this.label52.TabIndex = 88;
            this.label52.Text = "(*)";
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(399, 40);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 5;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // mskValorDoc
            // 
            this.mskValorDoc.CasasDecimais = 2;
            this.mskValorDoc.Location = new System.Drawing.Point(276, 15);
            this.mskValorDoc.MaxLength = 18;
            this.mskValorDoc.Name = "mskValorDoc";
            this.mskValorDoc.PermitirNegativo = false;
            this.mskValorDoc.ReadOnly = true;
            this.mskValorDoc.Size = new System.Drawing.Size(73, 20);
            this.mskValorDoc.TabIndex = 2;
            this.mskValorDoc.Tag = "Valor Documento";
            this.mskValorDoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(245, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Valor";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(259, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 89;
            this.label17.Text = "(*)";
            // 
            // btnDocumento
            // 
            this.btnDocumento.AutoSize = true;
            this.btnDocumento.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnDocumento.Location = new System.Drawing.Point(235, 13);
            this.btnDocumento.Name = "btnDocumento";
            this.btnDocumento.Size = new System.Drawing.Size(23, 23);
            this.btnDocumento.TabIndex = 2;
            this.btnDocumento.TabStop = false;
            this.btnDocumento.UseVisualStyleBackColor = true;
            this.btnDocumento.Click += new System.EventHandler(this.btnDocumento_Click);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDoc.FormattingEnabled = true;
            this.cbbTipoDoc.ItemHeight = 13;
            this.cbbTipoDoc.Location = new System.Drawing.Point(59, 14);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.Size = new System.Drawing.Size(176, 21);
            this.cbbTipoDoc.TabIndex = 1;
            this.cbbTipoDoc.Tag = "Tipo Documento";
            this.cbbTipoDoc.SelectedIndexChanged += new System.EventHandler(this.cbbTipoDoc_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbbMes);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.gpResumo);
            this.groupBox1.Controls.Add(this.mskCCorrente);
            this.groupBox1.Controls.Add(this.mskCContabil);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblCContabil);
            this.groupBox1.Controls.Add(this.mskDataConciliacao);
            this.groupBox1.Controls.Add(this.lblCCorrente);
            this.groupBox1.Controls.Add(this.btnConta);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(720, 137);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(68, 16);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(121, 21);
            this.cbbMes.TabIndex = 409;
            this.cbbMes.Tag = "Mes";
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 408;
            this.label10.Text = "Mês";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.panel2);
            this.gpResumo.Controls.Add(this.mskDiferenca);
            this.gpResumo.Controls.Add(this.mskConciliado);
            this.gpResumo.Controls.Add(this.label9);
            this.gpResumo.Controls.Add(this.label16);
            this.gpResumo.Controls.Add(this.mskSaldoLivro);
            this.gpResumo.Controls.Add(this.label14);
            this.gpResumo.Controls.Add(this.label15);
            this.gpResumo.Controls.Add(this.mskSaldoExtrato);
            this.gpResumo.Location = new System.Drawing.Point(534, 8);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(182, 126);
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
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 407;
            this.gpResumo.Text = "Resumo";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(2, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 3);
            this.panel2.TabIndex = 58;
            // 
            // mskDiferenca
            // 
            this.mskDiferenca.CasasDecimais = 2;
            this.mskDiferenca.Location = new System.Drawing.Point(73, 57);
            this.mskDiferenca.MaxLength = 18;
            this.mskDiferenca.Name = "mskDiferenca";
            this.mskDiferenca.PermitirNegativo = false;
            this.mskDiferenca.ReadOnly = true;
            this.mskDiferenca.Size = new System.Drawing.Size(96, 20);
            this.mskDiferenca.TabIndex = 54;
            this.mskDiferenca.TabStop = false;
            this.mskDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskConciliado
            // 
            this.mskConciliado.CasasDecimais = 2;
            this.mskConciliado.Location = new System.Drawing.Point(73, 81);
            this.mskConciliado.MaxLength = 18;
            this.mskConciliado.Name = "mskConciliado";
            this.mskConciliado.PermitirNegativo = false;
            this.mskConciliado.ReadOnly = true;
            this.mskConciliado.Size = new System.Drawing.Size(96, 20);
            this.mskConciliado.TabIndex = 54;
            this.mskConciliado.TabStop = false;
            this.mskConciliado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(11, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Saldo Livro";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label16.Location = new System.Drawing.Point(15, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 52;
            this.label16.Text = "Conciliado";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSaldoLivro
            // 
            this.mskSaldoLivro.CasasDecimais = 2;
            this.mskSaldoLivro.Location = new System.Drawing.Point(73, 4);
            this.mskSaldoLivro.MaxLength = 18;
            this.mskSaldoLivro.Name = "mskSaldoLivro";
            this.mskSaldoLivro.PermitirNegativo = false;
            this.mskSaldoLivro.ReadOnly = true;
            this.mskSaldoLivro.Size = new System.Drawing.Size(96, 20);
            this.mskSaldoLivro.TabIndex = 55;
            this.mskSaldoLivro.TabStop = false;
            this.mskSaldoLivro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoLivro.TextChanged += new System.EventHandler(this.mskSaldoLivro_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(1, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Saldo Extrato";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(18, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Diferença";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSaldoExtrato
            // 
            this.mskSaldoExtrato.CasasDecimais = 2;
            this.mskSaldoExtrato.Location = new System.Drawing.Point(73, 28);
            this.mskSaldoExtrato.MaxLength = 18;
            this.mskSaldoExtrato.Name = "mskSaldoExtrato";
            this.mskSaldoExtrato.PermitirNegativo = false;
            this.mskSaldoExtrato.ReadOnly = true;
            this.mskSaldoExtrato.Size = new System.Drawing.Size(96, 20);
            this.mskSaldoExtrato.TabIndex = 1;
            this.mskSaldoExtrato.Tag = "Saldo Extrato";
            this.mskSaldoExtrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoExtrato.TextChanged += new System.EventHandler(this.mskSaldoLivro_TextChanged);
            this.mskSaldoExtrato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // mskCCorrente
            // 
            this.mskCCorrente.HidePromptOnLeave = true;
            this.mskCCorrente.Location = new System.Drawing.Point(68, 94);
            this.mskCCorrente.Name = "mskCCorrente";
            this.mskCCorrente.PromptChar = ' ';
            this.mskCCorrente.ReadOnly = true;
            this.mskCCorrente.Size = new System.Drawing.Size(94, 20);
            this.mskCCorrente.TabIndex = 0;
            this.mskCCorrente.TabStop = false;
            this.mskCCorrente.Tag = "Conta Corrente";
            this.mskCCorrente.TextChanged += new System.EventHandler(this.mskCCorrente_TextChanged);
            this.mskCCorrente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            // 
            // mskCContabil
            // 
            this.mskCContabil.HidePromptOnLeave = true;
            this.mskCContabil.Location = new System.Drawing.Point(68, 57);
            this.mskCContabil.Mask = "99999999999999999999";
            this.mskCContabil.Name = "mskCContabil";
            this.mskCContabil.PromptChar = ' ';
            this.mskCContabil.Size = new System.Drawing.Size(94, 20);
            this.mskCContabil.TabIndex = 0;
            this.mskCContabil.Tag = "Conta Contábil";
            this.mskCContabil.TextChanged += new System.EventHandler(this.mskCContabil_TextChanged);
            this.mskCContabil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCCorrente_KeyDown);
            this.mskCContabil.Leave += new System.EventHandler(this.mskCContabil_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(324, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Data para validação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // lblCContabil
            // 
            this.lblCContabil.AutoSize = true;
            this.lblCContabil.Location = new System.Drawing.Point(205, 61);
            this.lblCContabil.Name = "lblCContabil";
            this.lblCContabil.Size = new System.Drawing.Size(86, 13);
            this.lblCContabil.TabIndex = 65;
            this.lblCContabil.Tag = "*";
            this.lblCContabil.Text = "Listagem Padrão";
            // 
            // mskDataConciliacao
            // 
            this.mskDataConciliacao.BackColor = System.Drawing.SystemColors.Control;
            this.mskDataConciliacao.ForeColor = System.Drawing.Color.Red;
            this.mskDataConciliacao.Location = new System.Drawing.Point(430, 16);
            this.mskDataConciliacao.LockedDescription = null;
            this.mskDataConciliacao.Name = "mskDataConciliacao";
            this.mskDataConciliacao.NaoValidarExercicio = false;
            this.mskDataConciliacao.ReadOnly = true;
            this.mskDataConciliacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataConciliacao.TabIndex = 1;
            this.mskDataConciliacao.TabStop = false;
            this.mskDataConciliacao.Tag = "Data";
            this.mskDataConciliacao.ValidaFeriado = false;
            this.mskDataConciliacao.ValidaMesOuDiaFechado = true;
            this.mskDataConciliacao.Visible = false;
            this.mskDataConciliacao.VisibleCalendar = false;
            // 
            // lblCCorrente
            // 
            this.lblCCorrente.AutoSize = true;
            this.lblCCorrente.Location = new System.Drawing.Point(168, 102);
            this.lblCCorrente.Name = "lblCCorrente";
            this.lblCCorrente.Size = new System.Drawing.Size(86, 13);
            this.lblCCorrente.TabIndex = 64;
            this.lblCCorrente.Tag = "*";
            this.lblCCorrente.Text = "Listagem Padrão";
            // 
            // btnConta
            // 
            this.btnConta.AutoSize = true;
            this.btnConta.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnConta.Location = new System.Drawing.Point(161, 56);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(23, 22);
            this.btnConta.TabIndex = 63;
            this.btnConta.TabStop = false;
            this.btnConta.UseVisualStyleBackColor = true;
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(189, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "(*)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(186, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "C. Contábil";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "C. Corrente";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(726, 384);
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
            this.cd_contaContabil,
            this.TargetException,
            this.nm_contaContabil,
            this.dt_saldoExtrato,
            this.vl_saldoExtrato,
            this.vl_saldoLivro});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(720, 335);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.FillWeight = 88.83247F;
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            this.cd_contaContabil.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_contaContabil";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.FillWeight = 166.3717F;
            this.nm_contaContabil.HeaderText = "Nome Conta";
            this.nm_contaContabil.Name = "nm_contaContabil";
            this.nm_contaContabil.ReadOnly = true;
            // 
            // dt_saldoExtrato
            // 
            this.dt_saldoExtrato.DataPropertyName = "dt_saldoExtrato";
            this.dt_saldoExtrato.FillWeight = 87.00947F;
            this.dt_saldoExtrato.HeaderText = "Data Extrato";
            this.dt_saldoExtrato.Name = "dt_saldoExtrato";
            this.dt_saldoExtrato.ReadOnly = true;
            // 
            // vl_saldoExtrato
            // 
            this.vl_saldoExtrato.DataPropertyName = "vl_saldoExtrato";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.vl_saldoExtrato.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_saldoExtrato.FillWeight = 80.51243F;
            this.vl_saldoExtrato.HeaderText = "Valor Extrato";
            this.vl_saldoExtrato.Name = "vl_saldoExtrato";
            this.vl_saldoExtrato.ReadOnly = true;
            // 
            // vl_saldoLivro
            // 
            this.vl_saldoLivro.DataPropertyName = "vl_saldoLivro";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.vl_saldoLivro.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_saldoLivro.FillWeight = 77.27387F;
            this.vl_saldoLivro.HeaderText = "Valor Livro";
            this.vl_saldoLivro.Name = "vl_saldoLivro";
            this.vl_saldoLivro.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(720, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(103, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(542, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(459, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(219, 11);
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
            // taskManagerConciliacaoBancaria
            // 
            this.taskManagerConciliacaoBancaria.ShowProgressBox = false;
            this.taskManagerConciliacaoBancaria.Tittle = null;
            // 
            // frmCadConciliacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(734, 492);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadConciliacao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Conciliação Bancária";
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
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbDocumento.ResumeLayout(false);
            this.grbDocumento.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label6;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mskCCorrente;
        private System.Windows.Forms.Label lblCContabil;
        private System.Windows.Forms.Label lblCCorrente;
        private System.Windows.Forms.Button btnConta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskMoney mskDiferenca;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoExtrato;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoLivro;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDoc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskDate mskDataDoc;
        private System.Windows.Forms.MaskedTextBox mskCContabil;
        private _ixvivex.Tauro.Components.MaskMoney mskConciliado;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbbTipoDoc;
        private System.Windows.Forms.Button btnDocumento;
        private System.Windows.Forms.MaskedTextBox mskNumeroDoc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblTipoConc;
        private System.Windows.Forms.ComboBox cbbTipoConc;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_saldoExtrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_saldoExtrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_saldoLivro;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_compensacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_Conciliacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoConciliacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_docPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_documento;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.GroupBox grbDocumento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskDate mskDataConciliacao;
        private _ixvivex.Tauro.Components.TaskManager taskManagerConciliacaoBancaria;
    }
}
