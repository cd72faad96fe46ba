namespace Contabilis
{
    partial class frmCadLeiAutorizativa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLeiAutorizativa));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnDados = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskVlUtilTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskVlAutTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label11 = new System.Windows.Forms.Label();
            this.mskVlAutAnulacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.mskVlUtilOperCredito = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskVlUtilExcessoArrec = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskVlAutSuperavit = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskVlUtilSuperavit = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskVlAutExcessoArrec = new _ixvivex.Tauro.Components.MaskMoney();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskVlUtilAnulacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskVlAutOperCredito = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.mskAnoLei = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dlTipoCredito = new _ixvivex.Tauro.Components.DataList();
            this.pnInformacao = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_leiAutorizativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_leiAutorizativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnDados.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.pnInformacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(635, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(506, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Lei Autorizativa";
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
            this.toolStrip.Size = new System.Drawing.Size(635, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 341);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(635, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(553, 19);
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
            this.paginas.Size = new System.Drawing.Size(635, 286);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnDados);
            this.tabCadastro.Controls.Add(this.pnInformacao);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(627, 257);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnDados
            // 
            this.pnDados.Controls.Add(this.groupPanel1);
            this.pnDados.Controls.Add(this.mskAnoLei);
            this.pnDados.Controls.Add(this.label14);
            this.pnDados.Controls.Add(this.label12);
            this.pnDados.Controls.Add(this.cbbTipoOperacao);
            this.pnDados.Controls.Add(this.label24);
            this.pnDados.Controls.Add(this.label4);
            this.pnDados.Controls.Add(this.mskPublicacao);
            this.pnDados.Controls.Add(this.label26);
            this.pnDados.Controls.Add(this.label27);
            this.pnDados.Controls.Add(this.mskCodigo);
            this.pnDados.Controls.Add(this.label9);
            this.pnDados.Controls.Add(this.label3);
            this.pnDados.Controls.Add(this.txtNome);
            this.pnDados.Controls.Add(this.label8);
            this.pnDados.Controls.Add(this.label2);
            this.pnDados.Controls.Add(this.dlTipoCredito);
            this.pnDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDados.Location = new System.Drawing.Point(3, 23);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(621, 231);
            this.pnDados.TabIndex = 92;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.mskVlUtilTotal);
            this.groupPanel1.Controls.Add(this.mskVlAutTotal);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.mskVlAutAnulacao);
            this.groupPanel1.Controls.Add(this.label23);
            this.groupPanel1.Controls.Add(this.panel3);
            this.groupPanel1.Controls.Add(this.label20);
            this.groupPanel1.Controls.Add(this.mskVlUtilOperCredito);
            this.groupPanel1.Controls.Add(this.label28);
            this.groupPanel1.Controls.Add(this.mskVlUtilExcessoArrec);
            this.groupPanel1.Controls.Add(this.mskVlAutSuperavit);
            this.groupPanel1.Controls.Add(this.mskVlUtilSuperavit);
            this.groupPanel1.Controls.Add(this.mskVlAutExcessoArrec);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.label10);
            this.groupPanel1.Controls.Add(this.mskVlUtilAnulacao);
            this.groupPanel1.Controls.Add(this.mskVlAutOperCredito);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Location = new System.Drawing.Point(322, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(298, 166);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 90;
            this.groupPanel1.Text = "Limites";
            // 
            // mskVlUtilTotal
            // 
            this.mskVlUtilTotal.CasasDecimais = 2;
            this.mskVlUtilTotal.ForeColor = System.Drawing.Color.Blue;
            this.mskVlUtilTotal.Location = new System.Drawing.Point(190, 21);
            this.mskVlUtilTotal.MaxLength = 18;
            this.mskVlUtilTotal.Name = "mskVlUtilTotal";
            this.mskVlUtilTotal.PermitirNegativo = false;
            this.mskVlUtilTotal.ReadOnly = true;
            this.mskVlUtilTotal.Size = new System.Drawing.Size(94, 20);
            this.mskVlUtilTotal.TabIndex = 142;
            this.mskVlUtilTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskVlAutTotal
            // 
            this.mskVlAutTotal.CasasDecimais = 2;
            this.mskVlAutTotal.Location = new System.Drawing.Point(85, 21);
            this.mskVlAutTotal.MaxLength = 18;
            this.mskVlAutTotal.Name = "mskVlAutTotal";
            this.mskVlAutTotal.PermitirNegativo = false;
            this.mskVlAutTotal.ReadOnly = true;
            this.mskVlAutTotal.Size = new System.Drawing.Size(94, 20);
            this.mskVlAutTotal.TabIndex = 140;
            this.mskVlAutTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(3, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "Total Recursos";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlAutAnulacao
            // 
            this.mskVlAutAnulacao.CasasDecimais = 2;
            this.mskVlAutAnulacao.Location = new System.Drawing.Point(85, 52);
            this.mskVlAutAnulacao.MaxLength = 18;
            this.mskVlAutAnulacao.Name = "mskVlAutAnulacao";
            this.mskVlAutAnulacao.PermitirNegativo = false;
            this.mskVlAutAnulacao.Size = new System.Drawing.Size(94, 20);
            this.mskVlAutAnulacao.TabIndex = 1;
            this.mskVlAutAnulacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlAutAnulacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(30, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "Superávit";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Red;
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(85, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 3);
            this.panel3.TabIndex = 137;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(13, 128);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 52;
            this.label20.Text = "Oper. Crédito";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlUtilOperCredito
            // 
            this.mskVlUtilOperCredito.CasasDecimais = 2;
            this.mskVlUtilOperCredito.ForeColor = System.Drawing.Color.Blue;
            this.mskVlUtilOperCredito.Location = new System.Drawing.Point(190, 124);
            this.mskVlUtilOperCredito.MaxLength = 18;
            this.mskVlUtilOperCredito.Name = "mskVlUtilOperCredito";
            this.mskVlUtilOperCredito.PermitirNegativo = false;
            this.mskVlUtilOperCredito.ReadOnly = true;
            this.mskVlUtilOperCredito.Size = new System.Drawing.Size(94, 20);
            this.mskVlUtilOperCredito.TabIndex = 139;
            this.mskVlUtilOperCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(30, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Anulação";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlUtilExcessoArrec
            // 
            this.mskVlUtilExcessoArrec.CasasDecimais = 2;
            this.mskVlUtilExcessoArrec.ForeColor = System.Drawing.Color.Blue;
            this.mskVlUtilExcessoArrec.Location = new System.Drawing.Point(190, 100);
            this.mskVlUtilExcessoArrec.MaxLength = 18;
            this.mskVlUtilExcessoArrec.Name = "mskVlUtilExcessoArrec";
            this.mskVlUtilExcessoArrec.PermitirNegativo = false;
            this.mskVlUtilExcessoArrec.ReadOnly = true;
            this.mskVlUtilExcessoArrec.Size = new System.Drawing.Size(94, 20);
            this.mskVlUtilExcessoArrec.TabIndex = 138;
            this.mskVlUtilExcessoArrec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskVlAutSuperavit
            // 
            this.mskVlAutSuperavit.CasasDecimais = 2;
            this.mskVlAutSuperavit.Location = new System.Drawing.Point(85, 76);
            this.mskVlAutSuperavit.MaxLength = 18;
            this.mskVlAutSuperavit.Name = "mskVlAutSuperavit";
            this.mskVlAutSuperavit.PermitirNegativo = false;
            this.mskVlAutSuperavit.Size = new System.Drawing.Size(94, 20);
            this.mskVlAutSuperavit.TabIndex = 2;
            this.mskVlAutSuperavit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlAutSuperavit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // mskVlUtilSuperavit
            // 
            this.mskVlUtilSuperavit.CasasDecimais = 2;
            this.mskVlUtilSuperavit.ForeColor = System.Drawing.Color.Blue;
            this.mskVlUtilSuperavit.Location = new System.Drawing.Point(190, 76);
            this.mskVlUtilSuperavit.MaxLength = 18;
            this.mskVlUtilSuperavit.Name = "mskVlUtilSuperavit";
            this.mskVlUtilSuperavit.PermitirNegativo = false;
            this.mskVlUtilSuperavit.ReadOnly = true;
            this.mskVlUtilSuperavit.Size = new System.Drawing.Size(94, 20);
            this.mskVlUtilSuperavit.TabIndex = 137;
            this.mskVlUtilSuperavit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskVlAutExcessoArrec
            // 
            this.mskVlAutExcessoArrec.CasasDecimais = 2;
            this.mskVlAutExcessoArrec.Location = new System.Drawing.Point(85, 100);
            this.mskVlAutExcessoArrec.MaxLength = 18;
            this.mskVlAutExcessoArrec.Name = "mskVlAutExcessoArrec";
            this.mskVlAutExcessoArrec.PermitirNegativo = false;
            this.mskVlAutExcessoArrec.Size = new System.Drawing.Size(94, 20);
            this.mskVlAutExcessoArrec.TabIndex = 3;
            this.mskVlAutExcessoArrec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlAutExcessoArrec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(214, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Utilizado";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(4, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 62;
            this.label10.Text = "Excesso Arrec.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlUtilAnulacao
            // 
            this.mskVlUtilAnulacao.CasasDecimais = 2;
            this.mskVlUtilAnulacao.ForeColor = System.Drawing.Color.Blue;
            this.mskVlUtilAnulacao.Location = new System.Drawing.Point(190, 52);
            this.mskVlUtilAnulacao.MaxLength = 18;
            this.mskVlUtilAnulacao.Name = "mskVlUtilAnulacao";
            this.mskVlUtilAnulacao.PermitirNegativo = false;
            this.mskVlUtilAnulacao.ReadOnly = true;
            this.mskVlUtilAnulacao.Size = new System.Drawing.Size(94, 20);
            this.mskVlUtilAnulacao.TabIndex = 64;
            this.mskVlUtilAnulacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskVlAutOperCredito
            // 
            this.mskVlAutOperCredito.CasasDecimais = 2;
            this.mskVlAutOperCredito.Location = new System.Drawing.Point(85, 124);
            this.mskVlAutOperCredito.MaxLength = 18;
            this.mskVlAutOperCredito.Name = "mskVlAutOperCredito";
            this.mskVlAutOperCredito.PermitirNegativo = false;
            this.mskVlAutOperCredito.Size = new System.Drawing.Size(94, 20);
            this.mskVlAutOperCredito.TabIndex = 4;
            this.mskVlAutOperCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlAutOperCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(104, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Autorizado";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAnoLei
            // 
            this.mskAnoLei.HidePromptOnLeave = true;
            this.mskAnoLei.Location = new System.Drawing.Point(65, 142);
            this.mskAnoLei.Mask = "0000";
            this.mskAnoLei.Name = "mskAnoLei";
            this.mskAnoLei.PromptChar = ' ';
            this.mskAnoLei.ReadOnly = true;
            this.mskAnoLei.Size = new System.Drawing.Size(61, 20);
            this.mskAnoLei.TabIndex = 89;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 88;
            this.label14.Text = "Ano Lei";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(296, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 87;
            this.label12.Text = "(*)";
            // 
            // cbbTipoOperacao
            // 
            this.cbbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOperacao.DropDownWidth = 250;
            this.cbbTipoOperacao.FormattingEnabled = true;
            this.cbbTipoOperacao.Location = new System.Drawing.Point(65, 23);
            this.cbbTipoOperacao.Name = "cbbTipoOperacao";
            this.cbbTipoOperacao.Size = new System.Drawing.Size(230, 21);
            this.cbbTipoOperacao.TabIndex = 0;
            this.cbbTipoOperacao.Tag = "Operação";
            this.cbbTipoOperacao.SelectedIndexChanged += new System.EventHandler(this.cbbTipoOperacao_SelectedIndexChanged);
            this.cbbTipoOperacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 13);
            this.label24.TabIndex = 86;
            this.label24.Text = "Operação";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(129, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "(*)";
            // 
            // mskPublicacao
            // 
            this.mskPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskPublicacao.Location = new System.Drawing.Point(65, 102);
            this.mskPublicacao.LockedDescription = null;
            this.mskPublicacao.Name = "mskPublicacao";
            this.mskPublicacao.NaoValidarExercicio = false;
            this.mskPublicacao.ReadOnly = false;
            this.mskPublicacao.Size = new System.Drawing.Size(94, 23);
            this.mskPublicacao.TabIndex = 2;
            this.mskPublicacao.Tag = "Emissão";
            this.mskPublicacao.ValidaFeriado = true;
            this.mskPublicacao.ValidaMesOuDiaFechado = false;
            this.mskPublicacao.VisibleCalendar = false;
            this.mskPublicacao.Leave += new System.EventHandler(this.mskPublicacao_Leave);
            this.mskPublicacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(160, 106);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "(*)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 105);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 31;
            this.label27.Text = "Publicação";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(65, 65);
            this.mskCodigo.Mask = "000000";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new System.Drawing.Size(61, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            this.mskCodigo.Leave += new System.EventHandler(this.mskCodigo_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(599, 187);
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
            this.label3.Location = new System.Drawing.Point(480, 209);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(65, 184);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(530, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 187);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nº Lei";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlTipoCredito
            // 
            this.dlTipoCredito.AutoCompleteSearch = false;
            this.dlTipoCredito.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlTipoCredito.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoCredito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoCredito.DataKeys")));
            this.dlTipoCredito.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "tp_creditofundamento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "tp_creditofundamento";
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
            dataListColumn2.DataPropertyName = "nm_tipocreditofundamento";
            dataListColumn2.HeaderText = "Descrição";
            dataListColumn2.Name = "nm_tipocreditofundamento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 80;
            this.dlTipoCredito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlTipoCredito.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoCredito.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoCredito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipoCredito.DataListConfig.DataListFormSettings.Title = "Listagem Tipo Crédito";
            this.dlTipoCredito.DataListConfig.DataSourceJSON = "";
            this.dlTipoCredito.DataListConfig.DataSourceOffline = false;
            this.dlTipoCredito.DataListConfig.DisplayMember = "nm_tipocreditofundamento";
            this.dlTipoCredito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@sg_uf";
            storedProcedureParameter2.Value = "SE";
            storedProcedureParameter2.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@tp_creditofundamento";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_desativacao";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            this.dlTipoCredito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlTipoCredito.DataListConfig.StoredProcedure = "pc_Tipo_credito_fundamento";
            this.dlTipoCredito.DataListConfig.ValueMember = "tp_creditofundamento";
            this.dlTipoCredito.DataListConfig.Viewer = null;
            this.dlTipoCredito.DataSource = null;
            this.dlTipoCredito.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlTipoCredito.Location = new System.Drawing.Point(66, 23);
            this.dlTipoCredito.LockSize = true;
            this.dlTipoCredito.MaxLength = 6;
            this.dlTipoCredito.MinLengthSearch = 0;
            this.dlTipoCredito.Name = "dlTipoCredito";
            this.dlTipoCredito.Offline = false;
            this.dlTipoCredito.ReadOnlyAll = false;
            this.dlTipoCredito.ReadOnlyValue = false;
            this.dlTipoCredito.Required = false;
            this.dlTipoCredito.RequiredText = null;
            this.dlTipoCredito.SelectedText = "";
            this.dlTipoCredito.SelectedValue = "";
            this.dlTipoCredito.Size = new System.Drawing.Size(83, 20);
            this.dlTipoCredito.TabIndex = 91;
            this.dlTipoCredito.WidthValue = 58;
            // 
            // pnInformacao
            // 
            this.pnInformacao.BackColor = System.Drawing.Color.FromArgb(255, 252, 200);
            this.pnInformacao.Controls.Add(this.lblMensagem);
            this.pnInformacao.Controls.Add(this.pbSituacao);
            this.pnInformacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInformacao.Location = new System.Drawing.Point(3, 3);
            this.pnInformacao.Name = "pnInformacao";
            this.pnInformacao.Size = new System.Drawing.Size(621, 20);
            this.pnInformacao.TabIndex = 239;
            this.pnInformacao.Visible = false;
            this.pnInformacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnInformacao_Paint);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(20, 4);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(387, 13);
            this.lblMensagem.TabIndex = 108;
            this.lblMensagem.Text = "A lei autorizativa somente pode ser Cadastrada/Modificada na Entidade Superior";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbSituacao
            // 
            this.pbSituacao.Image = global::Contabilis.Properties.Resources.icoCircleGreen;
            this.pbSituacao.Location = new System.Drawing.Point(2, 2);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(16, 16);
            this.pbSituacao.TabIndex = 107;
            this.pbSituacao.TabStop = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(627, 257);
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
            this.nu_leiAutorizativa,
            this.TargetException,
            this.nm_leiAutorizativa,
            this.dt_publicacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(621, 208);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_leiAutorizativa
            // 
            this.nu_leiAutorizativa.DataPropertyName = "nu_leiAutorizativa";
            this.nu_leiAutorizativa.FillWeight = 39.61345F;
            this.nu_leiAutorizativa.HeaderText = "Nº";
            this.nu_leiAutorizativa.Name = "nu_leiAutorizativa";
            this.nu_leiAutorizativa.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_leiAutorizativa";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_leiAutorizativa
            // 
            this.nm_leiAutorizativa.DataPropertyName = "nm_leiAutorizativa";
            this.nm_leiAutorizativa.FillWeight = 172.1516F;
            this.nm_leiAutorizativa.HeaderText = "Nome";
            this.nm_leiAutorizativa.Name = "nm_leiAutorizativa";
            this.nm_leiAutorizativa.ReadOnly = true;
            // 
            // dt_publicacao
            // 
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.FillWeight = 107.0166F;
            this.dt_publicacao.HeaderText = "Publicação";
            this.dt_publicacao.Name = "dt_publicacao";
            this.dt_publicacao.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(621, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(505, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(426, 7);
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
            this.txtBuscar.Size = new System.Drawing.Size(237, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadLeiAutorizativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(635, 365);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadLeiAutorizativa";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Lei Autorizativa";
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
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.pnInformacao.ResumeLayout(false);
            this.pnInformacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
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
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskDate mskPublicacao;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.MaskMoney mskVlAutAnulacao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbbTipoOperacao;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskMoney mskVlAutExcessoArrec;
        private _ixvivex.Tauro.Components.MaskMoney mskVlAutSuperavit;
        private _ixvivex.Tauro.Components.MaskMoney mskVlAutOperCredito;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney mskVlUtilAnulacao;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.MaskMoney mskVlUtilOperCredito;
        private _ixvivex.Tauro.Components.MaskMoney mskVlUtilExcessoArrec;
        private _ixvivex.Tauro.Components.MaskMoney mskVlUtilSuperavit;
        private _ixvivex.Tauro.Components.MaskMoney mskVlUtilTotal;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskMoney mskVlAutTotal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MaskedTextBox mskAnoLei;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_leiAutorizativa;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_leiAutorizativa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_publicacao;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private _ixvivex.Tauro.Components.DataList dlTipoCredito;
        private System.Windows.Forms.Panel pnInformacao;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.Panel pnDados;
    }
}
