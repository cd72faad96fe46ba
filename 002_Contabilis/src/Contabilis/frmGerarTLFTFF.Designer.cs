namespace Contabilis
{
    partial class frmGerarTLFTFF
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarTLFTFF));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fbdDestino = new System.Windows.Forms.FolderBrowserDialog();
            this.pnBotes1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlForma = new DevComponents.DotNetBar.TabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtTLF = new System.Windows.Forms.RadioButton();
            this.rbtTFF = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbForma = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel11 = new System.Windows.Forms.Panel();
            this.tbWizard = new DevComponents.DotNetBar.TabControl();
            this.tbControlOperacao = new DevComponents.DotNetBar.TabControlPanel();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rdbSimulacao = new System.Windows.Forms.RadioButton();
            this.rdbGeracao = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbOperacao = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlRamo = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListRamo = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_ramoAtividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoAtividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.findBox2 = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbRamo = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlEconomico = new DevComponents.DotNetBar.TabControlPanel();
            this.btnImprimirIptuExistente = new DevComponents.DotNetBar.ButtonX();
            this.chkListEconomico = new System.Windows.Forms.DataGridView();
            this.checkEconomico = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nn_ramoAtividad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_inscricaomunicipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodosEconomico = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.tbEconomico = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlPassoFinal = new DevComponents.DotNetBar.TabControlPanel();
            this.pnDestino = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbExercicio = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.txtPercDeconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRemoverProprietario = new System.Windows.Forms.Button();
            this.btnAdicionarProprietario = new System.Windows.Forms.Button();
            this.gridViewParcelamento = new System.Windows.Forms.DataGridView();
            this.checkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vl_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbbRegraParcela = new System.Windows.Forms.ComboBox();
            this.txtRegraValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtValorMinimo = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbParcela = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.pnProgresso = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tbPassoFinal = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlCheckList = new DevComponents.DotNetBar.TabControlPanel();
            this.findBox5 = new _ixvivex.Tauro.Components.FindBox();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.toolStripCheklist = new System.Windows.Forms.ToolStrip();
            this.btnDetalhar = new System.Windows.Forms.ToolStripButton();
            this.tbCheckList = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnControles = new System.Windows.Forms.Panel();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoAtividad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotes1.SuspendLayout();
            this.tbControlForma.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).BeginInit();
            this.tbWizard.SuspendLayout();
            this.tbControlOperacao.SuspendLayout();
            this.grbModulo.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tbControlRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListRamo)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tbControlEconomico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListEconomico)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tbControlPassoFinal.SuspendLayout();
            this.pnDestino.SuspendLayout();
            this.gpResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).BeginInit();
            this.pnProgresso.SuspendLayout();
            this.tbControlCheckList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.toolStripCheklist.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fbdDestino
            // 
            this.fbdDestino.RootFolder = System.Environment.SpecialFolder.DesktopDirectory;
            // 
            // pnBotes1
            // 
            this.pnBotes1.BackColor = System.Drawing.Color.Transparent;
            this.pnBotes1.Controls.Add(this.btnCancelar);
            this.pnBotes1.Controls.Add(this.btnNext);
            this.pnBotes1.Controls.Add(this.btnVoltar);
            this.pnBotes1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotes1.Location = new System.Drawing.Point(0, 414);
            this.pnBotes1.Name = "pnBotes1";
            this.pnBotes1.Size = new System.Drawing.Size(798, 37);
            this.pnBotes1.TabIndex = 9;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.Location = new System.Drawing.Point(715, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Location = new System.Drawing.Point(634, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "Próximo >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltar.Location = new System.Drawing.Point(553, 5);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVoltar.TabIndex = 4;
            this.btnVoltar.Text = "< Voltar";
            this.btnVoltar.Visible = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(61, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(525, 25);
            this.miniToolStrip.TabIndex = 73;
            // 
            // bgw
            // 
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tbControlForma;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Passo 1";
            // 
            // tbControlForma
            // 
            this.tbControlForma.Controls.Add(this.groupBox1);
            this.tbControlForma.Controls.Add(this.panel7);
            this.tbControlForma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlForma.Location = new System.Drawing.Point(0, 26);
            this.tbControlForma.Name = "tbControlForma";
            this.tbControlForma.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlForma.Size = new System.Drawing.Size(574, 386);
            this.tbControlForma.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlForma.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlForma.Style.GradientAngle = 90;
            this.tbControlForma.TabIndex = 1;
            this.tbControlForma.TabItem = this.tbForma;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rbtTLF);
            this.groupBox1.Controls.Add(this.rbtTFF);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(1, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 93);
            this.groupBox1.TabIndex = 801;
            this.groupBox1.TabStop = false;
            // 
            // rbtTLF
            // 
            this.rbtTLF.AutoSize = true;
            this.rbtTLF.Checked = true;
            this.rbtTLF.Location = new System.Drawing.Point(12, 25);
            this.rbtTLF.Name = "rbtTLF";
            this.rbtTLF.Size = new System.Drawing.Size(237, 17);
            this.rbtTLF.TabIndex = 0;
            this.rbtTLF.TabStop = true;
            this.rbtTLF.Text = "TLF - Taxa de Localização e Funcionamento";
            this.rbtTLF.UseVisualStyleBackColor = true;
            // 
            // rbtTFF
            // 
            this.rbtTFF.AutoSize = true;
            this.rbtTFF.Location = new System.Drawing.Point(12, 55);
            this.rbtTFF.Name = "rbtTFF";
            this.rbtTFF.Size = new System.Drawing.Size(244, 17);
            this.rbtTFF.TabIndex = 1;
            this.rbtTFF.Text = "TFF - Taxa de Fiscalização do Funcionamento";
            this.rbtTFF.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(572, 21);
            this.panel7.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(25, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(451, 18);
            this.label1.TabIndex = 802;
            this.label1.Text = "Selecione a Taxa Desejada";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnInfo;
            this.pictureBox1.Location = new System.Drawing.Point(3, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 18);
            this.pictureBox1.TabIndex = 801;
            this.pictureBox1.TabStop = false;
            // 
            // tbForma
            // 
            this.tbForma.AttachedControl = this.tbControlForma;
            this.tbForma.Name = "tbForma";
            this.tbForma.Text = "Tipo";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.tbWizard);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(576, 414);
            this.panel11.TabIndex = 268;
            // 
            // tbWizard
            // 
            this.tbWizard.BackColor = System.Drawing.Color.Transparent;
            this.tbWizard.CanReorderTabs = true;
            this.tbWizard.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemBackground = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemBackground2 = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemBorder = System.Drawing.Color.DarkGray;
            this.tbWizard.ColorScheme.TabItemBorderDark = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemHotBorder = System.Drawing.Color.Transparent;
            this.tbWizard.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Silver;
            this.tbWizard.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.tbWizard.ColorScheme.TabPanelBorder = System.Drawing.Color.White;
            this.tbWizard.Controls.Add(this.tbControlCheckList);
            this.tbWizard.Controls.Add(this.tbControlPassoFinal);
            this.tbWizard.Controls.Add(this.tbControlForma);
            this.tbWizard.Controls.Add(this.tbControlOperacao);
            this.tbWizard.Controls.Add(this.tbControlRamo);
            this.tbWizard.Controls.Add(this.tbControlEconomico);
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Location = new System.Drawing.Point(0, 0);
            this.tbWizard.Name = "tbWizard";
            this.tbWizard.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbWizard.SelectedTabIndex = 0;
            this.tbWizard.Size = new System.Drawing.Size(574, 412);
            this.tbWizard.TabIndex = 268;
            this.tbWizard.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tbWizard.Tabs.Add(this.tbForma);
            this.tbWizard.Tabs.Add(this.tbOperacao);
            this.tbWizard.Tabs.Add(this.tbRamo);
            this.tbWizard.Tabs.Add(this.tbEconomico);
            this.tbWizard.Tabs.Add(this.tbPassoFinal);
            this.tbWizard.Tabs.Add(this.tbCheckList);
            // 
            // tbControlOperacao
            // 
            this.tbControlOperacao.Controls.Add(this.grbModulo);
            this.tbControlOperacao.Controls.Add(this.panel12);
            this.tbControlOperacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlOperacao.Location = new System.Drawing.Point(0, 26);
            this.tbControlOperacao.Name = "tbControlOperacao";
            this.tbControlOperacao.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlOperacao.Size = new System.Drawing.Size(574, 386);
            this.tbControlOperacao.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlOperacao.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlOperacao.Style.GradientAngle = 90;
            this.tbControlOperacao.TabIndex = 3;
            this.tbControlOperacao.TabItem = this.tbOperacao;
            // 
            // grbModulo
            // 
            this.grbModulo.BackColor = System.Drawing.Color.Transparent;
            this.grbModulo.Controls.Add(this.rdbSimulacao);
            this.grbModulo.Controls.Add(this.rdbGeracao);
            this.grbModulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbModulo.Location = new System.Drawing.Point(1, 22);
            this.grbModulo.Name = "grbModulo";
            this.grbModulo.Size = new System.Drawing.Size(572, 57);
            this.grbModulo.TabIndex = 16;
            this.grbModulo.TabStop = false;
            this.grbModulo.Text = "Operação";
            // 
            // rdbSimulacao
            // 
            this.rdbSimulacao.AutoSize = true;
            this.rdbSimulacao.Checked = true;
            this.rdbSimulacao.Location = new System.Drawing.Point(57, 24);
            this.rdbSimulacao.Name = "rdbSimulacao";
            this.rdbSimulacao.Size = new System.Drawing.Size(74, 17);
            this.rdbSimulacao.TabIndex = 0;
            this.rdbSimulacao.TabStop = true;
            this.rdbSimulacao.Text = "Simulação";
            this.rdbSimulacao.UseVisualStyleBackColor = true;
            // 
            // rdbGeracao
            // 
            this.rdbGeracao.AutoSize = true;
            this.rdbGeracao.Location = new System.Drawing.Point(204, 24);
            this.rdbGeracao.Name = "rdbGeracao";
            this.rdbGeracao.Size = new System.Drawing.Size(66, 17);
            this.rdbGeracao.TabIndex = 1;
            this.rdbGeracao.Text = "Geração";
            this.rdbGeracao.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Controls.Add(this.label19);
            this.panel12.Controls.Add(this.pictureBox3);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(572, 21);
            this.panel12.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(25, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(451, 18);
            this.label19.TabIndex = 804;
            this.label19.Text = "Informe o tipo de operação desejada.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Contabilis.Properties.Resources.btnInfo;
            this.pictureBox3.Location = new System.Drawing.Point(3, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(19, 18);
            this.pictureBox3.TabIndex = 803;
            this.pictureBox3.TabStop = false;
            // 
            // tbOperacao
            // 
            this.tbOperacao.AttachedControl = this.tbControlOperacao;
            this.tbOperacao.Name = "tbOperacao";
            this.tbOperacao.Text = "Operação";
            // 
            // tbControlRamo
            // 
            this.tbControlRamo.Controls.Add(this.chkListRamo);
            this.tbControlRamo.Controls.Add(this.findBox2);
            this.tbControlRamo.Controls.Add(this.chkTodos);
            this.tbControlRamo.Controls.Add(this.panel6);
            this.tbControlRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlRamo.Location = new System.Drawing.Point(0, 26);
            this.tbControlRamo.Name = "tbControlRamo";
            this.tbControlRamo.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlRamo.Size = new System.Drawing.Size(574, 386);
            this.tbControlRamo.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlRamo.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlRamo.Style.GradientAngle = 90;
            this.tbControlRamo.TabIndex = 2;
            this.tbControlRamo.TabItem = this.tbRamo;
            // 
            // chkListRamo
            // 
            this.chkListRamo.AllowUserToAddRows = false;
            this.chkListRamo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.chkListRamo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.chkListRamo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListRamo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.chkListRamo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListRamo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListRamo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.chkListRamo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_ramoAtividade,
            this.nm_ramoAtividade});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chkListRamo.DefaultCellStyle = dataGridViewCellStyle3;
            this.chkListRamo.Location = new System.Drawing.Point(1, 46);
            this.chkListRamo.Name = "chkListRamo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListRamo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.chkListRamo.RowHeadersVisible = false;
            this.chkListRamo.ShowCellErrors = false;
            this.chkListRamo.Size = new System.Drawing.Size(572, 314);
            this.chkListRamo.TabIndex = 60;
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // sq_ramoAtividade
            // 
            this.sq_ramoAtividade.DataPropertyName = "sq_ramoAtividade";
            this.sq_ramoAtividade.FillWeight = 4.941861F;
            this.sq_ramoAtividade.HeaderText = "Código";
            this.sq_ramoAtividade.Name = "sq_ramoAtividade";
            this.sq_ramoAtividade.ReadOnly = true;
            // 
            // nm_ramoAtividade
            // 
            this.nm_ramoAtividade.DataPropertyName = "nm_ramoAtividade";
            dataGridViewCellStyle5.NullValue = null;
            this.nm_ramoAtividade.DefaultCellStyle = dataGridViewCellStyle5;
            this.nm_ramoAtividade.FillWeight = 29.05814F;
            this.nm_ramoAtividade.HeaderText = "Nome";
            this.nm_ramoAtividade.Name = "nm_ramoAtividade";
            this.nm_ramoAtividade.ReadOnly = true;
            // 
            // findBox2
            // 
            this.findBox2.AdvTree = null;
            this.findBox2.AllowGridViewDoubleClickOnEnter = false;
            this.findBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox2.BackColor = System.Drawing.Color.Transparent;
            this.findBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox2.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox2.ExceptionColumns")));
            this.findBox2.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox2.GridViewSource = this.chkListRamo;
            this.findBox2.HideTreeResultSearch = false;
            this.findBox2.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox2.InvisibleColumns")));
            this.findBox2.Location = new System.Drawing.Point(1, 24);
            this.findBox2.Margin = new System.Windows.Forms.Padding(2);
            this.findBox2.Name = "findBox2";
            this.findBox2.Size = new System.Drawing.Size(572, 20);
            this.findBox2.SuperGridViewSource = null;
            this.findBox2.TabIndex = 34;
            this.findBox2.WorkFilterCellsGrid = false;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.BackColor = System.Drawing.Color.White;
            this.chkTodos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkTodos.Location = new System.Drawing.Point(1, 368);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(572, 17);
            this.chkTodos.TabIndex = 17;
            this.chkTodos.Text = "Selecionar Todos";
            this.chkTodos.UseVisualStyleBackColor = false;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(572, 21);
            this.panel6.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(24, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(448, 18);
            this.label9.TabIndex = 803;
            this.label9.Text = "Selecione os Ramos de Atividade.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Contabilis.Properties.Resources.btnInfo;
            this.pictureBox2.Location = new System.Drawing.Point(3, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 18);
            this.pictureBox2.TabIndex = 802;
            this.pictureBox2.TabStop = false;
            // 
            // tbRamo
            // 
            this.tbRamo.AttachedControl = this.tbControlRamo;
            this.tbRamo.Name = "tbRamo";
            this.tbRamo.Text = "Ramo";
            // 
            // tbControlEconomico
            // 
            this.tbControlEconomico.Controls.Add(this.btnImprimirIptuExistente);
            this.tbControlEconomico.Controls.Add(this.chkListEconomico);
            this.tbControlEconomico.Controls.Add(this.findBox1);
            this.tbControlEconomico.Controls.Add(this.chkTodosEconomico);
            this.tbControlEconomico.Controls.Add(this.panel14);
            this.tbControlEconomico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlEconomico.Location = new System.Drawing.Point(0, 26);
            this.tbControlEconomico.Name = "tbControlEconomico";
            this.tbControlEconomico.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlEconomico.Size = new System.Drawing.Size(574, 386);
            this.tbControlEconomico.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlEconomico.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlEconomico.Style.GradientAngle = 90;
            this.tbControlEconomico.TabIndex = 8;
            this.tbControlEconomico.TabItem = this.tbEconomico;
            // 
            // btnImprimirIptuExistente
            // 
            this.btnImprimirIptuExistente.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimirIptuExistente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirIptuExistente.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimirIptuExistente.Location = new System.Drawing.Point(330, 364);
            this.btnImprimirIptuExistente.Name = "btnImprimirIptuExistente";
            this.btnImprimirIptuExistente.Size = new System.Drawing.Size(237, 18);
            this.btnImprimirIptuExistente.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimirIptuExistente.TabIndex = 63;
            this.btnImprimirIptuExistente.Text = "Imprimir taxa existente";
            this.btnImprimirIptuExistente.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // chkListEconomico
            // 
            this.chkListEconomico.AllowUserToAddRows = false;
            this.chkListEconomico.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            this.chkListEconomico.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.chkListEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListEconomico.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.chkListEconomico.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListEconomico.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListEconomico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.chkListEconomico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkEconomico,
            this.sq_economico,
            this.nm_economico,
            this.nn_ramoAtividad,
            this.nu_inscricaomunicipal});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chkListEconomico.DefaultCellStyle = dataGridViewCellStyle8;
            this.chkListEconomico.Location = new System.Drawing.Point(1, 46);
            this.chkListEconomico.Name = "chkListEconomico";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListEconomico.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.chkListEconomico.RowHeadersVisible = false;
            this.chkListEconomico.ShowCellErrors = false;
            this.chkListEconomico.Size = new System.Drawing.Size(572, 314);
            this.chkListEconomico.TabIndex = 62;
            // 
            // checkEconomico
            // 
            this.checkEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.checkEconomico.FillWeight = 37.55769F;
            this.checkEconomico.HeaderText = " ";
            this.checkEconomico.Name = "checkEconomico";
            this.checkEconomico.Width = 25;
            // 
            // sq_economico
            // 
            this.sq_economico.DataPropertyName = "sq_economico";
            this.sq_economico.FillWeight = 15.70899F;
            this.sq_economico.HeaderText = "Código";
            this.sq_economico.Name = "sq_economico";
            this.sq_economico.ReadOnly = true;
            // 
            // nm_economico
            // 
            this.nm_economico.DataPropertyName = "nm_economico";
            dataGridViewCellStyle10.NullValue = null;
            this.nm_economico.DefaultCellStyle = dataGridViewCellStyle10;
            this.nm_economico.FillWeight = 92.3689F;
            this.nm_economico.HeaderText = "Contribuinte";
            this.nm_economico.Name = "nm_economico";
            this.nm_economico.ReadOnly = true;
            // 
            // nn_ramoAtividad
            // 
            this.nn_ramoAtividad.DataPropertyName = "nm_ramoAtividade";
            this.nn_ramoAtividad.FillWeight = 57.89886F;
            this.nn_ramoAtividad.HeaderText = "Ramo Atividade";
            this.nn_ramoAtividad.Name = "nn_ramoAtividad";
            this.nn_ramoAtividad.ReadOnly = true;
            // 
            // nu_inscricaomunicipal
            // 
            this.nu_inscricaomunicipal.DataPropertyName = "nu_inscricaomunicipal";
            this.nu_inscricaomunicipal.FillWeight = 68.02326F;
            this.nu_inscricaomunicipal.HeaderText = "Insc. Municipal";
            this.nu_inscricaomunicipal.Name = "nu_inscricaomunicipal";
            this.nu_inscricaomunicipal.ReadOnly = true;
            // 
            // findBox1
            // 
            this.findBox1.AdvTree = null;
            this.findBox1.AllowGridViewDoubleClickOnEnter = false;
            this.findBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox1.BackColor = System.Drawing.Color.Transparent;
            this.findBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox1.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.ExceptionColumns")));
            this.findBox1.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox1.GridViewSource = this.chkListEconomico;
            this.findBox1.HideTreeResultSearch = false;
            this.findBox1.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.InvisibleColumns")));
            this.findBox1.Location = new System.Drawing.Point(1, 24);
            this.findBox1.Margin = new System.Windows.Forms.Padding(2);
            this.findBox1.Name = "findBox1";
            this.findBox1.Size = new System.Drawing.Size(572, 20);
            this.findBox1.SuperGridViewSource = null;
            this.findBox1.TabIndex = 35;
            this.findBox1.WorkFilterCellsGrid = false;
            // 
            // chkTodosEconomico
            // 
            this.chkTodosEconomico.AutoSize = true;
            this.chkTodosEconomico.BackColor = System.Drawing.Color.White;
            this.chkTodosEconomico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkTodosEconomico.Location = new System.Drawing.Point(1, 368);
            this.chkTodosEconomico.Name = "chkTodosEconomico";
            this.chkTodosEconomico.Size = new System.Drawing.Size(572, 17);
            this.chkTodosEconomico.TabIndex = 32;
            this.chkTodosEconomico.Text = "Selecionar Todos";
            this.chkTodosEconomico.UseVisualStyleBackColor = false;
            this.chkTodosEconomico.CheckedChanged += new System.EventHandler(this.chkTodosEconomico_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Controls.Add(this.label7);
            this.panel14.Controls.Add(this.pictureBox8);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(1, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(572, 21);
            this.panel14.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(24, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(453, 18);
            this.label7.TabIndex = 804;
            this.label7.Text = "Selecione os Econômicos.";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Contabilis.Properties.Resources.btnInfo;
            this.pictureBox8.Location = new System.Drawing.Point(3, 1);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(19, 18);
            this.pictureBox8.TabIndex = 803;
            this.pictureBox8.TabStop = false;
            // 
            // tbEconomico
            // 
            this.tbEconomico.AttachedControl = this.tbControlEconomico;
            this.tbEconomico.Name = "tbEconomico";
            this.tbEconomico.Text = "Econômico";
            // 
            // tbControlPassoFinal
            // 
            this.tbControlPassoFinal.Controls.Add(this.pnDestino);
            this.tbControlPassoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPassoFinal.Location = new System.Drawing.Point(0, 26);
            this.tbControlPassoFinal.Name = "tbControlPassoFinal";
            this.tbControlPassoFinal.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPassoFinal.Size = new System.Drawing.Size(574, 386);
            this.tbControlPassoFinal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlPassoFinal.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlPassoFinal.Style.GradientAngle = 90;
            this.tbControlPassoFinal.TabIndex = 13;
            this.tbControlPassoFinal.TabItem = this.tbPassoFinal;
            // 
            // pnDestino
            // 
            this.pnDestino.BackColor = System.Drawing.Color.White;
            this.pnDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestino.Controls.Add(this.label2);
            this.pnDestino.Controls.Add(this.lbExercicio);
            this.pnDestino.Controls.Add(this.cbbAno);
            this.pnDestino.Controls.Add(this.txtPercDeconto);
            this.pnDestino.Controls.Add(this.label13);
            this.pnDestino.Controls.Add(this.gpResumo);
            this.pnDestino.Controls.Add(this.txtValorMinimo);
            this.pnDestino.Controls.Add(this.txtMensagem);
            this.pnDestino.Controls.Add(this.label10);
            this.pnDestino.Controls.Add(this.label8);
            this.pnDestino.Controls.Add(this.cbbParcela);
            this.pnDestino.Controls.Add(this.label3);
            this.pnDestino.Controls.Add(this.mskVencimento);
            this.pnDestino.Controls.Add(this.label26);
            this.pnDestino.Controls.Add(this.label27);
            this.pnDestino.Controls.Add(this.lblAno);
            this.pnDestino.Controls.Add(this.pnProgresso);
            this.pnDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDestino.Location = new System.Drawing.Point(1, 1);
            this.pnDestino.Name = "pnDestino";
            this.pnDestino.Size = new System.Drawing.Size(572, 384);
            this.pnDestino.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(176, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 419;
            this.label2.Text = "(*)";
            // 
            // lbExercicio
            // 
            this.lbExercicio.AutoSize = true;
            this.lbExercicio.Location = new System.Drawing.Point(24, 13);
            this.lbExercicio.Name = "lbExercicio";
            this.lbExercicio.Size = new System.Drawing.Size(52, 13);
            this.lbExercicio.TabIndex = 418;
            this.lbExercicio.Text = "Exercício";
            // 
            // cbbAno
            // 
            this.cbbAno.BackColor = System.Drawing.Color.White;
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(79, 9);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(92, 21);
            this.cbbAno.TabIndex = 417;
            this.cbbAno.Tag = "Exercício";
            // 
            // txtPercDeconto
            // 
            this.txtPercDeconto.CasasDecimais = 2;
            this.txtPercDeconto.Location = new System.Drawing.Point(79, 132);
            this.txtPercDeconto.MaxLength = 6;
            this.txtPercDeconto.Name = "txtPercDeconto";
            this.txtPercDeconto.PermitirNegativo = false;
            this.txtPercDeconto.Size = new System.Drawing.Size(94, 20);
            this.txtPercDeconto.TabIndex = 3;
            this.txtPercDeconto.Tag = "";
            this.txtPercDeconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 416;
            this.label13.Text = "% Desc. Única";
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.btnRemoverProprietario);
            this.gpResumo.Controls.Add(this.btnAdicionarProprietario);
            this.gpResumo.Controls.Add(this.gridViewParcelamento);
            this.gpResumo.Controls.Add(this.cbbRegraParcela);
            this.gpResumo.Controls.Add(this.txtRegraValor);
            this.gpResumo.Controls.Add(this.label40);
            this.gpResumo.Controls.Add(this.label28);
            this.gpResumo.Location = new System.Drawing.Point(238, 9);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(323, 143);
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
            this.gpResumo.TabIndex = 412;
            this.gpResumo.Text = "Regra(s) Para Parcelamento";
            // 
            // btnRemoverProprietario
            // 
            this.btnRemoverProprietario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverProprietario.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemoverProprietario.Location = new System.Drawing.Point(279, 1);
            this.btnRemoverProprietario.Name = "btnRemoverProprietario";
            this.btnRemoverProprietario.Size = new System.Drawing.Size(30, 24);
            this.btnRemoverProprietario.TabIndex = 8;
            this.btnRemoverProprietario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverProprietario.UseVisualStyleBackColor = true;
            this.btnRemoverProprietario.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionarProprietario
            // 
            this.btnAdicionarProprietario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionarProprietario.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionarProprietario.Location = new System.Drawing.Point(246, 1);
            this.btnAdicionarProprietario.Name = "btnAdicionarProprietario";
            this.btnAdicionarProprietario.Size = new System.Drawing.Size(30, 24);
            this.btnAdicionarProprietario.TabIndex = 7;
            this.btnAdicionarProprietario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarProprietario.UseVisualStyleBackColor = true;
            this.btnAdicionarProprietario.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gridViewParcelamento
            // 
            this.gridViewParcelamento.AllowUserToAddRows = false;
            this.gridViewParcelamento.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.gridViewParcelamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridViewParcelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewParcelamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewParcelamento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewParcelamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridViewParcelamento.ColumnHeadersVisible = false;
            this.gridViewParcelamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkItem,
            this.vl_ate,
            this.qt_parcela});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewParcelamento.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridViewParcelamento.Location = new System.Drawing.Point(-2, 30);
            this.gridViewParcelamento.Name = "gridViewParcelamento";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewParcelamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridViewParcelamento.RowHeadersVisible = false;
            this.gridViewParcelamento.ShowCellErrors = false;
            this.gridViewParcelamento.Size = new System.Drawing.Size(323, 96);
            this.gridViewParcelamento.TabIndex = 1126;
            // 
            // checkItem
            // 
            this.checkItem.FillWeight = 22.381F;
            this.checkItem.HeaderText = "";
            this.checkItem.Name = "checkItem";
            // 
            // vl_ate
            // 
            this.vl_ate.DataPropertyName = "vl_ate";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.vl_ate.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_ate.FillWeight = 98.16531F;
            this.vl_ate.HeaderText = "Até";
            this.vl_ate.Name = "vl_ate";
            this.vl_ate.ReadOnly = true;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = null;
            this.qt_parcela.DefaultCellStyle = dataGridViewCellStyle16;
            this.qt_parcela.FillWeight = 55.81596F;
            this.qt_parcela.HeaderText = "Quantidade Parc.";
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.ReadOnly = true;
            // 
            // cbbRegraParcela
            // 
            this.cbbRegraParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRegraParcela.FormattingEnabled = true;
            this.cbbRegraParcela.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbbRegraParcela.Location = new System.Drawing.Point(177, 3);
            this.cbbRegraParcela.Name = "cbbRegraParcela";
            this.cbbRegraParcela.Size = new System.Drawing.Size(51, 21);
            this.cbbRegraParcela.TabIndex = 6;
            this.cbbRegraParcela.Tag = "Parcelas";
            // 
            // txtRegraValor
            // 
            this.txtRegraValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegraValor.CasasDecimais = 2;
            this.txtRegraValor.ForeColor = System.Drawing.Color.Navy;
            this.txtRegraValor.Location = new System.Drawing.Point(49, 3);
            this.txtRegraValor.MaxLength = 12;
            this.txtRegraValor.Name = "txtRegraValor";
            this.txtRegraValor.PermitirNegativo = false;
            this.txtRegraValor.Size = new System.Drawing.Size(86, 20);
            this.txtRegraValor.TabIndex = 5;
            this.txtRegraValor.Tag = "Valor";
            this.txtRegraValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(3, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(43, 13);
            this.label40.TabIndex = 1124;
            this.label40.Text = "Até R$ ";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(147, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Qtd.";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorMinimo
            // 
            this.txtValorMinimo.CasasDecimais = 2;
            this.txtValorMinimo.Location = new System.Drawing.Point(79, 101);
            this.txtValorMinimo.MaxLength = 12;
            this.txtValorMinimo.Name = "txtValorMinimo";
            this.txtValorMinimo.PermitirNegativo = false;
            this.txtValorMinimo.Size = new System.Drawing.Size(94, 20);
            this.txtValorMinimo.TabIndex = 2;
            this.txtValorMinimo.Tag = "";
            this.txtValorMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMensagem
            // 
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.Location = new System.Drawing.Point(79, 164);
            this.txtMensagem.MaxLength = 1000;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(482, 145);
            this.txtMensagem.TabIndex = 4;
            this.txtMensagem.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 167);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 117;
            this.label10.Text = "Mensagem";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(176, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 116;
            this.label8.Text = "(*)";
            // 
            // cbbParcela
            // 
            this.cbbParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParcela.FormattingEnabled = true;
            this.cbbParcela.Items.AddRange(new object[] {
            "ÚNICA",
            "2 Parcelas",
            "3 Parcelas",
            "4 Parcelas",
            "5 Parcelas",
            "6 Parcelas",
            "7 Parcelas",
            "8 Parcelas",
            "9 Parcelas",
            "10 Parcelas",
            "11 Parcelas",
            "12 Parcelas"});
            this.cbbParcela.Location = new System.Drawing.Point(79, 70);
            this.cbbParcela.Name = "cbbParcela";
            this.cbbParcela.Size = new System.Drawing.Size(94, 21);
            this.cbbParcela.TabIndex = 1;
            this.cbbParcela.Tag = "Parcelas";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Parcelas";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Error = null;
            this.mskVencimento.LastDate = null;
            this.mskVencimento.Location = new System.Drawing.Point(79, 40);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = false;
            this.mskVencimento.SetDateFromControl = false;
            this.mskVencimento.Size = new System.Drawing.Size(94, 21);
            this.mskVencimento.TabIndex = 0;
            this.mskVencimento.Tag = "Vencimento";
            this.mskVencimento.ValidaFeriado = true;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(176, 43);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 112;
            this.label26.Text = "(*)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 111;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(7, 105);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(69, 13);
            this.lblAno.TabIndex = 108;
            this.lblAno.Text = "Valor Mínimo";
            // 
            // pnProgresso
            // 
            this.pnProgresso.Controls.Add(this.progressBar);
            this.pnProgresso.Controls.Add(this.lblTotal);
            this.pnProgresso.Controls.Add(this.lblTitulo);
            this.pnProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProgresso.Location = new System.Drawing.Point(0, 310);
            this.pnProgresso.Name = "pnProgresso";
            this.pnProgresso.Size = new System.Drawing.Size(570, 72);
            this.pnProgresso.TabIndex = 22;
            this.pnProgresso.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 22);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(564, 23);
            this.progressBar.TabIndex = 19;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(5, 48);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(90, 13);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "0 de 0 Registro(s)";
            this.lblTotal.Visible = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Location = new System.Drawing.Point(3, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(0, 13);
            this.lblTitulo.TabIndex = 20;
            // 
            // tbPassoFinal
            // 
            this.tbPassoFinal.AttachedControl = this.tbControlPassoFinal;
            this.tbPassoFinal.Name = "tbPassoFinal";
            this.tbPassoFinal.Text = "Processar";
            // 
            // tbControlCheckList
            // 
            this.tbControlCheckList.Controls.Add(this.findBox5);
            this.tbControlCheckList.Controls.Add(this.gridConsulta);
            this.tbControlCheckList.Controls.Add(this.toolStripCheklist);
            this.tbControlCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlCheckList.Location = new System.Drawing.Point(0, 26);
            this.tbControlCheckList.Name = "tbControlCheckList";
            this.tbControlCheckList.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlCheckList.Size = new System.Drawing.Size(574, 386);
            this.tbControlCheckList.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlCheckList.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlCheckList.Style.GradientAngle = 90;
            this.tbControlCheckList.TabIndex = 12;
            this.tbControlCheckList.TabItem = this.tbCheckList;
            // 
            // findBox5
            // 
            this.findBox5.AdvTree = null;
            this.findBox5.AllowGridViewDoubleClickOnEnter = false;
            this.findBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox5.BackColor = System.Drawing.Color.Transparent;
            this.findBox5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox5.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox5.ExceptionColumns")));
            this.findBox5.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox5.GridViewSource = this.gridConsulta;
            this.findBox5.HideTreeResultSearch = false;
            this.findBox5.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox5.InvisibleColumns")));
            this.findBox5.Location = new System.Drawing.Point(1, 2);
            this.findBox5.Margin = new System.Windows.Forms.Padding(2);
            this.findBox5.Name = "findBox5";
            this.findBox5.Size = new System.Drawing.Size(572, 20);
            this.findBox5.SuperGridViewSource = null;
            this.findBox5.TabIndex = 75;
            this.findBox5.WorkFilterCellsGrid = false;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_contribuinte,
            this.nm_contribuint,
            this.nm_ramoAtividad,
            this.situacao,
            this.vl_desconto,
            this.vl_total});
            this.gridConsulta.Location = new System.Drawing.Point(1, 26);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(572, 359);
            this.gridConsulta.TabIndex = 74;
            this.gridConsulta.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            // 
            // toolStripCheklist
            // 
            this.toolStripCheklist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDetalhar});
            this.toolStripCheklist.Location = new System.Drawing.Point(1, 1);
            this.toolStripCheklist.Name = "toolStripCheklist";
            this.toolStripCheklist.Size = new System.Drawing.Size(572, 25);
            this.toolStripCheklist.TabIndex = 73;
            this.toolStripCheklist.Text = "toolStrip1";
            this.toolStripCheklist.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDetalhar.Image = global::Contabilis.Properties.Resources.btnImprimirMenor;
            this.btnDetalhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(23, 22);
            this.btnDetalhar.Text = "Imprimir Lista";
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click_1);
            // 
            // tbCheckList
            // 
            this.tbCheckList.AttachedControl = this.tbControlCheckList;
            this.tbCheckList.Name = "tbCheckList";
            this.tbCheckList.Text = "Resultado";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnControles);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(218, 414);
            this.panel3.TabIndex = 3;
            // 
            // pnControles
            // 
            this.pnControles.BackColor = System.Drawing.Color.Transparent;
            this.pnControles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnControles.Controls.Add(this.lblTipo);
            this.pnControles.Controls.Add(this.labelX1);
            this.pnControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnControles.Location = new System.Drawing.Point(0, 0);
            this.pnControles.Name = "pnControles";
            this.pnControles.Size = new System.Drawing.Size(216, 412);
            this.pnControles.TabIndex = 24;
            // 
            // lblTipo
            // 
            this.lblTipo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(2, 43);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(176, 33);
            this.lblTipo.TabIndex = 1;
            this.lblTipo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX1
            // 
            this.labelX1.AllowDrop = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(3, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(177, 46);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "TLF / TFF";
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Panel2.Controls.Add(this.panel11);
            this.splitContainer.Size = new System.Drawing.Size(798, 414);
            this.splitContainer.SplitterDistance = 218;
            this.splitContainer.TabIndex = 269;
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinte.HeaderText = "sq_contribuinte";
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Visible = false;
            // 
            // nm_contribuint
            // 
            this.nm_contribuint.DataPropertyName = "nm_contribuinte";
            this.nm_contribuint.FillWeight = 189.9593F;
            this.nm_contribuint.HeaderText = "Contribuinte";
            this.nm_contribuint.Name = "nm_contribuint";
            this.nm_contribuint.ReadOnly = true;
            this.nm_contribuint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // nm_ramoAtividad
            // 
            this.nm_ramoAtividad.DataPropertyName = "nm_ramoAtividade";
            this.nm_ramoAtividad.FillWeight = 110.2745F;
            this.nm_ramoAtividad.HeaderText = "Ramo Atividade";
            this.nm_ramoAtividad.Name = "nm_ramoAtividad";
            this.nm_ramoAtividad.ReadOnly = true;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.FillWeight = 53.06556F;
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // vl_desconto
            // 
            this.vl_desconto.DataPropertyName = "vl_desconto";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.vl_desconto.DefaultCellStyle = dataGridViewCellStyle18;
            this.vl_desconto.FillWeight = 50F;
            this.vl_desconto.HeaderText = "Desconto";
            this.vl_desconto.Name = "vl_desconto";
            this.vl_desconto.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle19;
            this.vl_total.FillWeight = 46.7005F;
            this.vl_total.HeaderText = "Valor";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // frmGerarTLFTFF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(798, 451);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pnBotes1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGerarTLFTFF";
            this.ShowInTaskbar = false;
            this.Text = "Simulação e Geração de TLF /TFF";
            this.Load += new System.EventHandler(this.frmGerarTLFTFF_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.pnBotes1.ResumeLayout(false);
            this.tbControlForma.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).EndInit();
            this.tbWizard.ResumeLayout(false);
            this.tbControlOperacao.ResumeLayout(false);
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tbControlRamo.ResumeLayout(false);
            this.tbControlRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListRamo)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tbControlEconomico.ResumeLayout(false);
            this.tbControlEconomico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListEconomico)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tbControlPassoFinal.ResumeLayout(false);
            this.pnDestino.ResumeLayout(false);
            this.pnDestino.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).EndInit();
            this.pnProgresso.ResumeLayout(false);
            this.pnProgresso.PerformLayout();
            this.tbControlCheckList.ResumeLayout(false);
            this.tbControlCheckList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.toolStripCheklist.ResumeLayout(false);
            this.toolStripCheklist.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnControles.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnControles;
        private DevComponents.DotNetBar.LabelX lblTipo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private DevComponents.DotNetBar.TabControlPanel tbControlForma;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtTLF;
        private System.Windows.Forms.RadioButton rbtTFF;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.TabItem tbForma;
        private DevComponents.DotNetBar.TabControl tbWizard;
        private DevComponents.DotNetBar.TabControlPanel tbControlEconomico;
        private System.Windows.Forms.CheckBox chkTodosEconomico;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevComponents.DotNetBar.TabItem tbEconomico;
        private DevComponents.DotNetBar.TabControlPanel tbControlRamo;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.TabItem tbRamo;
        private DevComponents.DotNetBar.TabControlPanel tbControlCheckList;
        private System.Windows.Forms.ToolStrip toolStripCheklist;
        private System.Windows.Forms.ToolStripButton btnDetalhar;
        private DevComponents.DotNetBar.TabItem tbCheckList;
        private DevComponents.DotNetBar.TabControlPanel tbControlOperacao;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbSimulacao;
        private System.Windows.Forms.RadioButton rdbGeracao;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.TabItem tbOperacao;
        private DevComponents.DotNetBar.TabControlPanel tbControlPassoFinal;
        private System.Windows.Forms.Panel pnDestino;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private System.Windows.Forms.Button btnRemoverProprietario;
        private System.Windows.Forms.Button btnAdicionarProprietario;
        private System.Windows.Forms.DataGridView gridViewParcelamento;
        private System.Windows.Forms.ComboBox cbbRegraParcela;
        private _ixvivex.Tauro.Components.MaskMoney txtRegraValor;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label28;
        private _ixvivex.Tauro.Components.MaskMoney txtValorMinimo;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbbParcela;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.Panel pnProgresso;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTitulo;
        private DevComponents.DotNetBar.TabItem tbPassoFinal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private _ixvivex.Tauro.Components.FindBox findBox1;
        private _ixvivex.Tauro.Components.FindBox findBox2;
        private System.Windows.Forms.DataGridView chkListRamo;
        private System.Windows.Forms.DataGridView chkListEconomico;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ramoAtividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtividade;
        private System.Windows.Forms.DataGridView gridConsulta;
        private _ixvivex.Tauro.Components.MaskMoney txtPercDeconto;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.FindBox findBox5;
        private System.Windows.Forms.Label lbExercicio;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnImprimirIptuExistente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_economico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nn_ramoAtividad;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_inscricaomunicipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuint;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoAtividad;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
    }
}
