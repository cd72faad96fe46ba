using _ixvivex.Tauro.Components;

namespace Contabilis
{
    partial class frmCadBaixaPatrimonio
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadBaixaPatrimonio));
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtMotivoBaixa = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbTipoBaixa = new System.Windows.Forms.ComboBox();
            this.lblSqBaixa = new System.Windows.Forms.Label();
            this.mskSqBaixa = new System.Windows.Forms.MaskedTextBox();
            this.lblDtBaixa = new System.Windows.Forms.Label();
            this.lblObrigatorio0 = new System.Windows.Forms.Label();
            this.mskDtBaixa = new _ixvivex.Tauro.Components.MaskDate();
            this.lblObrigatorio4 = new System.Windows.Forms.Label();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblSumario = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dlPatrimonio = new _ixvivex.Tauro.Components.DataList();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tipoBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBuscando = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogBaixa = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_itemBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(694, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(639, 4);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(51, 20);
            this.lblTopoTitulo.TabIndex = 1;
            this.lblTopoTitulo.Text = "Baixa";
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
            this.toolStrip.Size = new System.Drawing.Size(694, 25);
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
            this.statusStrip.Size = new System.Drawing.Size(694, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(612, 19);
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
            this.paginas.AccessibleDescription = "s";
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(694, 416);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.txtMotivoBaixa);
            this.tabCadastro.Controls.Add(this.label22);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.cbbTipoBaixa);
            this.tabCadastro.Controls.Add(this.lblSqBaixa);
            this.tabCadastro.Controls.Add(this.mskSqBaixa);
            this.tabCadastro.Controls.Add(this.lblDtBaixa);
            this.tabCadastro.Controls.Add(this.lblObrigatorio0);
            this.tabCadastro.Controls.Add(this.mskDtBaixa);
            this.tabCadastro.Controls.Add(this.lblObrigatorio4);
            this.tabCadastro.Controls.Add(this.TabControl);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(686, 387);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // txtMotivoBaixa
            // 
            this.txtMotivoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoBaixa.Location = new System.Drawing.Point(51, 61);
            this.txtMotivoBaixa.MaxLength = 250;
            this.txtMotivoBaixa.Multiline = true;
            this.txtMotivoBaixa.Name = "txtMotivoBaixa";
            this.txtMotivoBaixa.Size = new System.Drawing.Size(625, 58);
            this.txtMotivoBaixa.TabIndex = 23;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 73);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(39, 13);
            this.label22.TabIndex = 22;
            this.label22.Text = "Motivo";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Tipo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTipoBaixa
            // 
            this.cbbTipoBaixa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoBaixa.FormattingEnabled = true;
            this.cbbTipoBaixa.Items.AddRange(new object[] {
            "",
            "Inservível",
            "Alienação",
            "Ocioso",
            "Furto/Roubo",
            "Término da Cessão de Uso",
            "Sinistro",
            "Venda/Leilão",
            "Extravio",
            "Doação",
            "Permuta",
            "Em Análise",
            "Morte/Sacrifício",
            "Registro Inválido"});
            this.cbbTipoBaixa.Location = new System.Drawing.Point(51, 35);
            this.cbbTipoBaixa.Name = "cbbTipoBaixa";
            this.cbbTipoBaixa.Size = new System.Drawing.Size(170, 21);
            this.cbbTipoBaixa.TabIndex = 20;
            this.cbbTipoBaixa.Tag = "Tipo Baixa";
            // 
            // lblSqBaixa
            // 
            this.lblSqBaixa.AutoSize = true;
            this.lblSqBaixa.Location = new System.Drawing.Point(8, 14);
            this.lblSqBaixa.Name = "lblSqBaixa";
            this.lblSqBaixa.Size = new System.Drawing.Size(40, 13);
            this.lblSqBaixa.TabIndex = 14;
            this.lblSqBaixa.Text = "Código";
            this.lblSqBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSqBaixa
            // 
            this.mskSqBaixa.HidePromptOnLeave = true;
            this.mskSqBaixa.Location = new System.Drawing.Point(51, 10);
            this.mskSqBaixa.Mask = "999999";
            this.mskSqBaixa.Name = "mskSqBaixa";
            this.mskSqBaixa.PromptChar = ' ';
            this.mskSqBaixa.ReadOnly = true;
            this.mskSqBaixa.Size = new System.Drawing.Size(50, 20);
            this.mskSqBaixa.TabIndex = 15;
            // 
            // lblDtBaixa
            // 
            this.lblDtBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDtBaixa.AutoSize = true;
            this.lblDtBaixa.Location = new System.Drawing.Point(528, 13);
            this.lblDtBaixa.Name = "lblDtBaixa";
            this.lblDtBaixa.Size = new System.Drawing.Size(30, 13);
            this.lblDtBaixa.TabIndex = 16;
            this.lblDtBaixa.Text = "Data";
            this.lblDtBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblObrigatorio0
            // 
            this.lblObrigatorio0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio0.AutoSize = true;
            this.lblObrigatorio0.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio0.Location = new System.Drawing.Point(661, 13);
            this.lblObrigatorio0.Name = "lblObrigatorio0";
            this.lblObrigatorio0.Size = new System.Drawing.Size(17, 13);
            this.lblObrigatorio0.TabIndex = 18;
            this.lblObrigatorio0.Text = "(*)";
            // 
            // mskDtBaixa
            // 
            this.mskDtBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtBaixa.BackColor = System.Drawing.Color.Transparent;
            this.mskDtBaixa.Location = new System.Drawing.Point(569, 9);
            this.mskDtBaixa.LockedDescription = null;
            this.mskDtBaixa.Name = "mskDtBaixa";
            this.mskDtBaixa.NaoValidarExercicio = false;
            this.mskDtBaixa.ReadOnly = false;
            this.mskDtBaixa.Size = new System.Drawing.Size(94, 21);
            this.mskDtBaixa.TabIndex = 17;
            this.mskDtBaixa.Tag = "Data";
            this.mskDtBaixa.ValidaFeriado = false;
            this.mskDtBaixa.ValidaMesOuDiaFechado = true;
            this.mskDtBaixa.VisibleCalendar = false;
            // 
            // lblObrigatorio4
            // 
            this.lblObrigatorio4.AutoSize = true;
            this.lblObrigatorio4.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio4.Location = new System.Drawing.Point(227, 38);
            this.lblObrigatorio4.Name = "lblObrigatorio4";
            this.lblObrigatorio4.Size = new System.Drawing.Size(17, 13);
            this.lblObrigatorio4.TabIndex = 21;
            this.lblObrigatorio4.Text = "(*)";
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabItens);
            this.TabControl.Controls.Add(this.tabAnexos);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabControl.Location = new System.Drawing.Point(3, 130);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(680, 254);
            this.TabControl.TabIndex = 13;
            // 
            // tabItens
            // 
            this.tabItens.BackColor = System.Drawing.Color.White;
            this.tabItens.Controls.Add(this.panelEx1);
            this.tabItens.Controls.Add(this.panel2);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(672, 228);
            this.tabItens.TabIndex = 3;
            this.tabItens.Text = "Patrimônios";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkAll);
            this.panelEx1.Controls.Add(this.txtPesquisar);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gvItem);
            this.panelEx1.Location = new System.Drawing.Point(3, 61);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(666, 164);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 25;
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(7, 35);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(14, 14);
            this.chkAll.TabIndex = 80;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisar.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.ExceptionColumns")));
            this.txtPesquisar.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisar.GridViewSource = this.gvItem;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(364, 5);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(300, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 58;
            this.txtPesquisar.WorkFilterCellsGrid = false;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.TargetException,
            this.nu_patrimonio,
            this.nm_patrimonio,
            this.sq_patrimonio,
            this.sq_itemBaixa});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvItem.Location = new System.Drawing.Point(0, 29);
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
            this.gvItem.ShowCellErrors = false;
            this.gvItem.Size = new System.Drawing.Size(666, 112);
            this.gvItem.TabIndex = 76;
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseDown);
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblSumario);
            this.panelEx2.Location = new System.Drawing.Point(1, 135);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(664, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 79;
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumario.Location = new System.Drawing.Point(483, 1);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new System.Drawing.Size(178, 23);
            this.lblSumario.TabIndex = 74;
            this.lblSumario.Text = "Registro(s): 0";
            this.lblSumario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dlPatrimonio);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.btnCancelarEdicao);
            this.panel2.Controls.Add(this.btnRemover);
            this.panel2.Controls.Add(this.btnAdicionar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(666, 57);
            this.panel2.TabIndex = 23;
            // 
            // dlPatrimonio
            // 
            this.dlPatrimonio.AutoCompleteSearch = true;
            this.dlPatrimonio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPatrimonio.BackColor = System.Drawing.Color.Transparent;
            this.dlPatrimonio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPatrimonio.DataKeys")));
            this.dlPatrimonio.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_patrimonio";
            dataListColumn1.HeaderText = "Tombo";
            dataListColumn1.Name = "nu_patrimonio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_patrimonio";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_patrimonio";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 40;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_situacao";
            dataListColumn3.HeaderText = "Situação";
            dataListColumn3.Name = "ds_situacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 10;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "ds_estado";
            dataListColumn4.HeaderText = "Estado";
            dataListColumn4.Name = "ds_estado";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 10;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_setor";
            dataListColumn5.HeaderText = "Setor";
            dataListColumn5.Name = "nm_setor";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 30;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = true;
            dataListColumn6.DataPropertyName = "sq_patrimonio";
            dataListColumn6.HeaderText = "";
            dataListColumn6.Name = "sq_patrimonio";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 20;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(726, 389);
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Title = "Listagem dos Patrimônios";
            this.dlPatrimonio.DataListConfig.DataSourceJSON = "";
            this.dlPatrimonio.DataListConfig.DataSourceOffline = false;
            this.dlPatrimonio.DataListConfig.DisplayMember = "nm_patrimonio";
            this.dlPatrimonio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_patrimonio";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "12345678000100";
            storedProcedureParameter2.ValueByFrmPrincipal = "";
            storedProcedureParameter2.ValueByGlobalVariable = "nuCnpjAtual";
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@cd_orgao";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_unidorcamentaria";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_patrimonio";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@ds_autoComplete";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@nu_cnpjempenho";
            storedProcedureParameter7.Value = "";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = "nuCnpjEmpenho";
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "char";
            storedProcedureParameter8.Name = "@tp_situacao";
            storedProcedureParameter8.Value = "A";
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_bem";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlPatrimonio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlPatrimonio.DataListConfig.StoredProcedure = "pd_Patrimonio_ConsultarBem";
            this.dlPatrimonio.DataListConfig.ValueMember = "nu_patrimonio";
            this.dlPatrimonio.DataListConfig.Viewer = null;
            this.dlPatrimonio.DataSource = null;
            this.dlPatrimonio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Number;
            this.dlPatrimonio.Location = new System.Drawing.Point(62, 4);
            this.dlPatrimonio.LockSize = true;
            this.dlPatrimonio.MaxLength = 6;
            this.dlPatrimonio.MinLengthSearch = 0;
            this.dlPatrimonio.Name = "dlPatrimonio";
            this.dlPatrimonio.Offline = false;
            this.dlPatrimonio.ReadOnlyAll = false;
            this.dlPatrimonio.ReadOnlyValue = false;
            this.dlPatrimonio.Required = true;
            requiredControl1.ControlName = "dlOrgaoOrigem";
            requiredControl1.Text = "Órgão de Origem";
            requiredControl2.ControlName = "dlUnidOrcOrigem";
            requiredControl2.Text = "Unid. Orcamentária de Origem";
            requiredControl3.ControlName = "dlSetorOrigem";
            requiredControl3.Text = "Setor de Origem";
            this.dlPatrimonio.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1,
            requiredControl2,
            requiredControl3});
            this.dlPatrimonio.RequiredText = "Patrimônio";
            this.dlPatrimonio.SelectedText = "";
            this.dlPatrimonio.SelectedValue = "";
            this.dlPatrimonio.Size = new System.Drawing.Size(530, 20);
            this.dlPatrimonio.TabIndex = 35;
            this.dlPatrimonio.WidthValue = 72;
            this.dlPatrimonio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPatrimonio_AfterLoadedValueMember);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Patrimônio";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(600, 4);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 27;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(633, 29);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 23);
            this.btnRemover.TabIndex = 29;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(600, 29);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 23);
            this.btnAdicionar.TabIndex = 28;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Size = new System.Drawing.Size(672, 228);
            this.tabAnexos.TabIndex = 4;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(0, 0);
            this.docGrid.Mode = DocGridMode.Database;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(672, 228);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 0;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(541, 369);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Size = new System.Drawing.Size(139, 13);
            this.lblObrigatorio.TabIndex = 4;
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(686, 387);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_baixa,
            this.dt_baixa,
            this.ds_tipoBaixa});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(680, 338);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_baixa
            // 
            this.sq_baixa.DataPropertyName = "sq_baixa";
            this.sq_baixa.FillWeight = 49.2179F;
            this.sq_baixa.HeaderText = "Código";
            this.sq_baixa.Name = "sq_baixa";
            this.sq_baixa.ReadOnly = true;
            // 
            // dt_baixa
            // 
            this.dt_baixa.DataPropertyName = "dt_baixa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dt_baixa.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_baixa.FillWeight = 72.5914F;
            this.dt_baixa.HeaderText = "Data";
            this.dt_baixa.Name = "dt_baixa";
            this.dt_baixa.ReadOnly = true;
            // 
            // ds_tipoBaixa
            // 
            this.ds_tipoBaixa.DataPropertyName = "ds_tipoBaixa";
            this.ds_tipoBaixa.FillWeight = 144.6791F;
            this.ds_tipoBaixa.HeaderText = "Tipo";
            this.ds_tipoBaixa.Name = "ds_tipoBaixa";
            this.ds_tipoBaixa.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(680, 43);
            this.panel1.TabIndex = 0;
            // 
            // lblBuscando
            // 
            this.lblBuscando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBuscando.AutoSize = true;
            this.lblBuscando.Location = new System.Drawing.Point(54, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(545, 8);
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
            this.btnBuscar.Location = new System.Drawing.Point(466, 8);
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
            this.txtBuscar.Location = new System.Drawing.Point(177, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(283, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // openFileDialogBaixa
            // 
            this.openFileDialogBaixa.FileName = "openFileDialog1";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chkItem";
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_patrimonio";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nu_patrimonio
            // 
            this.nu_patrimonio.DataPropertyName = "nu_patrimonio";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_patrimonio.DefaultCellStyle = dataGridViewCellStyle7;
            this.nu_patrimonio.FillWeight = 8F;
            this.nu_patrimonio.HeaderText = "Nrº Tombo";
            this.nu_patrimonio.Name = "nu_patrimonio";
            this.nu_patrimonio.ReadOnly = true;
            // 
            // nm_patrimonio
            // 
            this.nm_patrimonio.DataPropertyName = "nm_patrimonio";
            this.nm_patrimonio.FillWeight = 25F;
            this.nm_patrimonio.HeaderText = "Nome";
            this.nm_patrimonio.Name = "nm_patrimonio";
            this.nm_patrimonio.ReadOnly = true;
            // 
            // sq_patrimonio
            // 
            this.sq_patrimonio.DataPropertyName = "sq_patrimonio";
            this.sq_patrimonio.HeaderText = "sq_patrimonio";
            this.sq_patrimonio.Name = "sq_patrimonio";
            this.sq_patrimonio.Visible = false;
            // 
            // sq_itemBaixa
            // 
            this.sq_itemBaixa.DataPropertyName = "sq_itemBaixa";
            this.sq_itemBaixa.HeaderText = "sq_itemBaixa";
            this.sq_itemBaixa.Name = "sq_itemBaixa";
            this.sq_itemBaixa.Visible = false;
            // 
            // frmCadBaixaPatrimonio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(694, 495);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadBaixaPatrimonio";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Baixa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblBuscando;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogBaixa;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_tipoBaixa;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox txtPesquisar;
        private System.Windows.Forms.DataGridView gvItem;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblSumario;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.TextBox txtMotivoBaixa;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbTipoBaixa;
        private System.Windows.Forms.Label lblSqBaixa;
        private System.Windows.Forms.MaskedTextBox mskSqBaixa;
        private System.Windows.Forms.Label lblDtBaixa;
        private System.Windows.Forms.Label lblObrigatorio0;
        private _ixvivex.Tauro.Components.MaskDate mskDtBaixa;
        private System.Windows.Forms.Label lblObrigatorio4;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.DataList dlPatrimonio;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_itemBaixa;
    }
}
