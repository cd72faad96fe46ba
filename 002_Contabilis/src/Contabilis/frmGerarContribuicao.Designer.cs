using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public class frmGerarContribuicao : DevComponents.DotNetBar.Office2007Form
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
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarContribuicao));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.tbControlCheckList = new DevComponents.DotNetBar.TabControlPanel();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nm_contribuint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_mercado2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_baseCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula_indice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripCheklist = new System.Windows.Forms.ToolStrip();
            this.btnDetalhar = new System.Windows.Forms.ToolStripButton();
            this.tbCheckList = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlPassoFinal = new DevComponents.DotNetBar.TabControlPanel();
            this.pnDestino = new System.Windows.Forms.Panel();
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
            this.tbControlEconomico = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBox = new System.Windows.Forms.DataGridView();
            this.checkImovel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_via = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_mercado1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_mercado1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodosBox = new System.Windows.Forms.CheckBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.tbBox = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlRamo = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListMercado = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_mercado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_mercado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.findBox2 = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbMercado = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlOperacao = new DevComponents.DotNetBar.TabControlPanel();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rdbSimulacao = new System.Windows.Forms.RadioButton();
            this.rdbGeracao = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbOperacao = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnControles = new System.Windows.Forms.Panel();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pnBotes1.SuspendLayout();
            this.tbControlForma.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).BeginInit();
            this.tbWizard.SuspendLayout();
            this.tbControlCheckList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.toolStripCheklist.SuspendLayout();
            this.tbControlPassoFinal.SuspendLayout();
            this.pnDestino.SuspendLayout();
            this.gpResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).BeginInit();
            this.pnProgresso.SuspendLayout();
            this.tbControlEconomico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBox)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tbControlRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListMercado)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tbControlOperacao.SuspendLayout();
            this.grbModulo.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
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
            this.pnBotes1.Location = new System.Drawing.Point(0, 389);
            this.pnBotes1.Name = "pnBotes1";
            this.pnBotes1.Size = new System.Drawing.Size(667, 37);
            this.pnBotes1.TabIndex = 9;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelar.Location = new System.Drawing.Point(584, 5);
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
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Location = new System.Drawing.Point(503, 5);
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
            this.btnVoltar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltar.Location = new System.Drawing.Point(422, 5);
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
            this.tbControlForma.Size = new System.Drawing.Size(478, 361);
            this.tbControlForma.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlForma.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlForma.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.groupBox1.Size = new System.Drawing.Size(476, 93);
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
            this.panel7.Size = new System.Drawing.Size(476, 21);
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
            this.panel11.Size = new System.Drawing.Size(480, 389);
            this.panel11.TabIndex = 268;
            // 
            // tbWizard
            // 
            this.tbWizard.BackColor = System.Drawing.Color.Transparent;
            this.tbWizard.CanReorderTabs = true;
            // 
            // 
            // 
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
            this.tbWizard.Controls.Add(this.tbControlForma);
            this.tbWizard.Controls.Add(this.tbControlCheckList);
            this.tbWizard.Controls.Add(this.tbControlPassoFinal);
            this.tbWizard.Controls.Add(this.tbControlEconomico);
            this.tbWizard.Controls.Add(this.tbControlRamo);
            this.tbWizard.Controls.Add(this.tbControlOperacao);
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Location = new System.Drawing.Point(0, 0);
            this.tbWizard.Name = "tbWizard";
            this.tbWizard.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbWizard.SelectedTabIndex = 0;
            this.tbWizard.Size = new System.Drawing.Size(478, 387);
            this.tbWizard.TabIndex = 268;
            this.tbWizard.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;
            this.tbWizard.Tabs.Add(this.tbForma);
            this.tbWizard.Tabs.Add(this.tbOperacao);
            this.tbWizard.Tabs.Add(this.tbMercado);
            this.tbWizard.Tabs.Add(this.tbBox);
            this.tbWizard.Tabs.Add(this.tbPassoFinal);
            this.tbWizard.Tabs.Add(this.tbCheckList);
            // 
            // tbControlCheckList
            // 
            this.tbControlCheckList.Controls.Add(this.gridConsulta);
            this.tbControlCheckList.Controls.Add(this.toolStripCheklist);
            this.tbControlCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlCheckList.Location = new System.Drawing.Point(0, 26);
            this.tbControlCheckList.Name = "tbControlCheckList";
            this.tbControlCheckList.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlCheckList.Size = new System.Drawing.Size(478, 361);
            this.tbControlCheckList.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlCheckList.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlCheckList.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlCheckList.Style.GradientAngle = 90;
            this.tbControlCheckList.TabIndex = 12;
            this.tbControlCheckList.TabItem = this.tbCheckList;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nm_contribuint,
            this.nm_mercado2,
            this.situacao,
            this.vl_total,
            this.vl_baseCalculo,
            this.formula,
            this.formula_indice,
            this.nu_publico,
            this.sq_imovel,
            this.sq_contribuinte});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(1, 26);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(476, 334);
            this.gridConsulta.TabIndex = 74;
            this.gridConsulta.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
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
            // nm_mercado2
            // 
            this.nm_mercado2.DataPropertyName = "nm_mercado";
            this.nm_mercado2.FillWeight = 110.2745F;
            this.nm_mercado2.HeaderText = "Ramo Atividade";
            this.nm_mercado2.Name = "nm_mercado2";
            this.nm_mercado2.ReadOnly = true;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.FillWeight = 53.06556F;
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_total.FillWeight = 46.7005F;
            this.vl_total.HeaderText = "Valor";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // vl_baseCalculo
            // 
            this.vl_baseCalculo.DataPropertyName = "vl_baseCalculo";
            this.vl_baseCalculo.HeaderText = "vl_baseCalculo";
            this.vl_baseCalculo.Name = "vl_baseCalculo";
            this.vl_baseCalculo.ReadOnly = true;
            this.vl_baseCalculo.Visible = false;
            // 
            // formula
            // 
            this.formula.DataPropertyName = "formula";
            this.formula.HeaderText = "formula";
            this.formula.Name = "formula";
            this.formula.ReadOnly = true;
            this.formula.Visible = false;
            // 
            // formula_indice
            // 
            this.formula_indice.DataPropertyName = "formula_indice";
            this.formula_indice.HeaderText = "formula_indice";
            this.formula_indice.Name = "formula_indice";
            this.formula_indice.ReadOnly = true;
            this.formula_indice.Visible = false;
            // 
            // nu_publico
            // 
            this.nu_publico.DataPropertyName = "nu_publico";
            this.nu_publico.HeaderText = "nu_publico";
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Visible = false;
            // 
            // sq_imovel
            // 
            this.sq_imovel.DataPropertyName = "sq_imovel";
            this.sq_imovel.HeaderText = "sq_imovel";
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.Visible = false;
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinte.HeaderText = "sq_contribuinte";
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Visible = false;
            // 
            // toolStripCheklist
            // 
            this.toolStripCheklist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDetalhar});
            this.toolStripCheklist.Location = new System.Drawing.Point(1, 1);
            this.toolStripCheklist.Name = "toolStripCheklist";
            this.toolStripCheklist.Size = new System.Drawing.Size(476, 25);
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
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // tbCheckList
            // 
            this.tbCheckList.AttachedControl = this.tbControlCheckList;
            this.tbCheckList.Name = "tbCheckList";
            this.tbCheckList.Text = "Resultado";
            // 
            // tbControlPassoFinal
            // 
            this.tbControlPassoFinal.Controls.Add(this.pnDestino);
            this.tbControlPassoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPassoFinal.Location = new System.Drawing.Point(0, 26);
            this.tbControlPassoFinal.Name = "tbControlPassoFinal";
            this.tbControlPassoFinal.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPassoFinal.Size = new System.Drawing.Size(478, 361);
            this.tbControlPassoFinal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlPassoFinal.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlPassoFinal.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlPassoFinal.Style.GradientAngle = 90;
            this.tbControlPassoFinal.TabIndex = 13;
            this.tbControlPassoFinal.TabItem = this.tbPassoFinal;
            // 
            // pnDestino
            // 
            this.pnDestino.BackColor = System.Drawing.Color.White;
            this.pnDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.pnDestino.Size = new System.Drawing.Size(476, 359);
            this.pnDestino.TabIndex = 23;
            // 
            // txtPercDeconto
            // 
            this.txtPercDeconto.CasasDecimais = 2;
            this.txtPercDeconto.Location = new System.Drawing.Point(79, 113);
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
            this.label13.Location = new System.Drawing.Point(0, 117);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 416;
            this.label13.Text = "% Desc. Única";
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpResumo.Controls.Add(this.btnRemoverProprietario);
            this.gpResumo.Controls.Add(this.btnAdicionarProprietario);
            this.gpResumo.Controls.Add(this.gridViewParcelamento);
            this.gpResumo.Controls.Add(this.cbbRegraParcela);
            this.gpResumo.Controls.Add(this.txtRegraValor);
            this.gpResumo.Controls.Add(this.label40);
            this.gpResumo.Controls.Add(this.label28);
            this.gpResumo.Location = new System.Drawing.Point(195, 9);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(274, 130);
            // 
            // 
            // 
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
            this.btnRemoverProprietario.Location = new System.Drawing.Point(230, 1);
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
            this.btnAdicionarProprietario.Location = new System.Drawing.Point(197, 1);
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.gridViewParcelamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewParcelamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewParcelamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewParcelamento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewParcelamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewParcelamento.ColumnHeadersVisible = false;
            this.gridViewParcelamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkItem,
            this.vl_ate,
            this.qt_parcela});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewParcelamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridViewParcelamento.Location = new System.Drawing.Point(-2, 30);
            this.gridViewParcelamento.Name = "gridViewParcelamento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewParcelamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridViewParcelamento.RowHeadersVisible = false;
            this.gridViewParcelamento.ShowCellErrors = false;
            this.gridViewParcelamento.Size = new System.Drawing.Size(274, 83);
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.vl_ate.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_ate.FillWeight = 98.16531F;
            this.vl_ate.HeaderText = "Até";
            this.vl_ate.Name = "vl_ate";
            this.vl_ate.ReadOnly = true;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.qt_parcela.DefaultCellStyle = dataGridViewCellStyle8;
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
            this.cbbRegraParcela.Location = new System.Drawing.Point(150, 3);
            this.cbbRegraParcela.Name = "cbbRegraParcela";
            this.cbbRegraParcela.Size = new System.Drawing.Size(37, 21);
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
            this.txtRegraValor.Size = new System.Drawing.Size(65, 20);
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
            this.label28.Location = new System.Drawing.Point(120, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Qtd.";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtValorMinimo
            // 
            this.txtValorMinimo.CasasDecimais = 2;
            this.txtValorMinimo.Location = new System.Drawing.Point(79, 81);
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
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.Location = new System.Drawing.Point(79, 146);
            this.txtMensagem.MaxLength = 1000;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(390, 101);
            this.txtMensagem.TabIndex = 4;
            this.txtMensagem.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 117;
            this.label10.Text = "Mensagem";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(176, 52);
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
            this.cbbParcela.Location = new System.Drawing.Point(79, 49);
            this.cbbParcela.Name = "cbbParcela";
            this.cbbParcela.Size = new System.Drawing.Size(94, 21);
            this.cbbParcela.TabIndex = 1;
            this.cbbParcela.Tag = "Parcelas";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Parcelas";
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Location = new System.Drawing.Point(79, 19);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = false;
            this.mskVencimento.ReadOnly = false;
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
            this.label26.Location = new System.Drawing.Point(176, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 112;
            this.label26.Text = "(*)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 111;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(7, 85);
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
            this.pnProgresso.Location = new System.Drawing.Point(0, 285);
            this.pnProgresso.Name = "pnProgresso";
            this.pnProgresso.Size = new System.Drawing.Size(474, 72);
            this.pnProgresso.TabIndex = 22;
            this.pnProgresso.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 22);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(468, 23);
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
            // tbControlEconomico
            // 
            this.tbControlEconomico.Controls.Add(this.chkListBox);
            this.tbControlEconomico.Controls.Add(this.findBox1);
            this.tbControlEconomico.Controls.Add(this.chkTodosBox);
            this.tbControlEconomico.Controls.Add(this.panel14);
            this.tbControlEconomico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlEconomico.Location = new System.Drawing.Point(0, 26);
            this.tbControlEconomico.Name = "tbControlEconomico";
            this.tbControlEconomico.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlEconomico.Size = new System.Drawing.Size(478, 361);
            this.tbControlEconomico.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlEconomico.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlEconomico.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlEconomico.Style.GradientAngle = 90;
            this.tbControlEconomico.TabIndex = 8;
            this.tbControlEconomico.TabItem = this.tbBox;
            // 
            // chkListBox
            // 
            this.chkListBox.AllowUserToAddRows = false;
            this.chkListBox.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.chkListBox.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.chkListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListBox.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.chkListBox.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListBox.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListBox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.chkListBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkImovel,
            this.nu_box,
            this.nm_contribuinte,
            this.nm_via,
            this.nm_mercado1,
            this.sq_box,
            this.sq_mercado1});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chkListBox.DefaultCellStyle = dataGridViewCellStyle11;
            this.chkListBox.Location = new System.Drawing.Point(1, 46);
            this.chkListBox.Name = "chkListBox";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListBox.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.chkListBox.RowHeadersVisible = false;
            this.chkListBox.ShowCellErrors = false;
            this.chkListBox.Size = new System.Drawing.Size(476, 289);
            this.chkListBox.TabIndex = 62;
            // 
            // checkImovel
            // 
            this.checkImovel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.checkImovel.FillWeight = 37.55769F;
            this.checkImovel.HeaderText = " ";
            this.checkImovel.Name = "checkImovel";
            this.checkImovel.Width = 25;
            // 
            // nu_box
            // 
            this.nu_box.DataPropertyName = "nu_box";
            this.nu_box.FillWeight = 16.1277F;
            this.nu_box.HeaderText = "Box";
            this.nu_box.Name = "nu_box";
            this.nu_box.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // nm_via
            // 
            this.nm_via.DataPropertyName = "nm_via";
            dataGridViewCellStyle13.NullValue = null;
            this.nm_via.DefaultCellStyle = dataGridViewCellStyle13;
            this.nm_via.FillWeight = 58.43024F;
            this.nm_via.HeaderText = "Via";
            this.nm_via.Name = "nm_via";
            this.nm_via.ReadOnly = true;
            // 
            // nm_mercado1
            // 
            this.nm_mercado1.DataPropertyName = "nm_mercado";
            this.nm_mercado1.FillWeight = 59.44209F;
            this.nm_mercado1.HeaderText = "Mercado";
            this.nm_mercado1.Name = "nm_mercado1";
            this.nm_mercado1.ReadOnly = true;
            // 
            // sq_box
            // 
            this.sq_box.DataPropertyName = "sq_box";
            this.sq_box.HeaderText = "sq_box";
            this.sq_box.Name = "sq_box";
            this.sq_box.ReadOnly = true;
            this.sq_box.Visible = false;
            // 
            // sq_mercado1
            // 
            this.sq_mercado1.DataPropertyName = "sq_mercado";
            this.sq_mercado1.HeaderText = "sq_mercado";
            this.sq_mercado1.Name = "sq_mercado1";
            this.sq_mercado1.ReadOnly = true;
            this.sq_mercado1.Visible = false;
            // 
            // findBox1
            // 
            this.findBox1.AllowGridViewDoubleClickOnEnter = false;
            this.findBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox1.BackColor = System.Drawing.Color.Transparent;
            this.findBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox1.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.ExceptionColumns")));
            this.findBox1.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox1.GridViewSource = this.chkListBox;
            this.findBox1.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox1.InvisibleColumns")));
            this.findBox1.Location = new System.Drawing.Point(1, 24);
            this.findBox1.Margin = new System.Windows.Forms.Padding(2);
            this.findBox1.Name = "findBox1";
            this.findBox1.Size = new System.Drawing.Size(476, 20);
            this.findBox1.SuperGridViewSource = null;
            this.findBox1.TabIndex = 35;
            this.findBox1.WorkFilterCellsGrid = false;
            // 
            // chkTodosBox
            // 
            this.chkTodosBox.AutoSize = true;
            this.chkTodosBox.BackColor = System.Drawing.Color.White;
            this.chkTodosBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkTodosBox.Location = new System.Drawing.Point(1, 343);
            this.chkTodosBox.Name = "chkTodosBox";
            this.chkTodosBox.Size = new System.Drawing.Size(476, 17);
            this.chkTodosBox.TabIndex = 32;
            this.chkTodosBox.Text = "Selecionar Todos";
            this.chkTodosBox.UseVisualStyleBackColor = false;
            this.chkTodosBox.CheckedChanged += new System.EventHandler(this.chkTodosEconomico_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Controls.Add(this.label7);
            this.panel14.Controls.Add(this.pictureBox8);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(1, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(476, 21);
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
            this.label7.Text = "Selecione os Box.";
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
            // tbBox
            // 
            this.tbBox.AttachedControl = this.tbControlEconomico;
            this.tbBox.Name = "tbBox";
            this.tbBox.Text = "Box";
            // 
            // tbControlRamo
            // 
            this.tbControlRamo.Controls.Add(this.chkListMercado);
            this.tbControlRamo.Controls.Add(this.findBox2);
            this.tbControlRamo.Controls.Add(this.chkTodos);
            this.tbControlRamo.Controls.Add(this.panel6);
            this.tbControlRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlRamo.Location = new System.Drawing.Point(0, 26);
            this.tbControlRamo.Name = "tbControlRamo";
            this.tbControlRamo.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlRamo.Size = new System.Drawing.Size(478, 361);
            this.tbControlRamo.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlRamo.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlRamo.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbControlRamo.Style.GradientAngle = 90;
            this.tbControlRamo.TabIndex = 2;
            this.tbControlRamo.TabItem = this.tbMercado;
            // 
            // chkListMercado
            // 
            this.chkListMercado.AllowUserToAddRows = false;
            this.chkListMercado.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Lavender;
            this.chkListMercado.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.chkListMercado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListMercado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.chkListMercado.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListMercado.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListMercado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.chkListMercado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_mercado,
            this.nm_mercado});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chkListMercado.DefaultCellStyle = dataGridViewCellStyle16;
            this.chkListMercado.Location = new System.Drawing.Point(1, 46);
            this.chkListMercado.Name = "chkListMercado";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chkListMercado.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.chkListMercado.RowHeadersVisible = false;
            this.chkListMercado.ShowCellErrors = false;
            this.chkListMercado.Size = new System.Drawing.Size(476, 289);
            this.chkListMercado.TabIndex = 60;
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // sq_mercado
            // 
            this.sq_mercado.DataPropertyName = "sq_mercado";
            this.sq_mercado.FillWeight = 4.941861F;
            this.sq_mercado.HeaderText = "Código";
            this.sq_mercado.Name = "sq_mercado";
            this.sq_mercado.ReadOnly = true;
            // 
            // nm_mercado
            // 
            this.nm_mercado.DataPropertyName = "nm_mercado";
            dataGridViewCellStyle18.NullValue = null;
            this.nm_mercado.DefaultCellStyle = dataGridViewCellStyle18;
            this.nm_mercado.FillWeight = 29.05814F;
            this.nm_mercado.HeaderText = "Nome";
            this.nm_mercado.Name = "nm_mercado";
            this.nm_mercado.ReadOnly = true;
            // 
            // findBox2
            // 
            this.findBox2.AllowGridViewDoubleClickOnEnter = false;
            this.findBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBox2.BackColor = System.Drawing.Color.Transparent;
            this.findBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBox2.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox2.ExceptionColumns")));
            this.findBox2.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBox2.GridViewSource = this.chkListMercado;
            this.findBox2.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBox2.InvisibleColumns")));
            this.findBox2.Location = new System.Drawing.Point(1, 24);
            this.findBox2.Margin = new System.Windows.Forms.Padding(2);
            this.findBox2.Name = "findBox2";
            this.findBox2.Size = new System.Drawing.Size(476, 20);
            this.findBox2.SuperGridViewSource = null;
            this.findBox2.TabIndex = 34;
            this.findBox2.WorkFilterCellsGrid = false;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.BackColor = System.Drawing.Color.White;
            this.chkTodos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkTodos.Location = new System.Drawing.Point(1, 343);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(476, 17);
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
            this.panel6.Size = new System.Drawing.Size(476, 21);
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
            this.label9.Text = "Selecione os Mercados.";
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
            // tbMercado
            // 
            this.tbMercado.AttachedControl = this.tbControlRamo;
            this.tbMercado.Name = "tbMercado";
            this.tbMercado.Text = "Mercado";
            // 
            // tbControlOperacao
            // 
            this.tbControlOperacao.Controls.Add(this.grbModulo);
            this.tbControlOperacao.Controls.Add(this.panel12);
            this.tbControlOperacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlOperacao.Location = new System.Drawing.Point(0, 26);
            this.tbControlOperacao.Name = "tbControlOperacao";
            this.tbControlOperacao.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlOperacao.Size = new System.Drawing.Size(478, 361);
            this.tbControlOperacao.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbControlOperacao.Style.BorderColor.Color = System.Drawing.Color.White;
            this.tbControlOperacao.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.grbModulo.Size = new System.Drawing.Size(476, 57);
            this.grbModulo.TabIndex = 16;
            this.grbModulo.TabStop = false;
            this.grbModulo.Text = "Operação";
            // 
            // rdbSimulacao
            // 
            this.rdbSimulacao.AutoSize = true;
            this.rdbSimulacao.Checked = true;
            this.rdbSimulacao.Location = new System.Drawing.Point(12, 24);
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
            this.rdbGeracao.Location = new System.Drawing.Point(137, 24);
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
            this.panel12.Size = new System.Drawing.Size(476, 21);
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
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnControles);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(183, 389);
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
            this.pnControles.Size = new System.Drawing.Size(181, 387);
            this.pnControles.TabIndex = 24;
            // 
            // lblTipo
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(3, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(177, 46);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Contribuição";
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
            this.splitContainer.Size = new System.Drawing.Size(667, 389);
            this.splitContainer.SplitterDistance = 183;
            this.splitContainer.TabIndex = 269;
            // 
            // frmGerarContribuicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Contabilis.Properties.Resources.bgOrangeBottom;
            this.ClientSize = new System.Drawing.Size(667, 426);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pnBotes1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmGerarContribuicao";
            this.ShowInTaskbar = false;
            this.Text = "Simulação e Geração de Contribuição";
            this.Load += new System.EventHandler(this.frmGerarContribuicao_Load);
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
            this.tbControlCheckList.ResumeLayout(false);
            this.tbControlCheckList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.toolStripCheklist.ResumeLayout(false);
            this.toolStripCheklist.PerformLayout();
            this.tbControlPassoFinal.ResumeLayout(false);
            this.pnDestino.ResumeLayout(false);
            this.pnDestino.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).EndInit();
            this.pnProgresso.ResumeLayout(false);
            this.pnProgresso.PerformLayout();
            this.tbControlEconomico.ResumeLayout(false);
            this.tbControlEconomico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListBox)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tbControlRamo.ResumeLayout(false);
            this.tbControlRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListMercado)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tbControlOperacao.ResumeLayout(false);
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnControles.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbdDestino;
        private System.Windows.Forms.Panel pnBotes1;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Timer timer;
        private DevComponents.DotNetBar.ButtonX btnVoltar;
        private DevComponents.DotNetBar.ButtonX btnCancelar;
        private DevComponents.DotNetBar.ButtonX btnNext;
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
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.TabItem tbForma;
        private DevComponents.DotNetBar.TabControl tbWizard;
        private DevComponents.DotNetBar.TabControlPanel tbControlEconomico;
        private System.Windows.Forms.CheckBox chkTodosBox;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.TabItem tbBox;
        private DevComponents.DotNetBar.TabControlPanel tbControlRamo;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.TabItem tbMercado;
        private DevComponents.DotNetBar.TabControlPanel tbControlCheckList;
        private System.Windows.Forms.ToolStrip toolStripCheklist;
        private System.Windows.Forms.ToolStripButton btnDetalhar;
        private DevComponents.DotNetBar.TabItem tbCheckList;
        private DevComponents.DotNetBar.TabControlPanel tbControlOperacao;
        private System.Windows.Forms.GroupBox grbModulo;
        private System.Windows.Forms.RadioButton rdbSimulacao;
        private System.Windows.Forms.RadioButton rdbGeracao;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label19;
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
        private _ixvivex.Tauro.Components.FindBox findBox1;
        private _ixvivex.Tauro.Components.FindBox findBox2;
        private System.Windows.Forms.DataGridView chkListMercado;
        private System.Windows.Forms.DataGridView chkListBox;
        private System.Windows.Forms.DataGridView gridConsulta;
        private _ixvivex.Tauro.Components.MaskMoney txtPercDeconto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_mercado;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_mercado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_box;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_via;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_mercado1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_box;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_mercado1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuint;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_mercado2;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_baseCalculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn formula;
        private System.Windows.Forms.DataGridViewTextBoxColumn formula_indice;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Data.DataTable dtCheckList = new System.Data.DataTable();
        private System.Collections.Generic.List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel> reportFilterResult = new System.Collections.Generic.List<_ixvivex.Tauro.Components.ReportFilter.Models.ReportFilterResultModel>();
        // Sequência de passos do assistente
        private System.Collections.ArrayList tbListagemPai = new System.Collections.ArrayList();

        #region métodos
        /// <summary>
        /// CarregarTab(): Método para remover as abas configuradas no designer, deixando apenas a aba de operação.
        /// </summary>
        private void CarregarTab()
        {
            int IndexPassoFinal = tbWizard.Tabs.Count;
            for (int i = (IndexPassoFinal - 1); i >= 0; i--)
            {
                if (!tbWizard.Tabs[i].Name.Equals("tbOperacao"))
                {
                    DevComponents.DotNetBar.TabItem tab = tbWizard.Tabs[i];
                    tbWizard.Tabs.Remove(tab);
                }
            }
            // Limpar Campos
            _ixvivex.Tauro.Funcoes.LimparCampo(this);
        }
        private DevComponents.DotNetBar.TabItem GetTabPage(string tab)
        {
            switch (tab)
            {
                case "tbOperacao": return tbOperacao;
                case "tbMercado": return tbMercado;
                case "tbBox": return tbBox;
                case "tbPassoFinal": return tbPassoFinal;
                case "tbCheckList": return tbCheckList;
                default: return null;
            }
        }
        public static void AdicionarTab(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Add(controles[i]);
            }
        }
        public static void RemoverTab(DevComponents.DotNetBar.TabControl tab, DevComponents.DotNetBar.TabItem[] controles)
        {
            for (int i = 0; i < controles.Length; i++)
            {
                tab.Tabs.Remove(controles[i]);
            }
        }
        private void AdicionarEvento()
        {
        }
        private void RemoverEvento()
        {
        }
        private bool fitrou = false;
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(mskVencimento.Text.Trim().RemoveMask()))
            {
                MessageBox.Show("Selecione a Data de Vencimento!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(mskVencimento.Text.Trim().RemoveMask()) &&
                     DateTime.Parse(mskVencimento.Text.Trim()) <
                     DateTime.Parse(_ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString()))
            {
                MessageBox.Show("A Data de Vencimento Não Pode Ser Menor Que a Data Atual!", "Data de Vencimento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVencimento.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbParcela.Text.Trim()))
            {
                MessageBox.Show("Selecione a Quantidade de Parcelas!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbParcela.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region formulário
        public frmGerarContribuicao()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            chkListMercado.AutoGenerateColumns = false;
            chkListBox.AutoGenerateColumns = false;
        }
        private void frmGerarContribuicao_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarTab();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }
        #endregion

        #region código fora do padrão
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente, string nuSeqFebraban)
        {
            _ixvivex.ContabilisBusinessRules.ContaCorrente objCC = new _ixvivex.ContabilisBusinessRules.ContaCorrente();
            objCC.NuCnpj = frmPrincipal.nu_cnpj;
            objCC.DtAno = frmPrincipal.anoCompetencia;
            objCC.CdBanco = cdBanco;
            objCC.CdAgencia = cdAgencia;
            objCC.NuContacorrente = nuConContaCorrente;
            objCC.NuSeqfebraban = Int32.Parse(nuSeqFebraban);
            objCC.AtualizarNuSeqFebraban();
        }
        #endregion

        #region Grade Fantasma
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = gridConsulta.Rows[e.RowIndex];
            string situacaoAtual = Convert.ToString(row.Cells["situacao"].Value);

            if (situacaoAtual == "Não Gerado")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }

        }
        #endregion

        // Tipo de Operação
        private string tipoAcao;
        private _ixvivex.ContabilisBusinessRules.Exportacao exportacao;

        #region desigins
        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in chkListMercado.Rows)
                row.Cells[0].Value = chkTodos.Checked;
        }
        #endregion

        private void AdicionaTab()
        {
            // Adiciona passos que são comuns a todas as operações
            tbListagemPai.Clear();
            tbListagemPai.Add("tbOperacao");
            tbListagemPai.Add("tbMercado");
            tbListagemPai.Add("tbBox");
            tbListagemPai.Add("tbPassoFinal");
            tbListagemPai.Add("tbCheckList");
        }
        #region Exportar Arquivos
        private void ExportarArquivos()
        {
        }
        #endregion

        #region Navegação entre os passos
        private void btnNext_Click(object sender, EventArgs e)
        {
            string current;
            int pos;
            int posAux;
            // Recupera a TAB cujo foco encontra-se na tela
            int IndexPassoFinal = tbWizard.Tabs.Count;
            for (int i = (IndexPassoFinal - 1); i >= 0; i--)
            {
                current = tbWizard.Tabs[i].Name.ToString();
                // de acordo com a tab recuperada, executa uma validação ou operação
                switch (current)
                {
                    case "tbOperacao":
                        AdicionaTab();

                        if (rdbSimulacao.Checked)
                        {
                            lblTipo.Text = "Simulação";
                        }
                        else
                        {
                            lblTipo.Text = "Geração";
                        }
                        carregaMercado();
                        chkTodos.Checked = false;
                        break;
                    case "tbMercado":
                        selecionado = false;
                        foreach (DataGridViewRow row in chkListMercado.Rows)
                        {
                            if (row.Cells[0].Value != null && Convert.ToBoolean((row.Cells[0].Value.ToString())))
                            {
                                selecionado = true;
                                break;
                            }
                        }

                        if (selecionado)
                        {
                            carregaBox();
                            chkTodosBox.Checked = false;
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Mercado!", "Mercado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;
                    case "tbBox":
                        selecionado = false;
                        foreach (DataGridViewRow row in chkListBox.Rows)
                        {
                            if (row.Cells[0].Value != null && Convert.ToBoolean((row.Cells[0].Value.ToString())))
                            {
                                selecionado = true;
                                break;
                            }
                        }

                        if (selecionado)
                        {
                            DtBoxSelecionado = new System.Data.DataTable();
                            DtBoxSelecionado.Columns.Add("id", typeof(int));
                            DtBoxSelecionado.Columns.Add("valor", typeof(float));
                            DtBoxSelecionado.Columns.Add("dtInicial", typeof(DateTime));
                            DtBoxSelecionado.Columns.Add("dtFinal", typeof(DateTime));

                            foreach (DataGridViewRow row in chkListBox.Rows)
                            {
                                if (row.Cells["checkImovel"].Value != null && Convert.ToBoolean((row.Cells["checkImovel"].Value.ToString())))
                                {
                                    DtBoxSelecionado.Rows.Add(row.Cells["sq_box"].Value, null, null, null);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selecione o Box!", "Box", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (rdbSimulacao.Checked)
                        {
                            btnNext.Text = "Simular";
                        }
                        else
                        {
                            btnNext.Text = "Gerar";
                        }
                        break;
                    case "tbCheckList":
                        if (btnNext.Text == "Confirmar")
                        {
                            if (MessageBox.Show("Deseja realmente realizar a geração com base nos valores da simulação?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                rdbSimulacao.Checked = false;
                                rdbGeracao.Checked = true;
                                ProcessarContribuicao();
                                btnNext.Text = "Imprimir DAM";
                            }
                        }
                        else if (btnNext.Text == "Imprimir DAM")
                        {
                            btnImprimir_Click(sender, e);
                        }
                        break;
                    case "tbPassoFinal":
                        btnNext.Visible = true;
                        if (ValidaCampos())
                        {
                            ProcessarContribuicao();
                            if (rdbSimulacao.Checked)
                            {
                                btnNext.Text = "Confirmar";
                            }
                            else
                            {
                                btnNext.Text = "Imprimir DAM";
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                }

                // Verifica na lista de passos a posição do passo atual
                for (int j = 0; j < tbListagemPai.Count; j++)
                {
                    // procura a tab atual na lista de tabs
                    if (current.Equals(tbListagemPai[j]))
                    {
                        pos = j;
                        posAux = j;
                        //Caso a tab atual for a tbCheckList, não haverá mais operações (apenas a finalização do wizard)
                        if (tbListagemPai[posAux].ToString().Equals("tbCheckList"))
                        {
                            break;
                        }
                        else
                        {
                            posAux = j + 1;
                        }

                        // adiciona a próxima tab da lista na interface
                        AdicionarTab(tbWizard, new[] { GetTabPage(tbListagemPai[posAux].ToString()) });
                        // remove a tab atual da interface
                        RemoverTab(tbWizard, new[] { GetTabPage(tbListagemPai[pos].ToString()) });

                        // exibe o botão voltar, qnd a tab seguinte não for a primeira tab da lista
                        if (posAux < tbListagemPai.Count)
                        {
                            if (!tbListagemPai[posAux].ToString().Equals("tbOperacao"))
                            {
                                btnVoltar.Visible = true;
                            }

                        }
                        break;
                    }

                }
            }
        }
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            string current;
            int pos;
            int posAux;
            // Reexibe o botão de avanço
            btnNext.Visible = true;
            int IndexPassoFinal = tbWizard.Tabs.Count;
            for (int i = (IndexPassoFinal - 1); i >= 0; i--)
            {
                // pega a tab atual
                current = tbWizard.Tabs[i].Name.ToString();
                // procura a tab na lista de tabs
                for (int j = 0; j < tbListagemPai.Count; j++)
                {
                    // encontrando na lista, recupera a posição...
                    if (current.Equals(tbListagemPai[j]))
                    {
                        pos = j;
                        posAux = j;
                        // se a posição atual for 0, ignora o botão
                        if (pos == 0)
                        {
                            break;
                        }
                        else
                        {
                            //efetua a subtração para obter o índice do passo anterior
                            posAux = j - 1;
                        }

                        AdicionarTab(tbWizard, new[] { GetTabPage(tbListagemPai[posAux].ToString()) }); // Tab do passoAtual - 1, ou seja, a tab que voltará a ser exibida
                        RemoverTab(tbWizard, new[] { GetTabPage(tbListagemPai[pos].ToString()) });      // Tab do passoAtual, que será removida

                        //oculta o botão voltar
                        if (tbListagemPai[posAux].ToString().Equals("tbOperacao"))
                        {
                            btnVoltar.Visible = false;
                            lblTipo.Text = "";
                        }

                        if (tbListagemPai[posAux].ToString().Equals("tbBox"))
                            btnNext.Text = "Próximo >";

                        if (tbListagemPai[posAux].ToString().Equals("tbPassoFinal"))
                        {
                            if (rdbSimulacao.Checked)
                            {
                                btnNext.Text = "Simular";
                            }
                            else
                            {
                                btnNext.Text = "Confirmar";
                            }
                        }
                        break;
                    }
                }
            }
        }
        #endregion
        private void ProcessarContribuicao()
        {
            pnProgresso.Visible = true;
            if (!bgw.IsBusy)
                bgw.RunWorkerAsync();

            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 10;
            lblTitulo.Text = "Gerando...";

            // Parcelamento
            System.Data.DataTable DtItens = new System.Data.DataTable();
            DtItens.Columns.Add("id", typeof(int));
            DtItens.Columns.Add("valor", typeof(float));
            DtItens.Columns.Add("dtInicial", typeof(DateTime));
            DtItens.Columns.Add("dtFinal", typeof(DateTime));

            foreach (DataGridViewRow row in gridViewParcelamento.Rows)
            {
                DtItens.Rows.Add(System.Int32.Parse(row.Cells["qt_parcela"].Value.ToString()), System.Double.Parse(row.Cells["vl_ate"].Value.ToString()), null, null);
            }

            // Executa Geração / Simulação
            _ixvivex.ContabilisBusinessRules.Concessao objConcessao = new _ixvivex.ContabilisBusinessRules.Concessao();
            objConcessao.NuCnpj = frmPrincipal.nu_cnpj;
            if (rdbSimulacao.Checked)
            {
                gridConsulta.DataSource = objConcessao.simularContribuicao(DtBoxSelecionado, frmPrincipal.anoCompetencia, (!string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0));
            }
            else
            {
                gridConsulta.DataSource = objConcessao.gerarContribuicao(DtBoxSelecionado, DtItens, frmPrincipal.anoCompetencia, DateTime.Parse(mskVencimento.Text.Trim()), cbbParcela.SelectedIndex + 1, (!string.IsNullOrEmpty(txtValorMinimo.Text.Trim()) ? double.Parse(txtValorMinimo.Text.Trim()) : 0), (!string.IsNullOrEmpty(txtPercDeconto.Text.Trim()) ? double.Parse(txtPercDeconto.Text.Trim()) : 0), txtMensagem.Text.Trim());
            }

            // Finaliza operação
            if (bgw.IsBusy)
                bgw.CancelAsync();

            pnProgresso.Visible = false;
        }

        #region Background
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                lblTitulo.Text = "Finalizado com sucesso!";
                btnNext.Enabled = true;
                btnVoltar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            else
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
                progressBar.Value = progressBar.Maximum;
            }
            progressBar.MarqueeAnimationSpeed = 0;
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 0;
        }
        private void exportacao_AposGerarArquivo(string nmArquivo, _ixvivex.ContabilisBusinessRules.ProgressBarEventArgs e)
        {
            bgw.ReportProgress(e.Registro, nmArquivo);
        }
        private void TarefaLonga(int p)
        {
            for (int i = 0; i <= 10; i++)
                Thread.Sleep(p);
        }
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            TarefaLonga(100);

            if (bgw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            TarefaLonga(500);

            if (bgw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }
        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblTitulo.Text = "Arquivo : " + e.UserState.ToString();
            progressBar.Value = e.ProgressPercentage;
            lblTotal.Text = e.ProgressPercentage.ToString() + " de " + exportacao.TotalSelecionado + " Registro(s)";
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            if (bgw.IsBusy)
                bgw.CancelAsync();

            bgw.RunWorkerAsync();
            timer.Enabled = false;
        }
        #endregion

        // Leitura do Passo 2
        private void carregaMercado()
        {
            #region Método Assincrono
            Task.Factory.StartNew(() =>
            {
                // Cross-Thread pelo Invoke
                this.Invoke(new Action(() =>
                {
                    // Selecionado os mercados
                    System.Collections.Hashtable hParam = new System.Collections.Hashtable();
                    hParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    chkListMercado.DataSource = _ixvivex.ContabilisBusinessRules.Mercado.Consultar(null, hParam);
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null) _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
            });
            #endregion
        }

        // Leitura do Passo 3
        private void carregaBox()
        {
            System.Data.DataTable dtTemp = null;
            // Pesquisando Box pelo mercado.
            foreach (DataGridViewRow row in chkListMercado.Rows)
            {
                if (row.Cells[0].Value != null && Convert.ToBoolean((row.Cells[0].Value.ToString())))
                {
                    System.Collections.Hashtable hParam = new System.Collections.Hashtable();
                    hParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hParam["sq_mercado"] = System.Convert.ToInt32(row.Cells["sq_mercado"].Value);
                    System.Data.DataTable tb = _ixvivex.ContabilisBusinessRules.Box.ConsultarCompletoConcedido(null, hParam);
                    if (tb.Rows.Count > 0)
                    {
                        if (dtTemp == null)
                        {
                            dtTemp = tb;
                        }
                        else
                        {
                            dtTemp.Merge(tb);
                        }
                    }
                }
            }
            chkListBox.DataSource = dtTemp;
        }

        // Passo 5
        //== Geração
        // Addiciona item
        private System.Data.DataTable DtItens = null;
        private System.Data.DataTable DtBoxSelecionado = null;
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new System.Data.DataTable();
                DtItens.Columns.Add(new System.Data.DataColumn("qt_parcela"));
                DtItens.Columns.Add(new System.Data.DataColumn("vl_ate", System.Type.GetType("System.Double")));
            }
            System.Data.DataRow item = DtItens.NewRow();
            item["qt_parcela"] = cbbRegraParcela.Text.Trim();
            item["vl_ate"] = txtRegraValor.Text;
            DtItens.Rows.Add(item);
            // Popular os itens na lista 
            gridViewParcelamento.DataSource = DtItens;
        }
        private bool NaoExisteItemDuplicado()
        {
            if (DtItens != null)
            {
                if (DtItens.Rows.Count != 0 && DtItens.Select("qt_parcela = '" + cbbRegraParcela.Text.Trim() + "'").Length != 0)
                {
                    MessageBox.Show(_ixvivex.Tauro.Constante.MSG_REPETICAO, _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtRegraValor.Text.Trim()) && !string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
            {
                if (NaoExisteItemDuplicado())
                {
                    AdicionarItens();
                    txtRegraValor.Text = "";
                    cbbRegraParcela.Text = "";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtRegraValor.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o campo Até R$.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (string.IsNullOrEmpty(cbbRegraParcela.Text.Trim()))
                {
                    MessageBox.Show("Por favor preencha o Qtd.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DtItens != null)
                {
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        bool remove = gridViewParcelamento.Rows[i].Cells[0].Value != null ? Convert.ToBoolean((gridViewParcelamento.Rows[i].Cells[0].Value.ToString())) : false;
                        if (remove)
                            DtItens.DefaultView[i].Delete();
                    }
                    DtItens.AcceptChanges();
                    gridViewParcelamento.DataSource = DtItens;
                }
            }
        }

        // Passo 4
        private void chkTodosEconomico_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in chkListBox.Rows)
                row.Cells[0].Value = chkTodosBox.Checked;
        }


        // Saída Final - Relatório
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.MostraEspera me = new _ixvivex.Tauro.MostraEspera();
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {
                me.Executar(true);
                System.Collections.Hashtable hParametros = new System.Collections.Hashtable();
                hParametros["@Titulo"] = "";
                hParametros["@Informativo"] = "";
                hParametros["@Federacao"] = frmPrincipal.federacao;
                hParametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                hParametros["@Sistema"] = frmPrincipal.RodapeReport;

                System.Collections.Hashtable hParamParametros = new System.Collections.Hashtable();
                hParamParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                //Consultando Parametros de Tributos.
                System.Data.DataTable dbParam = _ixvivex.ContabilisBusinessRules.ParametrosTributos.ConsultarCompleta("", hParamParametros);
                System.Text.StringBuilder stbContribuinte = new System.Text.StringBuilder();

                stbContribuinte.Append("-1");
                foreach (System.Windows.Forms.DataGridViewRow row in gridConsulta.Rows)
                {
                    if (row.Cells["situacao"].Value != null)
                    {
                        if (row.Cells["situacao"].Value.ToString().ToUpper() == "GERADO")
                        {
                            stbContribuinte.Append("," + row.Cells["sq_contribuinte"].Value);
                        }
                    }
                }

                System.Collections.Hashtable hParamDam;
                hParamDam = new System.Collections.Hashtable();
                hParamDam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hParamDam["dt_ano"] = frmPrincipal.anoCompetencia;
                hParamDam["sq_tributo"] = dbParam.DefaultView[0]["sq_tributoConcessao"].ToString();
                hParamDam["dt_emissao"] = _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();
                hParamDam["listContribuinte"] = stbContribuinte.ToString();

                System.Data.DataSet data = _ixvivex.Report.Relatorio.getSource(hParamDam, new string[] { "DamTaxa.frx", "DamTaxaParcela.frx" });
                _ixvivex.Report.Relatorio rel;
                if (data.Tables[0].Rows.Count == 0)
                {
                    rel = new _ixvivex.Report.Relatorio("relSemMovimento.frx");
                }
                else
                {
                    rel = new _ixvivex.Report.Relatorio("relDamTaxa.frx");
                    if ((int.Parse(_ixvivex.Tauro.Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    frmRelatorioTributos.setImagemBancoRelatorio(rel, ref data);
                }
                rel.RegistrarDados(data, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                rel.AddParametro(hParametros);
                me.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                me.Executar(false);
            }
        }

        bool selecionado = false;

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            if (gridConsulta.Rows.Count > 0)
            {
                _ixvivex.Tauro.MostraEspera me = new _ixvivex.Tauro.MostraEspera();
                _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
                try
                {
                    me.Executar(true);
                    #region Monta o relatório de resumo
                    System.Collections.Hashtable hParamImovelSisTaxa = new System.Collections.Hashtable();
                    hParamImovelSisTaxa["@Informativo"] = "";
                    hParamImovelSisTaxa["@Federacao"] = frmPrincipal.federacao;
                    hParamImovelSisTaxa["@Empresa"] = frmPrincipal.nm_unidGestora;
                    hParamImovelSisTaxa["@Sistema"] = frmPrincipal.RodapeReport;

                    // Determina os nomes de Relatórios
                    _ixvivex.Report.Relatorio rel;
                    System.Data.DataSet db = new System.Data.DataSet();

                    rel = new _ixvivex.Report.Relatorio("relSimulacaoIptu.frx");
                    if (btnNext.Text.Trim().ToUpper() == "CONFIRMAR")
                    {
                        hParamImovelSisTaxa["@Titulo"] = "Simulação do Contribuição";
                    }
                    else
                    {
                        hParamImovelSisTaxa["@Titulo"] = "Resumo da Geração da Taxa de Contribuição";
                    }
                    if ((int.Parse(_ixvivex.Tauro.Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                    {
                        rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                    }
                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    db.Merge((gridConsulta.DataSource as System.Data.DataTable));

                    rel.RegistrarDados(db, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                    rel.AddParametro(hParamImovelSisTaxa);

                    #endregion
                    me.Executar(false);
                    _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                    _ixvivex.Report.Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    me.Executar(false);
                }
            }
        }

    }
}
