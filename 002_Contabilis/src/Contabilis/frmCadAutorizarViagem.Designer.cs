namespace Contabilis
{
    partial class frmCadAutorizarViagem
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
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAutorizarViagem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnUpDown = new System.Windows.Forms.Button();
            this.Item = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_solicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_viagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalViagens = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mskDataSolic = new System.Windows.Forms.MaskedTextBox();
            this.mskDataViagem = new System.Windows.Forms.MaskedTextBox();
            this.dlSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblViagem = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.lblSolicitacao = new System.Windows.Forms.Label();
            this.lblDestino = new System.Windows.Forms.Label();
            this.lblNumSolicitacao = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.pnlLiberacaoViagem = new System.Windows.Forms.Panel();
            this.dlCondutor = new _ixvivex.Tauro.Components.DataList();
            this.mskHoraSaida = new _ixvivex.Tauro.Components.HourBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.lblSaida = new System.Windows.Forms.Label();
            this.lblVeiculo = new System.Windows.Forms.Label();
            this.lblMotorista = new System.Windows.Forms.Label();
            this.mskKmSaida = new System.Windows.Forms.MaskedTextBox();
            this.lblKmSaída = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_condutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAbastecimentoVeiculo = new System.Windows.Forms.Label();
            this.taskManagerAutorizarSaida = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.Item.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlLiberacaoViagem.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip.Size = new System.Drawing.Size(770, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStripMenuItemEditar";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 475);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(770, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(688, 19);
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
            this.paginas.Size = new System.Drawing.Size(770, 420);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.Item);
            this.tabCadastro.Controls.Add(this.pnlLiberacaoViagem);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(762, 391);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(729, 97);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(25, 24);
            this.btnUpDown.TabIndex = 1001;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.UseVisualStyleBackColor = false;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // Item
            // 
            this.Item.Controls.Add(this.tabItens);
            this.Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Item.Location = new System.Drawing.Point(3, 99);
            this.Item.Name = "Item";
            this.Item.SelectedIndex = 0;
            this.Item.Size = new System.Drawing.Size(756, 289);
            this.Item.TabIndex = 9;
            this.Item.TabStop = false;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.panel3);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(748, 263);
            this.tabItens.TabIndex = 4;
            this.tabItens.Text = "Solicitação";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.findBox);
            this.panelEx1.Controls.Add(this.chkTodos);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gvItem);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 91);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(742, 169);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 149;
            // 
            // findBox
            // 
            this.findBox.AllowGridViewDoubleClickOnEnter = false;
            this.findBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox.BackColor = System.Drawing.Color.Transparent;
            this.findBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.ExceptionColumns")));
            this.findBox.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox.GridViewSource = this.gvItem;
            this.findBox.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox.InvisibleColumns")));
            this.findBox.Location = new System.Drawing.Point(440, 3);
            this.findBox.Margin = new System.Windows.Forms.Padding(2);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(300, 20);
            this.findBox.SuperGridViewSource = null;
            this.findBox.TabIndex = 357;
            this.findBox.WorkFilterCellsGrid = false;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.sq_solicitacao,
            this.nm_solicitante,
            this.nm_destino,
            this.ds_motivo,
            this.dt_solicitacao,
            this.dt_viagem,
            this.tp_status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvItem.Location = new System.Drawing.Point(0, 26);
            this.gvItem.Name = "gvItem";
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.ShowCellErrors = false;
            this.gvItem.Size = new System.Drawing.Size(742, 117);
            this.gvItem.TabIndex = 58;
            this.gvItem.TabStop = false;
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.DataPropertyName = "chk";
            this.chk.FillWeight = 25F;
            this.chk.HeaderText = " ";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.ToolTipText = "Selecionar Todos";
            this.chk.Width = 25;
            // 
            // sq_solicitacao
            // 
            this.sq_solicitacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_solicitacao.DataPropertyName = "sq_solicitacao";
            this.sq_solicitacao.FillWeight = 212.8651F;
            this.sq_solicitacao.HeaderText = "Código";
            this.sq_solicitacao.Name = "sq_solicitacao";
            this.sq_solicitacao.ReadOnly = true;
            this.sq_solicitacao.Width = 45;
            // 
            // nm_solicitante
            // 
            this.nm_solicitante.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nm_solicitante.DataPropertyName = "nm_solicitante";
            this.nm_solicitante.FillWeight = 143.9707F;
            this.nm_solicitante.HeaderText = "Solicitante";
            this.nm_solicitante.Name = "nm_solicitante";
            this.nm_solicitante.ReadOnly = true;
            // 
            // nm_destino
            // 
            this.nm_destino.DataPropertyName = "nm_destino";
            this.nm_destino.FillWeight = 75.08401F;
            this.nm_destino.HeaderText = "Destino";
            this.nm_destino.Name = "nm_destino";
            this.nm_destino.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 75.08401F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            // 
            // dt_solicitacao
            // 
            this.dt_solicitacao.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacao.FillWeight = 75.08401F;
            this.dt_solicitacao.HeaderText = "Solicitação";
            this.dt_solicitacao.Name = "dt_solicitacao";
            this.dt_solicitacao.ReadOnly = true;
            // 
            // dt_viagem
            // 
            this.dt_viagem.DataPropertyName = "dt_viagem";
            this.dt_viagem.FillWeight = 75.08401F;
            this.dt_viagem.HeaderText = "Viagem";
            this.dt_viagem.Name = "dt_viagem";
            this.dt_viagem.ReadOnly = true;
            // 
            // tp_status
            // 
            this.tp_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tp_status.DataPropertyName = "tp_status";
            this.tp_status.FillWeight = 75.08401F;
            this.tp_status.HeaderText = "tp_status";
            this.tp_status.Name = "tp_status";
            this.tp_status.ReadOnly = true;
            this.tp_status.Visible = false;
            this.tp_status.Width = 50;
            // 
            // chkTodos
            // 
            this.chkTodos.BackColor = System.Drawing.Color.Maroon;
            this.chkTodos.Location = new System.Drawing.Point(7, 31);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(13, 13);
            this.chkTodos.TabIndex = 355;
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTotalViagens);
            this.panelEx2.Location = new System.Drawing.Point(1, 142);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(740, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 356;
            // 
            // lblTotalViagens
            // 
            this.lblTotalViagens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalViagens.Location = new System.Drawing.Point(502, 1);
            this.lblTotalViagens.Name = "lblTotalViagens";
            this.lblTotalViagens.Size = new System.Drawing.Size(235, 23);
            this.lblTotalViagens.TabIndex = 0;
            this.lblTotalViagens.Text = "Registro(s): 0";
            this.lblTotalViagens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.mskDataSolic);
            this.panel3.Controls.Add(this.mskDataViagem);
            this.panel3.Controls.Add(this.dlSolicitacao);
            this.panel3.Controls.Add(this.lblMotivo);
            this.panel3.Controls.Add(this.txtMotivo);
            this.panel3.Controls.Add(this.lblViagem);
            this.panel3.Controls.Add(this.txtDestino);
            this.panel3.Controls.Add(this.lblSolicitacao);
            this.panel3.Controls.Add(this.lblDestino);
            this.panel3.Controls.Add(this.lblNumSolicitacao);
            this.panel3.Controls.Add(this.btnCancelarEdicao);
            this.panel3.Controls.Add(this.btnRemover);
            this.panel3.Controls.Add(this.btnAdicionar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(742, 88);
            this.panel3.TabIndex = 2;
            // 
            // mskDataSolic
            // 
            this.mskDataSolic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataSolic.Location = new System.Drawing.Point(564, 33);
            this.mskDataSolic.Mask = "00/00/0000 90:00";
            this.mskDataSolic.Name = "mskDataSolic";
            this.mskDataSolic.ReadOnly = true;
            this.mskDataSolic.Size = new System.Drawing.Size(100, 20);
            this.mskDataSolic.TabIndex = 48;
            this.mskDataSolic.TabStop = false;
            this.mskDataSolic.ValidatingType = typeof(System.DateTime);
            // 
            // mskDataViagem
            // 
            this.mskDataViagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataViagem.Location = new System.Drawing.Point(564, 7);
            this.mskDataViagem.Mask = "00/00/0000 90:00";
            this.mskDataViagem.Name = "mskDataViagem";
            this.mskDataViagem.ReadOnly = true;
            this.mskDataViagem.Size = new System.Drawing.Size(100, 20);
            this.mskDataViagem.TabIndex = 48;
            this.mskDataViagem.TabStop = false;
            this.mskDataViagem.ValidatingType = typeof(System.DateTime);
            // 
            // dlSolicitacao
            // 
            this.dlSolicitacao.AutoCompleteSearch = false;
            this.dlSolicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSolicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSolicitacao.DataKeys")));
            this.dlSolicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_solicitacao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_solicitacao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_solicitante";
            dataListColumn2.HeaderText = "Solicitante";
            dataListColumn2.Name = "nm_solicitante";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "txtSolicitante";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 30;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_solicitacao";
            dataListColumn3.HeaderText = "Data Solic.";
            dataListColumn3.Name = "dt_solicitacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskDataSolic";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 18;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dt_viagem";
            dataListColumn4.HeaderText = "Data Viagem";
            dataListColumn4.Name = "dt_viagem";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "mskDataViagem";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 18;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_destino";
            dataListColumn5.HeaderText = "Destino";
            dataListColumn5.Name = "nm_destino";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "txtDestino";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 36;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_motivo";
            dataListColumn6.HeaderText = "Motivo";
            dataListColumn6.Name = "ds_motivo";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "txtMotivo";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nu_matriculaSolicitante";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "nu_matriculaSolicitante";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "tp_status";
            dataListColumn8.HeaderText = "Status";
            dataListColumn8.Name = "tp_status";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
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
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "dt_anoMes";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "dt_anoMes";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nu_cpfSolicitante";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nu_cpfSolicitante";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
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
            dataListColumn11});
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(716, 362);
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Title = "Listagem de Solicitações de Viagens";
            this.dlSolicitacao.DataListConfig.DataSourceJSON = "";
            this.dlSolicitacao.DataListConfig.DataSourceOffline = false;
            this.dlSolicitacao.DataListConfig.DisplayMember = "nm_solicitante";
            this.dlSolicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_solicitacao";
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
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2015";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_anomes";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "char";
            storedProcedureParameter6.Name = "@tp_status";
            storedProcedureParameter6.Value = "P";
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlSolicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlSolicitacao.DataListConfig.StoredProcedure = "pd_Frota_ConsSolicitacoesViagens";
            this.dlSolicitacao.DataListConfig.ValueMember = "sq_solicitacao";
            this.dlSolicitacao.DataListConfig.Viewer = null;
            this.dlSolicitacao.DataSource = null;
            this.dlSolicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Database;
            this.dlSolicitacao.Location = new System.Drawing.Point(66, 8);
            this.dlSolicitacao.LockSize = true;
            this.dlSolicitacao.MaxLength = 14;
            this.dlSolicitacao.MinLengthSearch = 0;
            this.dlSolicitacao.Name = "dlSolicitacao";
            this.dlSolicitacao.Offline = false;
            this.dlSolicitacao.ReadOnlyAll = false;
            this.dlSolicitacao.ReadOnlyValue = false;
            this.dlSolicitacao.Required = true;
            requiredControl1.ControlName = "dlVeiculo";
            requiredControl1.Text = "Veículo";
            requiredControl2.ControlName = "dlCondutor";
            requiredControl2.Text = "Motorista";
            requiredControl3.ControlName = "mskDataSaida";
            requiredControl3.Text = "Data da saída";
            this.dlSolicitacao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2,
            requiredControl3});
            this.dlSolicitacao.RequiredText = "Nº Solicitação";
            this.dlSolicitacao.SelectedText = "";
            this.dlSolicitacao.SelectedValue = "";
            this.dlSolicitacao.Size = new System.Drawing.Size(425, 20);
            this.dlSolicitacao.TabIndex = 1;
            this.dlSolicitacao.Tag = "";
            this.dlSolicitacao.WidthValue = 60;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(24, 64);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 45;
            this.lblMotivo.Text = "Motivo";
            this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(66, 60);
            this.txtMotivo.MaxLength = 250;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.ReadOnly = true;
            this.txtMotivo.Size = new System.Drawing.Size(598, 20);
            this.txtMotivo.TabIndex = 46;
            this.txtMotivo.TabStop = false;
            this.txtMotivo.Tag = "";
            // 
            // lblViagem
            // 
            this.lblViagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblViagem.AutoSize = true;
            this.lblViagem.Location = new System.Drawing.Point(516, 11);
            this.lblViagem.Name = "lblViagem";
            this.lblViagem.Size = new System.Drawing.Size(42, 13);
            this.lblViagem.TabIndex = 37;
            this.lblViagem.Text = "Viagem";
            this.lblViagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDestino
            // 
            this.txtDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestino.Location = new System.Drawing.Point(66, 34);
            this.txtDestino.MaxLength = 120;
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.ReadOnly = true;
            this.txtDestino.Size = new System.Drawing.Size(257, 20);
            this.txtDestino.TabIndex = 44;
            this.txtDestino.TabStop = false;
            this.txtDestino.Tag = "";
            // 
            // lblSolicitacao
            // 
            this.lblSolicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSolicitacao.AutoSize = true;
            this.lblSolicitacao.Location = new System.Drawing.Point(496, 37);
            this.lblSolicitacao.Name = "lblSolicitacao";
            this.lblSolicitacao.Size = new System.Drawing.Size(62, 13);
            this.lblSolicitacao.TabIndex = 41;
            this.lblSolicitacao.Text = " Solicitação";
            this.lblSolicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(20, 41);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(43, 13);
            this.lblDestino.TabIndex = 43;
            this.lblDestino.Text = "Destino";
            this.lblDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumSolicitacao
            // 
            this.lblNumSolicitacao.AutoSize = true;
            this.lblNumSolicitacao.Location = new System.Drawing.Point(44, 11);
            this.lblNumSolicitacao.Name = "lblNumSolicitacao";
            this.lblNumSolicitacao.Size = new System.Drawing.Size(19, 13);
            this.lblNumSolicitacao.TabIndex = 32;
            this.lblNumSolicitacao.Text = "Nº";
            this.lblNumSolicitacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(676, 34);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 4;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(709, 58);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 3;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(676, 58);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // pnlLiberacaoViagem
            // 
            this.pnlLiberacaoViagem.Controls.Add(this.dlCondutor);
            this.pnlLiberacaoViagem.Controls.Add(this.mskHoraSaida);
            this.pnlLiberacaoViagem.Controls.Add(this.lblObrigatorio);
            this.pnlLiberacaoViagem.Controls.Add(this.mskPlaca);
            this.pnlLiberacaoViagem.Controls.Add(this.lblPlaca);
            this.pnlLiberacaoViagem.Controls.Add(this.dlVeiculo);
            this.pnlLiberacaoViagem.Controls.Add(this.mskDataSaida);
            this.pnlLiberacaoViagem.Controls.Add(this.lblSaida);
            this.pnlLiberacaoViagem.Controls.Add(this.lblVeiculo);
            this.pnlLiberacaoViagem.Controls.Add(this.lblMotorista);
            this.pnlLiberacaoViagem.Controls.Add(this.mskKmSaida);
            this.pnlLiberacaoViagem.Controls.Add(this.lblKmSaída);
            this.pnlLiberacaoViagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLiberacaoViagem.Location = new System.Drawing.Point(3, 3);
            this.pnlLiberacaoViagem.Name = "pnlLiberacaoViagem";
            this.pnlLiberacaoViagem.Size = new System.Drawing.Size(756, 96);
            this.pnlLiberacaoViagem.TabIndex = 1;
            // 
            // dlCondutor
            // 
            this.dlCondutor.AutoCompleteSearch = true;
            this.dlCondutor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCondutor.BackColor = System.Drawing.Color.Transparent;
            this.dlCondutor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCondutor.DataKeys")));
            this.dlCondutor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nu_cpffunc";
            dataListColumn12.HeaderText = "CPF";
            dataListColumn12.Name = "nu_cpffunc";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 53;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "nu_matricula";
            dataListColumn13.HeaderText = "Matrícula";
            dataListColumn13.Name = "nu_matricula";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 53;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_funcionario";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_funcionario";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 126;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_apelido";
            dataListColumn15.HeaderText = "Apelido";
            dataListColumn15.Name = "ds_apelido";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 30;
            this.dlCondutor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlCondutor.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlCondutor.DataListConfig.DataSourceJSON = null;
            this.dlCondutor.DataListConfig.DataSourceOffline = false;
            this.dlCondutor.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlCondutor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@fl_situacao";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_folha";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@busca";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@nu_cnpj";
            storedProcedureParameter10.Value = "00000000000000";
            storedProcedureParameter10.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cpffunc";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_matricula";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_ano";
            storedProcedureParameter13.Value = "2016";
            storedProcedureParameter13.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "char";
            storedProcedureParameter14.Name = "@tp_pessoa";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            this.dlCondutor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14});
            this.dlCondutor.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlCondutor.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlCondutor.DataListConfig.Viewer = null;
            this.dlCondutor.DataSource = null;
            this.dlCondutor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.JSON;
            this.dlCondutor.Location = new System.Drawing.Point(80, 36);
            this.dlCondutor.LockSize = true;
            this.dlCondutor.MaxLength = 14;
            this.dlCondutor.MinLengthSearch = 0;
            this.dlCondutor.Name = "dlCondutor";
            this.dlCondutor.Offline = false;
            this.dlCondutor.ReadOnlyAll = false;
            this.dlCondutor.ReadOnlyValue = false;
            this.dlCondutor.Required = true;
            this.dlCondutor.RequiredText = "Funcionário";
            this.dlCondutor.SelectedText = "";
            this.dlCondutor.SelectedValue = "";
            this.dlCondutor.Size = new System.Drawing.Size(673, 20);
            this.dlCondutor.TabIndex = 3;
            this.dlCondutor.Tag = "";
            this.dlCondutor.WidthValue = 115;
            // 
            // mskHoraSaida
            // 
            this.mskHoraSaida.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mskHoraSaida.ExtendHour = false;
            this.mskHoraSaida.Hora = 0;
            this.mskHoraSaida.HoraMaxima = "23:59";
            this.mskHoraSaida.IncludeLiterals = true;
            this.mskHoraSaida.Location = new System.Drawing.Point(174, 60);
            this.mskHoraSaida.MaximumSize = new System.Drawing.Size(57, 21);
            this.mskHoraSaida.MinimumSize = new System.Drawing.Size(57, 21);
            this.mskHoraSaida.Minuto = 0;
            this.mskHoraSaida.Name = "mskHoraSaida";
            this.mskHoraSaida.Readonly = false;
            this.mskHoraSaida.Size = new System.Drawing.Size(57, 21);
            this.mskHoraSaida.TabIndex = 5;
            this.mskHoraSaida.Tag = "Hora de Saida";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(229, 63);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblObrigatorio.TabIndex = 52;
            this.lblObrigatorio.Text = "(*)";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskPlaca.HidePromptOnLeave = true;
            this.mskPlaca.Location = new System.Drawing.Point(669, 12);
            this.mskPlaca.Mask = ">LLL-0000";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.PromptChar = ' ';
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(82, 20);
            this.mskPlaca.TabIndex = 7;
            this.mskPlaca.TabStop = false;
            this.mskPlaca.Tag = "";
            // 
            // lblPlaca
            // 
            this.lblPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(632, 15);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(34, 13);
            this.lblPlaca.TabIndex = 48;
            this.lblPlaca.Text = "Placa";
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
            this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "sq_veiculo";
            dataListColumn16.HeaderText = "Cód.";
            dataListColumn16.Name = "sq_veiculo";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 8;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "nu_placa";
            dataListColumn17.HeaderText = "Placa";
            dataListColumn17.Name = "nu_placa";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "mskPlaca";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 10;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nm_modelo";
            dataListColumn18.HeaderText = "Modelo";
            dataListColumn18.Name = "nm_modelo";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 25;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "km_ultima_entrada";
            dataListColumn19.HeaderText = "KM Entrada";
            dataListColumn19.Name = "km_ultima_entrada";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "mskKmSaida";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn19.Visible = false;
            dataListColumn19.Width = 20;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "nu_chassi";
            dataListColumn20.HeaderText = "Chassi";
            dataListColumn20.Name = "nu_chassi";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "anoModelo";
            dataListColumn21.HeaderText = "Ano/Modelo";
            dataListColumn21.Name = "anoModelo";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "fl_disponivel";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "fl_disponivel";
            dataListColumn22.ReturnIf.CellValue = "1";
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dataListColumn22.ReturnIf.ExceptionMessage = "O veículo selecionado está indisponível para viagem";
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "dt_ultima_entrada";
            dataListColumn23.HeaderText = "Ultima saída";
            dataListColumn23.Name = "dt_ultima_entrada";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 20;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23});
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem de Veículos";
            this.dlVeiculo.DataListConfig.DataSourceJSON = "";
            this.dlVeiculo.DataListConfig.DataSourceOffline = false;
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter15.DataType = "int";
            storedProcedureParameter15.Name = "@sq_veiculo";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "bit";
            storedProcedureParameter16.Name = "@fl_disponivel";
            storedProcedureParameter16.Value = "";
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = "";
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@busca";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@nu_cnpj";
            storedProcedureParameter18.Value = "00000000000000";
            storedProcedureParameter18.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_placa";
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
            this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20});
            this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ConsVeiculo";
            this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
            this.dlVeiculo.DataListConfig.Viewer = null;
            this.dlVeiculo.DataSource = null;
            this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Database;
            this.dlVeiculo.Location = new System.Drawing.Point(80, 12);
            this.dlVeiculo.LockSize = true;
            this.dlVeiculo.MaxLength = 6;
            this.dlVeiculo.MinLengthSearch = 0;
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Offline = false;
            this.dlVeiculo.ReadOnlyAll = false;
            this.dlVeiculo.ReadOnlyValue = true;
            this.dlVeiculo.Required = true;
            this.dlVeiculo.RequiredText = "Veículo";
            this.dlVeiculo.SelectedText = "";
            this.dlVeiculo.SelectedValue = "";
            this.dlVeiculo.Size = new System.Drawing.Size(534, 20);
            this.dlVeiculo.TabIndex = 2;
            this.dlVeiculo.Tag = "";
            this.dlVeiculo.WidthValue = 71;
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.BackColor = System.Drawing.Color.Transparent;
            this.mskDataSaida.Location = new System.Drawing.Point(80, 60);
            this.mskDataSaida.LockedDescription = null;
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.NaoValidarExercicio = false;
            this.mskDataSaida.ReadOnly = false;
            this.mskDataSaida.Size = new System.Drawing.Size(97, 21);
            this.mskDataSaida.TabIndex = 4;
            this.mskDataSaida.Tag = "Data Saída";
            this.mskDataSaida.ValidaFeriado = false;
            this.mskDataSaida.ValidaMesOuDiaFechado = false;
            this.mskDataSaida.VisibleCalendar = false;
            // 
            // lblSaida
            // 
            this.lblSaida.AutoSize = true;
            this.lblSaida.Location = new System.Drawing.Point(41, 64);
            this.lblSaida.Name = "lblSaida";
            this.lblSaida.Size = new System.Drawing.Size(36, 13);
            this.lblSaida.TabIndex = 41;
            this.lblSaida.Text = "Saída";
            this.lblSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.AutoSize = true;
            this.lblVeiculo.Location = new System.Drawing.Point(33, 16);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(44, 13);
            this.lblVeiculo.TabIndex = 30;
            this.lblVeiculo.Text = "Veículo";
            this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMotorista
            // 
            this.lblMotorista.AutoSize = true;
            this.lblMotorista.Location = new System.Drawing.Point(27, 40);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(50, 13);
            this.lblMotorista.TabIndex = 32;
            this.lblMotorista.Text = "Motorista";
            // 
            // mskKmSaida
            // 
            this.mskKmSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskKmSaida.HidePromptOnLeave = true;
            this.mskKmSaida.Location = new System.Drawing.Point(669, 60);
            this.mskKmSaida.Mask = "9999999999";
            this.mskKmSaida.Name = "mskKmSaida";
            this.mskKmSaida.PromptChar = ' ';
            this.mskKmSaida.ReadOnly = true;
            this.mskKmSaida.Size = new System.Drawing.Size(82, 20);
            this.mskKmSaida.TabIndex = 6;
            this.mskKmSaida.TabStop = false;
            this.mskKmSaida.Tag = "";
            // 
            // lblKmSaída
            // 
            this.lblKmSaída.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKmSaída.AutoSize = true;
            this.lblKmSaída.Location = new System.Drawing.Point(612, 63);
            this.lblKmSaída.Name = "lblKmSaída";
            this.lblKmSaída.Size = new System.Drawing.Size(54, 13);
            this.lblKmSaída.TabIndex = 34;
            this.lblKmSaída.Text = "Km Saída";
            this.lblKmSaída.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(762, 391);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.nu_placa,
            this.nm_modelo,
            this.nm_condutor,
            this.dt_saida});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridConsulta.Size = new System.Drawing.Size(756, 342);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.Tag = "Close";
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_placa";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // nu_placa
            // 
            this.nu_placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_placa.DataPropertyName = "nu_placa";
            this.nu_placa.FillWeight = 101.8613F;
            this.nu_placa.HeaderText = "Placa";
            this.nu_placa.Name = "nu_placa";
            this.nu_placa.ReadOnly = true;
            this.nu_placa.Width = 65;
            // 
            // nm_modelo
            // 
            this.nm_modelo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_modelo.DataPropertyName = "nm_modelo";
            this.nm_modelo.FillWeight = 217.9226F;
            this.nm_modelo.HeaderText = "Veiculo";
            this.nm_modelo.Name = "nm_modelo";
            this.nm_modelo.ReadOnly = true;
            this.nm_modelo.Width = 200;
            // 
            // nm_condutor
            // 
            this.nm_condutor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nm_condutor.DataPropertyName = "nm_condutor";
            this.nm_condutor.FillWeight = 64.09489F;
            this.nm_condutor.HeaderText = "Condutor";
            this.nm_condutor.Name = "nm_condutor";
            this.nm_condutor.ReadOnly = true;
            // 
            // dt_saida
            // 
            this.dt_saida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_saida.DataPropertyName = "dt_saida";
            this.dt_saida.FillWeight = 23.56636F;
            this.dt_saida.HeaderText = "Data";
            this.dt_saida.Name = "dt_saida";
            this.dt_saida.ReadOnly = true;
            this.dt_saida.Width = 110;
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
            this.panel1.Size = new System.Drawing.Size(756, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(77, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(604, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(523, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(198, 11);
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
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAbastecimentoVeiculo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(770, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAbastecimentoVeiculo
            // 
            this.lblAbastecimentoVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAbastecimentoVeiculo.AutoSize = true;
            this.lblAbastecimentoVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.lblAbastecimentoVeiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbastecimentoVeiculo.Location = new System.Drawing.Point(641, 7);
            this.lblAbastecimentoVeiculo.Name = "lblAbastecimentoVeiculo";
            this.lblAbastecimentoVeiculo.Size = new System.Drawing.Size(124, 20);
            this.lblAbastecimentoVeiculo.TabIndex = 2;
            this.lblAbastecimentoVeiculo.Text = "Autorizar Saída";
            this.lblAbastecimentoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // taskManagerAutorizarSaida
            // 
            this.taskManagerAutorizarSaida.ShowProgressBox = false;
            this.taskManagerAutorizarSaida.Tittle = null;
            // 
            // frmCadAutorizarViagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(770, 499);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAutorizarViagem";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Autorizar Saída";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadAutorizarViagem_FormClosing);
            this.Load += new System.EventHandler(this.frmCadAutorizarViagem_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.Item.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlLiberacaoViagem.ResumeLayout(false);
            this.pnlLiberacaoViagem.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.Panel pnTopo;
        private _ixvivex.Tauro.Components.DataList dlSolicitacao;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label lblViagem;
        private System.Windows.Forms.TextBox txtDestino;
        private System.Windows.Forms.Label lblSolicitacao;
        private System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.Label lblNumSolicitacao;
        private System.Windows.Forms.Label lblAbastecimentoVeiculo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.CheckBox chkTodos;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTotalViagens;
        private System.Windows.Forms.Panel pnlLiberacaoViagem;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblPlaca;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private _ixvivex.Tauro.Components.DataList dlCondutor;
        private _ixvivex.Tauro.Components.MaskDate mskDataSaida;
        private System.Windows.Forms.Label lblSaida;
        private System.Windows.Forms.Label lblVeiculo;
        private System.Windows.Forms.Label lblMotorista;
        private System.Windows.Forms.MaskedTextBox mskKmSaida;
        private System.Windows.Forms.Label lblKmSaída;
        private System.Windows.Forms.Label lblObrigatorio;
        private _ixvivex.Tauro.Components.TaskManager taskManagerAutorizarSaida;
        private System.Windows.Forms.MaskedTextBox mskDataViagem;
        private System.Windows.Forms.MaskedTextBox mskDataSolic;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_condutor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_saida;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_solicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_viagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_status;
        private _ixvivex.Tauro.Components.HourBox mskHoraSaida;
    }
}
