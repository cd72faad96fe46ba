namespace Contabilis
{
    partial class frmNetBankingPedidoRepasse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetBankingPedidoRepasse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabMovimentacao = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ico = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_bloqueioSolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_netbanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalMovimentacao = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRemover = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskDataSolicitacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label27 = new System.Windows.Forms.Label();
            this.mskNuSolicitacao = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dlNetbanking = new _ixvivex.Tauro.Components.DataList();
            this.lblSqNetbanking = new System.Windows.Forms.Label();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flbloqueioSolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Aceito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Rejeitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_autorizacaorepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_autorizacaorepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_statusAutorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBuscando = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.bgwBanco = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.menuAlterarContaBancaria = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsAlterarConta = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabMovimentacao.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panel5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuAlterarContaBancaria.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(672, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(395, 4);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(268, 20);
            this.lblTopoTitulo.TabIndex = 1;
            this.lblTopoTitulo.Text = "Solicitação de Repasse Financeiro";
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
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(672, 25);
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
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 389);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(672, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(590, 19);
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
            this.paginas.Size = new System.Drawing.Size(672, 334);
            this.paginas.TabIndex = 0;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.warningBox);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(664, 305);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabMovimentacao);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 98);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(658, 204);
            this.paginasItem.TabIndex = 128;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.BackColor = System.Drawing.SystemColors.Control;
            this.tabMovimentacao.Controls.Add(this.panelEx3);
            this.tabMovimentacao.ImageIndex = 3;
            this.tabMovimentacao.Location = new System.Drawing.Point(4, 22);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.Size = new System.Drawing.Size(650, 178);
            this.tabMovimentacao.TabIndex = 0;
            this.tabMovimentacao.Text = "Itens";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.chkTodos);
            this.panelEx3.Controls.Add(this.findBox);
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.gvItem);
            this.panelEx3.Controls.Add(this.toolStrip1);
            this.panelEx3.Location = new System.Drawing.Point(0, 2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(648, 176);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 71;
            this.panelEx3.TabStop = true;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(6, 30);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(15, 14);
            this.chkTodos.TabIndex = 799;
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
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
            this.findBox.Location = new System.Drawing.Point(344, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(302, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 72;
            this.findBox.WorkFilterCellsGrid = false;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.ico,
            this.fl_bloqueioSolicitacao,
            this.sq_netBanking,
            this.dt_emissao,
            this.dsConta,
            this.ds_netBanking,
            this.vl_netbanking});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvItem.Location = new System.Drawing.Point(1, 25);
            this.gvItem.Name = "gvItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Size = new System.Drawing.Size(646, 120);
            this.gvItem.TabIndex = 73;
            this.gvItem.Tag = "BorderStyleNone";
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.DataPropertyName = "chk";
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 25;
            // 
            // ico
            // 
            this.ico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ico.DataPropertyName = "ico";
            this.ico.HeaderText = "";
            this.ico.Name = "ico";
            this.ico.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ico.Visible = false;
            this.ico.Width = 25;
            // 
            // fl_bloqueioSolicitacao
            // 
            this.fl_bloqueioSolicitacao.DataPropertyName = "fl_bloqueioSolicitacao";
            this.fl_bloqueioSolicitacao.HeaderText = "Status";
            this.fl_bloqueioSolicitacao.Name = "fl_bloqueioSolicitacao";
            this.fl_bloqueioSolicitacao.Visible = false;
            // 
            // sq_netBanking
            // 
            this.sq_netBanking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_netBanking.DataPropertyName = "sq_netBanking";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sq_netBanking.DefaultCellStyle = dataGridViewCellStyle5;
            this.sq_netBanking.FillWeight = 61.54822F;
            this.sq_netBanking.HeaderText = "Ord. Banc.";
            this.sq_netBanking.Name = "sq_netBanking";
            this.sq_netBanking.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_emissao.DataPropertyName = "dt_emissao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_emissao.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_emissao.FillWeight = 61.54822F;
            this.dt_emissao.HeaderText = "Data";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            this.dt_emissao.Width = 75;
            // 
            // dsConta
            // 
            this.dsConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dsConta.DataPropertyName = "dsConta";
            this.dsConta.FillWeight = 61.54822F;
            this.dsConta.HeaderText = "Conta";
            this.dsConta.Name = "dsConta";
            this.dsConta.ReadOnly = true;
            this.dsConta.Width = 120;
            // 
            // ds_netBanking
            // 
            this.ds_netBanking.DataPropertyName = "ds_netBanking";
            this.ds_netBanking.FillWeight = 253.8071F;
            this.ds_netBanking.HeaderText = "Descrição";
            this.ds_netBanking.Name = "ds_netBanking";
            this.ds_netBanking.ReadOnly = true;
            // 
            // vl_netbanking
            // 
            this.vl_netbanking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_netbanking.DataPropertyName = "vl_netbanking";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.vl_netbanking.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_netbanking.FillWeight = 61.54822F;
            this.vl_netbanking.HeaderText = "Valor";
            this.vl_netbanking.Name = "vl_netbanking";
            this.vl_netbanking.ReadOnly = true;
            this.vl_netbanking.Width = 120;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalMovimentacao);
            this.panel5.Location = new System.Drawing.Point(1, 144);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(645, 31);
            this.panel5.TabIndex = 71;
            // 
            // lblTotalMovimentacao
            // 
            this.lblTotalMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMovimentacao.Location = new System.Drawing.Point(310, 4);
            this.lblTotalMovimentacao.Name = "lblTotalMovimentacao";
            this.lblTotalMovimentacao.Size = new System.Drawing.Size(330, 23);
            this.lblTotalMovimentacao.TabIndex = 1;
            this.lblTotalMovimentacao.Text = "Registros : 0     Total Geral: 0,00";
            this.lblTotalMovimentacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRemover});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(648, 25);
            this.toolStrip1.TabIndex = 801;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRemover
            // 
            this.btnRemover.Image = global::Contabilis.Properties.Resources.iconMinus;
            this.btnRemover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(23, 22);
            this.btnRemover.ToolTipText = "Excluir itens selecionados";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mskDataSolicitacao);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.mskNuSolicitacao);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dlNetbanking);
            this.groupBox1.Controls.Add(this.lblSqNetbanking);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 62);
            this.groupBox1.TabIndex = 146;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Solicitação";
            // 
            // mskDataSolicitacao
            // 
            this.mskDataSolicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataSolicitacao.Error = null;
            this.mskDataSolicitacao.LastDate = null;
            this.mskDataSolicitacao.Location = new System.Drawing.Point(535, 14);
            this.mskDataSolicitacao.LockedDescription = null;
            this.mskDataSolicitacao.Name = "mskDataSolicitacao";
            this.mskDataSolicitacao.NaoValidarExercicio = true;
            this.mskDataSolicitacao.ReadOnly = true;
            this.mskDataSolicitacao.SetDateFromControl = false;
            this.mskDataSolicitacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataSolicitacao.TabIndex = 234;
            this.mskDataSolicitacao.Tag = "";
            this.mskDataSolicitacao.ValidaFeriado = false;
            this.mskDataSolicitacao.ValidaMesOuDiaFechado = false;
            this.mskDataSolicitacao.VisibleCalendar = false;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(502, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 235;
            this.label27.Text = "Data";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNuSolicitacao
            // 
            this.mskNuSolicitacao.Location = new System.Drawing.Point(104, 12);
            this.mskNuSolicitacao.Mask = "9999999999";
            this.mskNuSolicitacao.Name = "mskNuSolicitacao";
            this.mskNuSolicitacao.PromptChar = ' ';
            this.mskNuSolicitacao.ReadOnly = true;
            this.mskNuSolicitacao.Size = new System.Drawing.Size(90, 20);
            this.mskNuSolicitacao.TabIndex = 232;
            this.mskNuSolicitacao.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 233;
            this.label5.Text = "Processo";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlNetbanking
            // 
            this.dlNetbanking.AutoCompleteSearch = false;
            this.dlNetbanking.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlNetbanking.BackColor = System.Drawing.Color.Transparent;
            this.dlNetbanking.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlNetbanking.DataKeys")));
            this.dlNetbanking.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_netBanking";
            dataListColumn1.HeaderText = "Ord. Banc.";
            dataListColumn1.Name = "sq_netBanking";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "cd_banco";
            dataListColumn2.HeaderText = "Banco";
            dataListColumn2.Name = "cd_banco";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "mskBancoOrigem";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_agencia";
            dataListColumn3.HeaderText = "Agência";
            dataListColumn3.Name = "cd_agencia";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskAgenciaOrigem";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_contaCorrente";
            dataListColumn4.HeaderText = "Conta";
            dataListColumn4.Name = "nu_contaCorrente";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "mskConta";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_banco";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "nm_banco";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "lblBancoOrigem";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_agencia";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "nm_agencia";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "lblAgenciaOrigem";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_conta";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "nm_conta";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "lblConta";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "nu_cnpj";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "nu_cnpj";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "dt_ano";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "dt_ano";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "dt_emissao";
            dataListColumn10.HeaderText = "Data";
            dataListColumn10.Name = "dt_emissao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "ds_netBanking";
            dataListColumn11.HeaderText = "Histórico";
            dataListColumn11.Name = "ds_netBanking";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "dsConta";
            dataListColumn12.HeaderText = "Conta Corrente";
            dataListColumn12.Name = "dsConta";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "vl_netbanking";
            dataListColumn13.HeaderText = "Valor";
            dataListColumn13.Name = "vl_netbanking";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            this.dlNetbanking.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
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
            this.dlNetbanking.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlNetbanking.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlNetbanking.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(850, 360);
            this.dlNetbanking.DataListConfig.DataListFormSettings.Title = "Listagem de Ordem Bancária";
            this.dlNetbanking.DataListConfig.DataSourceJSON = "";
            this.dlNetbanking.DataListConfig.DataSourceOffline = false;
            this.dlNetbanking.DataListConfig.DisplayMember = "";
            this.dlNetbanking.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "char";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.Value = "999999";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "char";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.Value = "2016";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            this.dlNetbanking.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2});
            this.dlNetbanking.DataListConfig.StoredProcedure = "pd_contabilidade_consultar_netbanking";
            this.dlNetbanking.DataListConfig.ValueMember = "sq_netBanking";
            this.dlNetbanking.DataListConfig.Viewer = null;
            this.dlNetbanking.DataSource = null;
            this.dlNetbanking.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlNetbanking.Location = new System.Drawing.Point(104, 36);
            this.dlNetbanking.LockSize = true;
            this.dlNetbanking.MaxLength = 6;
            this.dlNetbanking.MinLengthSearch = 0;
            this.dlNetbanking.Name = "dlNetbanking";
            this.dlNetbanking.Offline = false;
            this.dlNetbanking.ReadOnlyAll = false;
            this.dlNetbanking.ReadOnlyValue = true;
            this.dlNetbanking.Required = false;
            this.dlNetbanking.RequiredText = null;
            this.dlNetbanking.SelectedText = "";
            this.dlNetbanking.SelectedValue = "";
            this.dlNetbanking.Size = new System.Drawing.Size(100, 20);
            this.dlNetbanking.TabIndex = 144;
            this.dlNetbanking.Tag = "";
            this.dlNetbanking.WidthValue = 69;
            this.dlNetbanking.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlNetbanking_AfterLoadedValueMember);
            // 
            // lblSqNetbanking
            // 
            this.lblSqNetbanking.AutoSize = true;
            this.lblSqNetbanking.Location = new System.Drawing.Point(44, 39);
            this.lblSqNetbanking.Name = "lblSqNetbanking";
            this.lblSqNetbanking.Size = new System.Drawing.Size(58, 13);
            this.lblSqNetbanking.TabIndex = 140;
            this.lblSqNetbanking.Text = "Ord. Banc.";
            this.lblSqNetbanking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(159)))));
            this.warningBox.CloseButtonVisible = false;
            this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox.Image = ((System.Drawing.Image)(resources.GetObject("warningBox.Image")));
            this.warningBox.Location = new System.Drawing.Point(3, 3);
            this.warningBox.Name = "warningBox";
            this.warningBox.OptionsButtonVisible = false;
            this.warningBox.Size = new System.Drawing.Size(658, 33);
            this.warningBox.TabIndex = 1072;
            this.warningBox.Text = "<b>Repasse</b> autorizado, aguardando a finalização do processo, <b>BLOQUEADO</b> para alteração.";
            this.warningBox.Visible = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(664, 305);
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_solicitacao,
            this.flbloqueioSolicitacao,
            this.TargetException,
            this.dt_solicitacao,
            this.vl_solicitado,
            this.vl_Aceito,
            this.vl_Rejeitado,
            this.nu_autorizacaorepasse,
            this.dt_autorizacaorepasse,
            this.tp_statusAutorizacao});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.Size = new System.Drawing.Size(658, 256);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.gridConsulta_DoubleClick);
            // 
            // nu_solicitacao
            // 
            this.nu_solicitacao.DataPropertyName = "nu_solicitacao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_solicitacao.DefaultCellStyle = dataGridViewCellStyle12;
            this.nu_solicitacao.HeaderText = "Processo";
            this.nu_solicitacao.Name = "nu_solicitacao";
            this.nu_solicitacao.ReadOnly = true;
            // 
            // flbloqueioSolicitacao
            // 
            this.flbloqueioSolicitacao.DataPropertyName = "fl_bloqueioSolicitacao";
            this.flbloqueioSolicitacao.HeaderText = "flbloqueioSolicitacao";
            this.flbloqueioSolicitacao.Name = "flbloqueioSolicitacao";
            this.flbloqueioSolicitacao.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_solicitacao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_solicitacao
            // 
            this.dt_solicitacao.DataPropertyName = "dt_solicitacao";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = null;
            this.dt_solicitacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.dt_solicitacao.HeaderText = "Data";
            this.dt_solicitacao.Name = "dt_solicitacao";
            this.dt_solicitacao.ReadOnly = true;
            // 
            // vl_solicitado
            // 
            this.vl_solicitado.DataPropertyName = "vl_solicitado";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "C2";
            this.vl_solicitado.DefaultCellStyle = dataGridViewCellStyle14;
            this.vl_solicitado.FillWeight = 106.37F;
            this.vl_solicitado.HeaderText = "Solicitado";
            this.vl_solicitado.Name = "vl_solicitado";
            this.vl_solicitado.ReadOnly = true;
            // 
            // vl_Aceito
            // 
            this.vl_Aceito.DataPropertyName = "vl_Aceito";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.vl_Aceito.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_Aceito.HeaderText = "Aceito";
            this.vl_Aceito.Name = "vl_Aceito";
            this.vl_Aceito.ReadOnly = true;
            // 
            // vl_Rejeitado
            // 
            this.vl_Rejeitado.DataPropertyName = "vl_Rejeitado";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.vl_Rejeitado.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_Rejeitado.HeaderText = "Rejeitado";
            this.vl_Rejeitado.Name = "vl_Rejeitado";
            this.vl_Rejeitado.ReadOnly = true;
            // 
            // nu_autorizacaorepasse
            // 
            this.nu_autorizacaorepasse.DataPropertyName = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.HeaderText = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.Name = "nu_autorizacaorepasse";
            this.nu_autorizacaorepasse.ReadOnly = true;
            this.nu_autorizacaorepasse.Visible = false;
            // 
            // dt_autorizacaorepasse
            // 
            this.dt_autorizacaorepasse.DataPropertyName = "dt_autorizacaorepasse";
            this.dt_autorizacaorepasse.HeaderText = "dt_autorizacaorepasse";
            this.dt_autorizacaorepasse.Name = "dt_autorizacaorepasse";
            this.dt_autorizacaorepasse.ReadOnly = true;
            this.dt_autorizacaorepasse.Visible = false;
            // 
            // tp_statusAutorizacao
            // 
            this.tp_statusAutorizacao.DataPropertyName = "tp_statusAutorizacao";
            this.tp_statusAutorizacao.HeaderText = "tp_statusAutorizacao";
            this.tp_statusAutorizacao.Name = "tp_statusAutorizacao";
            this.tp_statusAutorizacao.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblBuscando);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 43);
            this.panel1.TabIndex = 0;
            // 
            // lblBuscando
            // 
            this.lblBuscando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBuscando.AutoSize = true;
            this.lblBuscando.Location = new System.Drawing.Point(43, 13);
            this.lblBuscando.Name = "lblBuscando";
            this.lblBuscando.Size = new System.Drawing.Size(115, 13);
            this.lblBuscando.TabIndex = 6;
            this.lblBuscando.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(534, 8);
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
            this.btnBuscar.Location = new System.Drawing.Point(455, 8);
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
            this.txtBuscar.Location = new System.Drawing.Point(166, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(283, 20);
            this.txtBuscar.TabIndex = 3;
            // 
            // menuAlterarContaBancaria
            // 
            this.menuAlterarContaBancaria.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAlterarConta});
            this.menuAlterarContaBancaria.Name = "contextMenuStrip";
            this.menuAlterarContaBancaria.Size = new System.Drawing.Size(194, 26);
            // 
            // tsAlterarConta
            // 
            this.tsAlterarConta.Name = "tsAlterarConta";
            this.tsAlterarConta.Size = new System.Drawing.Size(193, 22);
            this.tsAlterarConta.Text = "Alterar Conta Corrente";
            // 
            // frmNetBankingPedidoRepasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(672, 413);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmNetBankingPedidoRepasse";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Solicitação de Repasse Financeiro";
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
            this.tabMovimentacao.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panel5.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuAlterarContaBancaria.ResumeLayout(false);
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
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblBuscando;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabMovimentacao;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.ComponentModel.BackgroundWorker bgwBanco;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ContextMenuStrip menuAlterarContaBancaria;
        private System.Windows.Forms.ToolStripMenuItem tsAlterarConta;
        private System.Windows.Forms.GroupBox groupBox1;
        private _ixvivex.Tauro.Components.MaskDate mskDataSolicitacao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox mskNuSolicitacao;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.DataList dlNetbanking;
        private System.Windows.Forms.Label lblSqNetbanking;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTotalMovimentacao;
        private System.Windows.Forms.DataGridView gvItem;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRemover;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewImageColumn ico;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_bloqueioSolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_netBanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_netBanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_netbanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn flbloqueioSolicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Aceito;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Rejeitado;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_autorizacaorepasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_autorizacaorepasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_statusAutorizacao;
    }
}
