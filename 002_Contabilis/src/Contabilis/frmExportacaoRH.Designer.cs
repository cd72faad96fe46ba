using System;

namespace Contabilis
{
    /// <summary>
    /// Exportação do RH: a disposição dos controles que a peça dos campos declara (o assistente com uma página por
    /// tipo de arquivo, o ano e o mês, o check list e o destino) e os eventos que as peças tratam.
    /// </summary>
    public partial class frmExportacaoRH
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fbdDestino = new System.Windows.Forms.FolderBrowserDialog();
            this.pnBotes1 = new System.Windows.Forms.Panel();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.gvArquivos = new System.Windows.Forms.DataGridView();
            this.ds_campo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_campo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbDescricao = new System.Windows.Forms.GroupBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.chkListTC = new System.Windows.Forms.CheckedListBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbbModalidadeSefip = new System.Windows.Forms.ComboBox();
            this.grbModulo = new System.Windows.Forms.GroupBox();
            this.rdbInformeMensal = new System.Windows.Forms.RadioButton();
            this.rdbCompetencia13 = new System.Windows.Forms.RadioButton();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pnRais = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.lbMes = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripCheklist = new System.Windows.Forms.ToolStrip();
            this.btnDetalhar = new System.Windows.Forms.ToolStripButton();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnDataMes = new System.Windows.Forms.Panel();
            this.chkListSIPREV = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkTodosSiprev = new System.Windows.Forms.CheckBox();
            this.grbContaPag = new System.Windows.Forms.GroupBox();
            this.txtDataArquivo = new _ixvivex.Tauro.Components.MaskDate();
            this.lblPagamento = new System.Windows.Forms.Label();
            this.pnPagamento = new System.Windows.Forms.Panel();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.mskSeqArquivo = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAgenciaOrigem = new System.Windows.Forms.Label();
            this.lblBancoOrigem = new System.Windows.Forms.Label();
            this.mskConvenio = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mskContaOrigem = new System.Windows.Forms.MaskedTextBox();
            this.mskAgenciaOrigem = new System.Windows.Forms.MaskedTextBox();
            this.mskBancoOrigem = new System.Windows.Forms.MaskedTextBox();
            this.lblContaOrigem = new System.Windows.Forms.Label();
            this.btnContaOrigem = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.chkListBanco = new System.Windows.Forms.CheckedListBox();
            this.mskNumRamalResp = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNomeResp = new System.Windows.Forms.TextBox();
            this.mskTelefoneResp = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskFaxResp = new System.Windows.Forms.MaskedTextBox();
            this.txtEmailResp = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.mskMunicipio = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblMunicipio = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.gbDeclarante = new System.Windows.Forms.GroupBox();
            this.cbbNatureza = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.mskCnpj = new System.Windows.Forms.MaskedTextBox();
            this.mskCpfDeclarante = new System.Windows.Forms.MaskedTextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.gbDirf = new System.Windows.Forms.GroupBox();
            this.mskNumRamalRespDIRF = new System.Windows.Forms.MaskedTextBox();
            this.mskCpfResp = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mskTelefoneRespDIRF = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.mskFaxRespDRIF = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtEmailRespDIRF = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNomeResponsavelDIRF = new System.Windows.Forms.TextBox();
            this.chkListMargem = new System.Windows.Forms.CheckedListBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.gbTipoDeclaracao = new System.Windows.Forms.GroupBox();
            this.rbPrimeiraDeclaracao = new System.Windows.Forms.RadioButton();
            this.rbOutras = new System.Windows.Forms.RadioButton();
            this.chkListContraCheque = new System.Windows.Forms.CheckedListBox();
            this.chkTodosCc = new System.Windows.Forms.CheckBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnControles = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.pnDestino = new System.Windows.Forms.Panel();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.pnProgresso = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnDestino = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.tbWizard = new DevComponents.DotNetBar.TabControl();
            this.tbControlPasso1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tbPasso1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlTC = new DevComponents.DotNetBar.TabControlPanel();
            this.tbTC = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlBanco = new DevComponents.DotNetBar.TabControlPanel();
            this.tbBanco = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlSefip = new DevComponents.DotNetBar.TabControlPanel();
            this.tbSefip = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlRais = new DevComponents.DotNetBar.TabControlPanel();
            this.tbRais = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlSiprev = new DevComponents.DotNetBar.TabControlPanel();
            this.tbSiprev = new DevComponents.DotNetBar.TabItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbControlDirf = new DevComponents.DotNetBar.TabControlPanel();
            this.tbDirf = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlContracheque = new DevComponents.DotNetBar.TabControlPanel();
            this.tbContracheque = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlMargem = new DevComponents.DotNetBar.TabControlPanel();
            this.tbMargem = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlCaged = new DevComponents.DotNetBar.TabControlPanel();
            this.tbCaged = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlAnoMes = new DevComponents.DotNetBar.TabControlPanel();
            this.tbAnoMes = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlPassoFinal = new DevComponents.DotNetBar.TabControlPanel();
            this.tbPassoFinal = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbControlCheckList = new DevComponents.DotNetBar.TabControlPanel();
            this.tbCheckList = new DevComponents.DotNetBar.TabItem(this.components);
            this.cbbAmbiente = new System.Windows.Forms.ComboBox();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tbESocial = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbAmbienteESocial = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btnFiltroESocial = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.chkListESocialEvIniciais = new System.Windows.Forms.CheckedListBox();
            this.label55 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabEvIniciais = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabEvTabelas = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.cbbMetodoEnvioESocial = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.chkListESocialEvNaoPeriodicos = new System.Windows.Forms.CheckedListBox();
            this.chkListESocialEvPeriodicos = new System.Windows.Forms.CheckedListBox();
            this.chkListESocialEvTabelas = new System.Windows.Forms.CheckedListBox();
            this.tabControlPanelOnyxPrev = new DevComponents.DotNetBar.TabControlPanel();
            this.tbOnyxPrev = new DevComponents.DotNetBar.TabItem(this.components);
            this.chkListOnyxPrev = new System.Windows.Forms.CheckedListBox();
            this.label42 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tbFasitec = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBoxFasitec = new System.Windows.Forms.CheckedListBox();
            this.label43 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel11 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBoxConsigUp = new System.Windows.Forms.CheckedListBox();
            this.label46 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.tbConsigUp = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel12 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel13 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBoxZetra = new System.Windows.Forms.CheckedListBox();
            this.label47 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.tbZetra = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel14 = new DevComponents.DotNetBar.TabControlPanel();
            this.tbSiope = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel15 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel16 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListBoxSiope = new System.Windows.Forms.CheckedListBox();
            this.label48 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.tabControlPanel17 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel18 = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListAlianca = new System.Windows.Forms.CheckedListBox();
            this.label49 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.tbAlianca = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            this.pnBotes1.SuspendLayout();
            this.gbDescricao.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.grbModulo.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pnRais.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnDataMes.SuspendLayout();
            this.grbContaPag.SuspendLayout();
            this.pnPagamento.SuspendLayout();
            this.gbDeclarante.SuspendLayout();
            this.gbDirf.SuspendLayout();
            this.panel15.SuspendLayout();
            this.gbTipoDeclaracao.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnControles.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnDestino.SuspendLayout();
            this.pnProgresso.SuspendLayout();
            this.tbControlPasso1.SuspendLayout();
            this.tbControlTC.SuspendLayout();
            this.tbControlBanco.SuspendLayout();
            this.tbControlSefip.SuspendLayout();
            this.tbControlRais.SuspendLayout();
            this.tbControlSiprev.SuspendLayout();
            this.tbControlDirf.SuspendLayout();
            this.tbControlContracheque.SuspendLayout();
            this.tbControlMargem.SuspendLayout();
            this.tbControlCaged.SuspendLayout();
            this.tbControlAnoMes.SuspendLayout();
            this.tbControlPassoFinal.SuspendLayout();
            this.tbControlCheckList.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabControlPanelOnyxPrev.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.tabControlPanel10.SuspendLayout();
            this.tabControlPanel11.SuspendLayout();
            this.panel19.SuspendLayout();
            this.tabControlPanel12.SuspendLayout();
            this.tabControlPanel13.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tabControlPanel14.SuspendLayout();
            this.tabControlPanel15.SuspendLayout();
            this.tabControlPanel16.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tabControlPanel17.SuspendLayout();
            this.tabControlPanel18.SuspendLayout();
            this.panel22.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBotes1
            // 
            this.pnBotes1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotes1.Location = new System.Drawing.Point(0, 476);
            this.pnBotes1.Name = "pnBotes1";
            this.pnBotes1.Size = new System.Drawing.Size(780, 44);
            this.pnBotes1.TabIndex = 1;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Text = "< Voltar";
            this.btnVoltar.Visible = false;
            this.btnVoltar.Location = new System.Drawing.Point(450, 10);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 24);
            this.btnVoltar.TabIndex = 2;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnNext
            // 
            this.btnNext.Text = "Próximo >";
            this.btnNext.Location = new System.Drawing.Point(560, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 24);
            this.btnNext.TabIndex = 3;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Location = new System.Drawing.Point(670, 10);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 24);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pnControles
            // 
            this.pnControles.BackColor = System.Drawing.Color.White;
            this.pnControles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnControles.Location = new System.Drawing.Point(0, 0);
            this.pnControles.Name = "pnControles";
            this.pnControles.Size = new System.Drawing.Size(780, 44);
            this.pnControles.TabIndex = 5;
            // 
            // labelX1
            // 
            this.labelX1.Text = "Exportação do RH";
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(10, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(400, 20);
            this.labelX1.TabIndex = 6;
            // 
            // lblTipo
            // 
            this.lblTipo.Text = "";
            this.lblTipo.Location = new System.Drawing.Point(10, 24);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(400, 18);
            this.lblTipo.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnGerar;
            this.pictureBox1.Location = new System.Drawing.Point(730, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 36);
            this.pictureBox1.TabIndex = 8;
            // 
            // tbWizard
            // 
            this.tbWizard.CanReorderTabs = false;
            this.tbWizard.SelectedTabIndex = 0;
            this.tbWizard.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tbWizard.Text = "tbWizard";
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Location = new System.Drawing.Point(0, 44);
            this.tbWizard.Name = "tbWizard";
            this.tbWizard.Size = new System.Drawing.Size(780, 432);
            this.tbWizard.TabIndex = 9;
            this.tbWizard.Click += new System.EventHandler(this.tbWizard_Click);
            // 
            // tbControlPasso1
            // 
            this.tbControlPasso1.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPasso1.TabItem = this.tbPasso1;
            this.tbControlPasso1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPasso1.Location = new System.Drawing.Point(0, 22);
            this.tbControlPasso1.Name = "tbControlPasso1";
            this.tbControlPasso1.Size = new System.Drawing.Size(780, 410);
            this.tbControlPasso1.TabIndex = 10;
            // 
            // tbPasso1
            // 
            this.tbPasso1.AttachedControl = this.tbControlPasso1;
            this.tbPasso1.Name = "tbPasso1";
            this.tbPasso1.Text = "Tipo de Arquivo";
            // 
            // tbControlTC
            // 
            this.tbControlTC.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlTC.TabItem = this.tbTC;
            this.tbControlTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlTC.Location = new System.Drawing.Point(0, 22);
            this.tbControlTC.Name = "tbControlTC";
            this.tbControlTC.Size = new System.Drawing.Size(780, 410);
            this.tbControlTC.TabIndex = 11;
            // 
            // tbTC
            // 
            this.tbTC.AttachedControl = this.tbControlTC;
            this.tbTC.Name = "tbTC";
            this.tbTC.Text = "Tribunal de Contas";
            // 
            // tbControlSefip
            // 
            this.tbControlSefip.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlSefip.TabItem = this.tbSefip;
            this.tbControlSefip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlSefip.Location = new System.Drawing.Point(0, 22);
            this.tbControlSefip.Name = "tbControlSefip";
            this.tbControlSefip.Size = new System.Drawing.Size(780, 410);
            this.tbControlSefip.TabIndex = 12;
            // 
            // tbSefip
            // 
            this.tbSefip.AttachedControl = this.tbControlSefip;
            this.tbSefip.Name = "tbSefip";
            this.tbSefip.Text = "SEFIP";
            // 
            // tbControlRais
            // 
            this.tbControlRais.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlRais.TabItem = this.tbRais;
            this.tbControlRais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlRais.Location = new System.Drawing.Point(0, 22);
            this.tbControlRais.Name = "tbControlRais";
            this.tbControlRais.Size = new System.Drawing.Size(780, 410);
            this.tbControlRais.TabIndex = 13;
            // 
            // tbRais
            // 
            this.tbRais.AttachedControl = this.tbControlRais;
            this.tbRais.Name = "tbRais";
            this.tbRais.Text = "RAIS";
            // 
            // tbControlSiprev
            // 
            this.tbControlSiprev.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlSiprev.TabItem = this.tbSiprev;
            this.tbControlSiprev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlSiprev.Location = new System.Drawing.Point(0, 22);
            this.tbControlSiprev.Name = "tbControlSiprev";
            this.tbControlSiprev.Size = new System.Drawing.Size(780, 410);
            this.tbControlSiprev.TabIndex = 14;
            // 
            // tbSiprev
            // 
            this.tbSiprev.AttachedControl = this.tbControlSiprev;
            this.tbSiprev.Name = "tbSiprev";
            this.tbSiprev.Text = "SIPREV";
            // 
            // tbControlBanco
            // 
            this.tbControlBanco.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlBanco.TabItem = this.tbBanco;
            this.tbControlBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlBanco.Location = new System.Drawing.Point(0, 22);
            this.tbControlBanco.Name = "tbControlBanco";
            this.tbControlBanco.Size = new System.Drawing.Size(780, 410);
            this.tbControlBanco.TabIndex = 15;
            // 
            // tbBanco
            // 
            this.tbBanco.AttachedControl = this.tbControlBanco;
            this.tbBanco.Name = "tbBanco";
            this.tbBanco.Text = "Bancos";
            // 
            // tbControlDirf
            // 
            this.tbControlDirf.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlDirf.TabItem = this.tbDirf;
            this.tbControlDirf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlDirf.Location = new System.Drawing.Point(0, 22);
            this.tbControlDirf.Name = "tbControlDirf";
            this.tbControlDirf.Size = new System.Drawing.Size(780, 410);
            this.tbControlDirf.TabIndex = 16;
            // 
            // tbDirf
            // 
            this.tbDirf.AttachedControl = this.tbControlDirf;
            this.tbDirf.Name = "tbDirf";
            this.tbDirf.Text = "DIRF";
            // 
            // tbControlContracheque
            // 
            this.tbControlContracheque.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlContracheque.TabItem = this.tbContracheque;
            this.tbControlContracheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlContracheque.Location = new System.Drawing.Point(0, 22);
            this.tbControlContracheque.Name = "tbControlContracheque";
            this.tbControlContracheque.Size = new System.Drawing.Size(780, 410);
            this.tbControlContracheque.TabIndex = 17;
            // 
            // tbContracheque
            // 
            this.tbContracheque.AttachedControl = this.tbControlContracheque;
            this.tbContracheque.Name = "tbContracheque";
            this.tbContracheque.Text = "Contracheque";
            // 
            // tbControlMargem
            // 
            this.tbControlMargem.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlMargem.TabItem = this.tbMargem;
            this.tbControlMargem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlMargem.Location = new System.Drawing.Point(0, 22);
            this.tbControlMargem.Name = "tbControlMargem";
            this.tbControlMargem.Size = new System.Drawing.Size(780, 410);
            this.tbControlMargem.TabIndex = 18;
            // 
            // tbMargem
            // 
            this.tbMargem.AttachedControl = this.tbControlMargem;
            this.tbMargem.Name = "tbMargem";
            this.tbMargem.Text = "Margem Consignável";
            // 
            // tbControlCaged
            // 
            this.tbControlCaged.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlCaged.TabItem = this.tbCaged;
            this.tbControlCaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlCaged.Location = new System.Drawing.Point(0, 22);
            this.tbControlCaged.Name = "tbControlCaged";
            this.tbControlCaged.Size = new System.Drawing.Size(780, 410);
            this.tbControlCaged.TabIndex = 19;
            // 
            // tbCaged
            // 
            this.tbCaged.AttachedControl = this.tbControlCaged;
            this.tbCaged.Name = "tbCaged";
            this.tbCaged.Text = "CAGED";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.TabItem = this.tbESocial;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel1.TabIndex = 20;
            // 
            // tbESocial
            // 
            this.tbESocial.AttachedControl = this.tabControlPanel1;
            this.tbESocial.Name = "tbESocial";
            this.tbESocial.Text = "E-Social";
            // 
            // tbControlAnoMes
            // 
            this.tbControlAnoMes.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlAnoMes.TabItem = this.tbAnoMes;
            this.tbControlAnoMes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlAnoMes.Location = new System.Drawing.Point(0, 22);
            this.tbControlAnoMes.Name = "tbControlAnoMes";
            this.tbControlAnoMes.Size = new System.Drawing.Size(780, 410);
            this.tbControlAnoMes.TabIndex = 21;
            // 
            // tbAnoMes
            // 
            this.tbAnoMes.AttachedControl = this.tbControlAnoMes;
            this.tbAnoMes.Name = "tbAnoMes";
            this.tbAnoMes.Text = "Ano e Mês";
            // 
            // tbControlCheckList
            // 
            this.tbControlCheckList.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlCheckList.TabItem = this.tbCheckList;
            this.tbControlCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlCheckList.Location = new System.Drawing.Point(0, 22);
            this.tbControlCheckList.Name = "tbControlCheckList";
            this.tbControlCheckList.Size = new System.Drawing.Size(780, 410);
            this.tbControlCheckList.TabIndex = 22;
            // 
            // tbCheckList
            // 
            this.tbCheckList.AttachedControl = this.tbControlCheckList;
            this.tbCheckList.Name = "tbCheckList";
            this.tbCheckList.Text = "Check List";
            // 
            // tbControlPassoFinal
            // 
            this.tbControlPassoFinal.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPassoFinal.TabItem = this.tbPassoFinal;
            this.tbControlPassoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPassoFinal.Location = new System.Drawing.Point(0, 22);
            this.tbControlPassoFinal.Name = "tbControlPassoFinal";
            this.tbControlPassoFinal.Size = new System.Drawing.Size(780, 410);
            this.tbControlPassoFinal.TabIndex = 23;
            // 
            // tbPassoFinal
            // 
            this.tbPassoFinal.AttachedControl = this.tbControlPassoFinal;
            this.tbPassoFinal.Name = "tbPassoFinal";
            this.tbPassoFinal.Text = "Destino";
            // 
            // tabControlPanelOnyxPrev
            // 
            this.tabControlPanelOnyxPrev.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelOnyxPrev.TabItem = this.tbOnyxPrev;
            this.tabControlPanelOnyxPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelOnyxPrev.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanelOnyxPrev.Name = "tabControlPanelOnyxPrev";
            this.tabControlPanelOnyxPrev.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanelOnyxPrev.TabIndex = 24;
            // 
            // tbOnyxPrev
            // 
            this.tbOnyxPrev.AttachedControl = this.tabControlPanelOnyxPrev;
            this.tbOnyxPrev.Name = "tbOnyxPrev";
            this.tbOnyxPrev.Text = "OnyxPrev";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.TabItem = this.tbFasitec;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel8.TabIndex = 25;
            // 
            // tbFasitec
            // 
            this.tbFasitec.AttachedControl = this.tabControlPanel8;
            this.tbFasitec.Name = "tbFasitec";
            this.tbFasitec.Text = "Fasitec";
            // 
            // tabControlPanel11
            // 
            this.tabControlPanel11.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel11.TabItem = this.tbConsigUp;
            this.tabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel11.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel11.Name = "tabControlPanel11";
            this.tabControlPanel11.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel11.TabIndex = 26;
            // 
            // tbConsigUp
            // 
            this.tbConsigUp.AttachedControl = this.tabControlPanel11;
            this.tbConsigUp.Name = "tbConsigUp";
            this.tbConsigUp.Text = "ConsigUp";
            // 
            // tabControlPanel13
            // 
            this.tabControlPanel13.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel13.TabItem = this.tbZetra;
            this.tabControlPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel13.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel13.Name = "tabControlPanel13";
            this.tabControlPanel13.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel13.TabIndex = 27;
            // 
            // tbZetra
            // 
            this.tbZetra.AttachedControl = this.tabControlPanel13;
            this.tbZetra.Name = "tbZetra";
            this.tbZetra.Text = "Zetra";
            // 
            // tabControlPanel16
            // 
            this.tabControlPanel16.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel16.TabItem = this.tbSiope;
            this.tabControlPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel16.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel16.Name = "tabControlPanel16";
            this.tabControlPanel16.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel16.TabIndex = 28;
            // 
            // tbSiope
            // 
            this.tbSiope.AttachedControl = this.tabControlPanel16;
            this.tbSiope.Name = "tbSiope";
            this.tbSiope.Text = "SIOPE";
            // 
            // tabControlPanel18
            // 
            this.tabControlPanel18.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel18.TabItem = this.tbAlianca;
            this.tabControlPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel18.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel18.Name = "tabControlPanel18";
            this.tabControlPanel18.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel18.TabIndex = 29;
            // 
            // tbAlianca
            // 
            this.tbAlianca.AttachedControl = this.tabControlPanel18;
            this.tbAlianca.Name = "tbAlianca";
            this.tbAlianca.Text = "Aliança";
            this.tbWizard.Tabs.Add(this.tbPasso1);
            this.tbWizard.Tabs.Add(this.tbTC);
            this.tbWizard.Tabs.Add(this.tbSefip);
            this.tbWizard.Tabs.Add(this.tbRais);
            this.tbWizard.Tabs.Add(this.tbSiprev);
            this.tbWizard.Tabs.Add(this.tbBanco);
            this.tbWizard.Tabs.Add(this.tbDirf);
            this.tbWizard.Tabs.Add(this.tbContracheque);
            this.tbWizard.Tabs.Add(this.tbMargem);
            this.tbWizard.Tabs.Add(this.tbCaged);
            this.tbWizard.Tabs.Add(this.tbESocial);
            this.tbWizard.Tabs.Add(this.tbAnoMes);
            this.tbWizard.Tabs.Add(this.tbCheckList);
            this.tbWizard.Tabs.Add(this.tbPassoFinal);
            this.tbWizard.Tabs.Add(this.tbOnyxPrev);
            this.tbWizard.Tabs.Add(this.tbFasitec);
            this.tbWizard.Tabs.Add(this.tbConsigUp);
            this.tbWizard.Tabs.Add(this.tbZetra);
            this.tbWizard.Tabs.Add(this.tbSiope);
            this.tbWizard.Tabs.Add(this.tbAlianca);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(780, 34);
            this.panel2.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.Text = "Escolha o tipo de arquivo a gerar e clique em Próximo.";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(600, 13);
            this.label2.TabIndex = 31;
            // 
            // pictureBox2
            // 
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Location = new System.Drawing.Point(6, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 32;
            // 
            // gvArquivos
            // 
            this.gvArquivos.AllowUserToAddRows = false;
            this.gvArquivos.AllowUserToDeleteRows = false;
            this.gvArquivos.ReadOnly = true;
            this.gvArquivos.RowHeadersVisible = false;
            this.gvArquivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvArquivos.MultiSelect = false;
            this.gvArquivos.BackgroundColor = System.Drawing.Color.White;
            this.gvArquivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ds_campo, this.ds_descricao, this.tp_campo });
            this.gvArquivos.Location = new System.Drawing.Point(10, 44);
            this.gvArquivos.Name = "gvArquivos";
            this.gvArquivos.Size = new System.Drawing.Size(500, 300);
            this.gvArquivos.TabIndex = 33;
            this.gvArquivos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvArquivos_RowEnter);
            // 
            // ds_campo
            // 
            this.ds_campo.DataPropertyName = "ds_campo";
            this.ds_campo.HeaderText = "Arquivo";
            this.ds_campo.Name = "ds_campo";
            this.ds_campo.ReadOnly = true;
            this.ds_campo.Width = 180;
            // 
            // ds_descricao
            // 
            this.ds_descricao.DataPropertyName = "ds_descricao";
            this.ds_descricao.HeaderText = "Descrição";
            this.ds_descricao.Name = "ds_descricao";
            this.ds_descricao.ReadOnly = true;
            this.ds_descricao.Width = 300;
            // 
            // tp_campo
            // 
            this.tp_campo.DataPropertyName = "tp_campo";
            this.tp_campo.HeaderText = "tp_campo";
            this.tp_campo.Name = "tp_campo";
            this.tp_campo.ReadOnly = true;
            this.tp_campo.Width = 10;
            this.tp_campo.Visible = false;
            // 
            // gbDescricao
            // 
            this.gbDescricao.Text = "Descrição";
            this.gbDescricao.Location = new System.Drawing.Point(520, 44);
            this.gbDescricao.Name = "gbDescricao";
            this.gbDescricao.Size = new System.Drawing.Size(240, 300);
            this.gbDescricao.TabIndex = 34;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Text = "";
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.AutoSize = false;
            this.lblDescricao.Location = new System.Drawing.Point(8, 20);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(224, 270);
            this.lblDescricao.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(780, 34);
            this.panel3.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.Text = "Arquivos do Tribunal de Contas";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(600, 13);
            this.label3.TabIndex = 37;
            // 
            // pictureBox3
            // 
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Location = new System.Drawing.Point(6, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 38;
            // 
            // grbModulo
            // 
            this.grbModulo.Text = "Competência";
            this.grbModulo.Location = new System.Drawing.Point(10, 44);
            this.grbModulo.Name = "grbModulo";
            this.grbModulo.Size = new System.Drawing.Size(300, 48);
            this.grbModulo.TabIndex = 39;
            // 
            // rdbInformeMensal
            // 
            this.rdbInformeMensal.Text = "Informe mensal";
            this.rdbInformeMensal.AutoSize = true;
            this.rdbInformeMensal.Checked = true;
            this.rdbInformeMensal.Location = new System.Drawing.Point(10, 20);
            this.rdbInformeMensal.Name = "rdbInformeMensal";
            this.rdbInformeMensal.Size = new System.Drawing.Size(120, 17);
            this.rdbInformeMensal.TabIndex = 40;
            this.rdbInformeMensal.CheckedChanged += new System.EventHandler(this.rdbInformeMensal_CheckedChanged);
            // 
            // rdbCompetencia13
            // 
            this.rdbCompetencia13.Text = "Competência 13";
            this.rdbCompetencia13.AutoSize = true;
            this.rdbCompetencia13.Location = new System.Drawing.Point(150, 20);
            this.rdbCompetencia13.Name = "rdbCompetencia13";
            this.rdbCompetencia13.Size = new System.Drawing.Size(120, 17);
            this.rdbCompetencia13.TabIndex = 41;
            this.rdbCompetencia13.CheckedChanged += new System.EventHandler(this.rdbCompetencia13_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(10, 98);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(500, 26);
            this.panel7.TabIndex = 42;
            // 
            // chkTodos
            // 
            this.chkTodos.Text = "Marcar todos";
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(4, 4);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(120, 17);
            this.chkTodos.TabIndex = 43;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // chkListTC
            // 
            this.chkListTC.CheckOnClick = true;
            this.chkListTC.FormattingEnabled = true;
            this.chkListTC.Location = new System.Drawing.Point(10, 126);
            this.chkListTC.Name = "chkListTC";
            this.chkListTC.Size = new System.Drawing.Size(500, 240);
            this.chkListTC.TabIndex = 44;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(780, 34);
            this.panel4.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.Text = "SEFIP: arquivo SEFIP.RE da competência";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(600, 13);
            this.label4.TabIndex = 46;
            // 
            // pictureBox4
            // 
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Location = new System.Drawing.Point(6, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.TabIndex = 47;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(10, 44);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(700, 60);
            this.panel6.TabIndex = 48;
            // 
            // lblModalidade
            // 
            this.lblModalidade.Text = "Modalidade";
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(4, 8);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Size = new System.Drawing.Size(100, 13);
            this.lblModalidade.TabIndex = 49;
            // 
            // cbbModalidadeSefip
            // 
            this.cbbModalidadeSefip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbModalidadeSefip.FormattingEnabled = true;
            this.cbbModalidadeSefip.Location = new System.Drawing.Point(110, 4);
            this.cbbModalidadeSefip.Name = "cbbModalidadeSefip";
            this.cbbModalidadeSefip.Size = new System.Drawing.Size(560, 21);
            this.cbbModalidadeSefip.TabIndex = 50;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(780, 34);
            this.panel8.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.Text = "RAIS: responsável pela declaração";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(600, 13);
            this.label5.TabIndex = 52;
            // 
            // pictureBox5
            // 
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Location = new System.Drawing.Point(6, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            this.pictureBox5.TabIndex = 53;
            // 
            // pnRais
            // 
            this.pnRais.Location = new System.Drawing.Point(10, 40);
            this.pnRais.Name = "pnRais";
            this.pnRais.Size = new System.Drawing.Size(740, 300);
            this.pnRais.TabIndex = 54;
            // 
            // label14
            // 
            this.label14.Text = "Responsável";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 13);
            this.label14.TabIndex = 55;
            // 
            // txtNomeResp
            // 
            this.txtNomeResp.Location = new System.Drawing.Point(110, 6);
            this.txtNomeResp.Name = "txtNomeResp";
            this.txtNomeResp.Size = new System.Drawing.Size(400, 20);
            this.txtNomeResp.TabIndex = 56;
            // 
            // label13
            // 
            this.label13.Text = "Endereço";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 57;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(110, 32);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(400, 20);
            this.txtEndereco.TabIndex = 58;
            // 
            // label15
            // 
            this.label15.Text = "Número";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 59;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(110, 58);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 60;
            // 
            // label21
            // 
            this.label21.Text = "Complemento";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 87);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 13);
            this.label21.TabIndex = 61;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(110, 84);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(200, 20);
            this.txtComplemento.TabIndex = 62;
            // 
            // label24
            // 
            this.label24.Text = "Bairro";
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 113);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 13);
            this.label24.TabIndex = 63;
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(110, 110);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.TabIndex = 64;
            // 
            // label25
            // 
            this.label25.Text = "CEP";
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 139);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 13);
            this.label25.TabIndex = 65;
            // 
            // mskCep
            // 
            this.mskCep.PromptChar = ' ';
            this.mskCep.Location = new System.Drawing.Point(110, 136);
            this.mskCep.Name = "mskCep";
            this.mskCep.Size = new System.Drawing.Size(90, 20);
            this.mskCep.TabIndex = 66;
            // 
            // label28
            // 
            this.label28.Text = "Município";
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 13);
            this.label28.TabIndex = 67;
            // 
            // mskMunicipio
            // 
            this.mskMunicipio.PromptChar = ' ';
            this.mskMunicipio.Location = new System.Drawing.Point(110, 162);
            this.mskMunicipio.Name = "mskMunicipio";
            this.mskMunicipio.Size = new System.Drawing.Size(80, 20);
            this.mskMunicipio.TabIndex = 68;
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.Text = "";
            this.lblMunicipio.AutoSize = true;
            this.lblMunicipio.Location = new System.Drawing.Point(200, 165);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.Size = new System.Drawing.Size(300, 13);
            this.lblMunicipio.TabIndex = 69;
            // 
            // label30
            // 
            this.label30.Text = "Telefone";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 191);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 13);
            this.label30.TabIndex = 70;
            // 
            // mskTelefoneResp
            // 
            this.mskTelefoneResp.PromptChar = ' ';
            this.mskTelefoneResp.Location = new System.Drawing.Point(110, 188);
            this.mskTelefoneResp.Name = "mskTelefoneResp";
            this.mskTelefoneResp.Size = new System.Drawing.Size(120, 20);
            this.mskTelefoneResp.TabIndex = 71;
            // 
            // label31
            // 
            this.label31.Text = "Ramal";
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 217);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 13);
            this.label31.TabIndex = 72;
            // 
            // mskNumRamalResp
            // 
            this.mskNumRamalResp.PromptChar = ' ';
            this.mskNumRamalResp.Location = new System.Drawing.Point(110, 214);
            this.mskNumRamalResp.Name = "mskNumRamalResp";
            this.mskNumRamalResp.Size = new System.Drawing.Size(60, 20);
            this.mskNumRamalResp.TabIndex = 73;
            // 
            // label37
            // 
            this.label37.Text = "Fax";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 243);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 74;
            // 
            // mskFaxResp
            // 
            this.mskFaxResp.PromptChar = ' ';
            this.mskFaxResp.Location = new System.Drawing.Point(110, 240);
            this.mskFaxResp.Name = "mskFaxResp";
            this.mskFaxResp.Size = new System.Drawing.Size(120, 20);
            this.mskFaxResp.TabIndex = 75;
            // 
            // label45
            // 
            this.label45.Text = "E-mail";
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 269);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 76;
            // 
            // txtEmailResp
            // 
            this.txtEmailResp.Location = new System.Drawing.Point(110, 266);
            this.txtEmailResp.Name = "txtEmailResp";
            this.txtEmailResp.Size = new System.Drawing.Size(300, 20);
            this.txtEmailResp.TabIndex = 77;
            // 
            // label51
            // 
            this.label51.Text = "Outro telefone";
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(420, 6);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 13);
            this.label51.TabIndex = 78;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.PromptChar = ' ';
            this.maskedTextBox1.Location = new System.Drawing.Point(520, 3);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox1.TabIndex = 79;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(780, 34);
            this.panel10.TabIndex = 80;
            // 
            // label9
            // 
            this.label9.Text = "SIPREV: arquivos do regime próprio";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(600, 13);
            this.label9.TabIndex = 81;
            // 
            // pictureBox6
            // 
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Location = new System.Drawing.Point(6, 2);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            this.pictureBox6.TabIndex = 82;
            // 
            // chkTodosSiprev
            // 
            this.chkTodosSiprev.Text = "Marcar todos";
            this.chkTodosSiprev.AutoSize = true;
            this.chkTodosSiprev.Location = new System.Drawing.Point(10, 42);
            this.chkTodosSiprev.Name = "chkTodosSiprev";
            this.chkTodosSiprev.Size = new System.Drawing.Size(120, 17);
            this.chkTodosSiprev.TabIndex = 83;
            this.chkTodosSiprev.CheckedChanged += new System.EventHandler(this.chkTodosSiprev_CheckedChanged);
            // 
            // chkListSIPREV
            // 
            this.chkListSIPREV.CheckOnClick = true;
            this.chkListSIPREV.FormattingEnabled = true;
            this.chkListSIPREV.Location = new System.Drawing.Point(10, 64);
            this.chkListSIPREV.Name = "chkListSIPREV";
            this.chkListSIPREV.Size = new System.Drawing.Size(500, 240);
            this.chkListSIPREV.TabIndex = 84;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(780, 34);
            this.panel9.TabIndex = 85;
            // 
            // label7
            // 
            this.label7.Text = "Bancos: arquivo de crédito da folha";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(600, 13);
            this.label7.TabIndex = 86;
            // 
            // pictureBox7
            // 
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Location = new System.Drawing.Point(6, 2);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 30);
            this.pictureBox7.TabIndex = 87;
            // 
            // chkListBanco
            // 
            this.chkListBanco.CheckOnClick = true;
            this.chkListBanco.FormattingEnabled = true;
            this.chkListBanco.Location = new System.Drawing.Point(10, 42);
            this.chkListBanco.Name = "chkListBanco";
            this.chkListBanco.Size = new System.Drawing.Size(240, 300);
            this.chkListBanco.TabIndex = 88;
            this.chkListBanco.SelectedIndexChanged += new System.EventHandler(this.chkListBanco_SelectedIndexChanged);
            // 
            // grbContaPag
            // 
            this.grbContaPag.Text = "Conta pagadora";
            this.grbContaPag.Location = new System.Drawing.Point(260, 40);
            this.grbContaPag.Name = "grbContaPag";
            this.grbContaPag.Size = new System.Drawing.Size(500, 200);
            this.grbContaPag.TabIndex = 89;
            // 
            // label10
            // 
            this.label10.Text = "Conta";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 90;
            // 
            // mskContaOrigem
            // 
            this.mskContaOrigem.PromptChar = ' ';
            this.mskContaOrigem.Location = new System.Drawing.Point(96, 20);
            this.mskContaOrigem.Name = "mskContaOrigem";
            this.mskContaOrigem.Size = new System.Drawing.Size(100, 20);
            this.mskContaOrigem.TabIndex = 91;
            this.mskContaOrigem.TextChanged += new System.EventHandler(this.mskContaOrigem_TextChanged);
            // 
            // label11
            // 
            this.label11.Text = "Banco";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 92;
            // 
            // mskBancoOrigem
            // 
            this.mskBancoOrigem.PromptChar = ' ';
            this.mskBancoOrigem.Location = new System.Drawing.Point(96, 46);
            this.mskBancoOrigem.Name = "mskBancoOrigem";
            this.mskBancoOrigem.Size = new System.Drawing.Size(60, 20);
            this.mskBancoOrigem.TabIndex = 93;
            // 
            // label12
            // 
            this.label12.Text = "Agência";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 94;
            // 
            // mskAgenciaOrigem
            // 
            this.mskAgenciaOrigem.PromptChar = ' ';
            this.mskAgenciaOrigem.Location = new System.Drawing.Point(96, 72);
            this.mskAgenciaOrigem.Name = "mskAgenciaOrigem";
            this.mskAgenciaOrigem.Size = new System.Drawing.Size(60, 20);
            this.mskAgenciaOrigem.TabIndex = 95;
            // 
            // label16
            // 
            this.label16.Text = "Convênio";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 96;
            // 
            // mskConvenio
            // 
            this.mskConvenio.PromptChar = ' ';
            this.mskConvenio.Location = new System.Drawing.Point(96, 98);
            this.mskConvenio.Name = "mskConvenio";
            this.mskConvenio.Size = new System.Drawing.Size(120, 20);
            this.mskConvenio.TabIndex = 97;
            // 
            // label23
            // 
            this.label23.Text = "Seq. arquivo";
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 127);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 98;
            // 
            // mskSeqArquivo
            // 
            this.mskSeqArquivo.PromptChar = ' ';
            this.mskSeqArquivo.Location = new System.Drawing.Point(96, 124);
            this.mskSeqArquivo.Name = "mskSeqArquivo";
            this.mskSeqArquivo.Size = new System.Drawing.Size(60, 20);
            this.mskSeqArquivo.TabIndex = 99;
            // 
            // btnContaOrigem
            // 
            this.btnContaOrigem.Text = "...";
            this.btnContaOrigem.Location = new System.Drawing.Point(200, 19);
            this.btnContaOrigem.Name = "btnContaOrigem";
            this.btnContaOrigem.Size = new System.Drawing.Size(26, 22);
            this.btnContaOrigem.TabIndex = 100;
            this.btnContaOrigem.Click += new System.EventHandler(this.btnContaOrigem_Click);
            // 
            // lblContaOrigem
            // 
            this.lblContaOrigem.Text = "";
            this.lblContaOrigem.AutoSize = true;
            this.lblContaOrigem.Location = new System.Drawing.Point(232, 23);
            this.lblContaOrigem.Name = "lblContaOrigem";
            this.lblContaOrigem.Size = new System.Drawing.Size(250, 13);
            this.lblContaOrigem.TabIndex = 101;
            // 
            // lblBancoOrigem
            // 
            this.lblBancoOrigem.Text = "";
            this.lblBancoOrigem.AutoSize = true;
            this.lblBancoOrigem.Location = new System.Drawing.Point(160, 49);
            this.lblBancoOrigem.Name = "lblBancoOrigem";
            this.lblBancoOrigem.Size = new System.Drawing.Size(300, 13);
            this.lblBancoOrigem.TabIndex = 102;
            // 
            // lblAgenciaOrigem
            // 
            this.lblAgenciaOrigem.Text = "";
            this.lblAgenciaOrigem.AutoSize = true;
            this.lblAgenciaOrigem.Location = new System.Drawing.Point(160, 75);
            this.lblAgenciaOrigem.Name = "lblAgenciaOrigem";
            this.lblAgenciaOrigem.Size = new System.Drawing.Size(300, 13);
            this.lblAgenciaOrigem.TabIndex = 103;
            // 
            // label6
            // 
            this.label6.Text = "Ambiente";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 104;
            // 
            // cbbAmbiente
            // 
            this.cbbAmbiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAmbiente.FormattingEnabled = true;
            this.cbbAmbiente.Items.AddRange(new object[] { "Produção", "Teste" });
            this.cbbAmbiente.Location = new System.Drawing.Point(96, 152);
            this.cbbAmbiente.Name = "cbbAmbiente";
            this.cbbAmbiente.Size = new System.Drawing.Size(160, 21);
            this.cbbAmbiente.TabIndex = 105;
            // 
            // pnDataMes
            // 
            this.pnDataMes.Location = new System.Drawing.Point(260, 246);
            this.pnDataMes.Name = "pnDataMes";
            this.pnDataMes.Size = new System.Drawing.Size(240, 30);
            this.pnDataMes.TabIndex = 106;
            // 
            // lblArquivo
            // 
            this.lblArquivo.Text = "Data do arquivo";
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(4, 8);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(90, 13);
            this.lblArquivo.TabIndex = 107;
            // 
            // txtDataArquivo
            // 
            this.txtDataArquivo.Location = new System.Drawing.Point(110, 4);
            this.txtDataArquivo.Name = "txtDataArquivo";
            this.txtDataArquivo.Size = new System.Drawing.Size(90, 20);
            this.txtDataArquivo.TabIndex = 108;
            // 
            // pnPagamento
            // 
            this.pnPagamento.Location = new System.Drawing.Point(510, 246);
            this.pnPagamento.Name = "pnPagamento";
            this.pnPagamento.Size = new System.Drawing.Size(240, 30);
            this.pnPagamento.TabIndex = 109;
            // 
            // lblPagamento
            // 
            this.lblPagamento.Text = "Data do pagamento";
            this.lblPagamento.AutoSize = true;
            this.lblPagamento.Location = new System.Drawing.Point(4, 8);
            this.lblPagamento.Name = "lblPagamento";
            this.lblPagamento.Size = new System.Drawing.Size(100, 13);
            this.lblPagamento.TabIndex = 110;
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Location = new System.Drawing.Point(120, 4);
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(90, 20);
            this.txtDataPagamento.TabIndex = 111;
            // 
            // label8
            // 
            this.label8.Text = "Filtre os funcionários a pagar:";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 290);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(300, 13);
            this.label8.TabIndex = 112;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Location = new System.Drawing.Point(560, 284);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(90, 24);
            this.btnFiltrar.TabIndex = 113;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(780, 34);
            this.panel12.TabIndex = 114;
            // 
            // label18
            // 
            this.label18.Text = "DIRF: declarante e responsável";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(44, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(600, 13);
            this.label18.TabIndex = 115;
            // 
            // pictureBox8
            // 
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Location = new System.Drawing.Point(6, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(30, 30);
            this.pictureBox8.TabIndex = 116;
            // 
            // gbDeclarante
            // 
            this.gbDeclarante.Text = "Declarante";
            this.gbDeclarante.Location = new System.Drawing.Point(10, 40);
            this.gbDeclarante.Name = "gbDeclarante";
            this.gbDeclarante.Size = new System.Drawing.Size(740, 110);
            this.gbDeclarante.TabIndex = 117;
            // 
            // label27
            // 
            this.label27.Text = "CNPJ";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 13);
            this.label27.TabIndex = 118;
            // 
            // mskCnpj
            // 
            this.mskCnpj.PromptChar = ' ';
            this.mskCnpj.Location = new System.Drawing.Point(130, 20);
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.Size = new System.Drawing.Size(140, 20);
            this.mskCnpj.TabIndex = 119;
            // 
            // label32
            // 
            this.label32.Text = "Nome";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 13);
            this.label32.TabIndex = 120;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(130, 46);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(500, 20);
            this.txtNome.TabIndex = 121;
            // 
            // label33
            // 
            this.label33.Text = "CPF do responsável";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 13);
            this.label33.TabIndex = 122;
            // 
            // mskCpfDeclarante
            // 
            this.mskCpfDeclarante.PromptChar = ' ';
            this.mskCpfDeclarante.Location = new System.Drawing.Point(130, 72);
            this.mskCpfDeclarante.Name = "mskCpfDeclarante";
            this.mskCpfDeclarante.Size = new System.Drawing.Size(120, 20);
            this.mskCpfDeclarante.TabIndex = 123;
            // 
            // label120
            // 
            this.label120.Text = "Natureza";
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(280, 75);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(60, 13);
            this.label120.TabIndex = 124;
            // 
            // cbbNatureza
            // 
            this.cbbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNatureza.FormattingEnabled = true;
            this.cbbNatureza.Items.AddRange(new object[] { "", "0 - Pessoa jurídica de direito privado", "1 - Órgão ou fundação da administração pública federal", "2 - Órgão ou fundação da administração pública estadual, municipal ou do Distrito Federal", "3 - Empresa pública ou sociedade de economia mista federal", "4 - Empresa pública ou sociedade de economia mista estadual, municipal ou do Distrito Federal", "8 - Entidade com alteração de natureza jurídica" });
            this.cbbNatureza.Location = new System.Drawing.Point(350, 72);
            this.cbbNatureza.Name = "cbbNatureza";
            this.cbbNatureza.Size = new System.Drawing.Size(380, 21);
            this.cbbNatureza.TabIndex = 125;
            // 
            // gbDirf
            // 
            this.gbDirf.Text = "Responsável pelo preenchimento";
            this.gbDirf.Location = new System.Drawing.Point(10, 156);
            this.gbDirf.Name = "gbDirf";
            this.gbDirf.Size = new System.Drawing.Size(740, 150);
            this.gbDirf.TabIndex = 126;
            // 
            // label22
            // 
            this.label22.Text = "CPF";
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 13);
            this.label22.TabIndex = 127;
            // 
            // mskCpfResp
            // 
            this.mskCpfResp.PromptChar = ' ';
            this.mskCpfResp.Location = new System.Drawing.Point(130, 20);
            this.mskCpfResp.Name = "mskCpfResp";
            this.mskCpfResp.Size = new System.Drawing.Size(120, 20);
            this.mskCpfResp.TabIndex = 128;
            // 
            // label26
            // 
            this.label26.Text = "Nome";
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 49);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 13);
            this.label26.TabIndex = 129;
            // 
            // txtNomeResponsavelDIRF
            // 
            this.txtNomeResponsavelDIRF.Location = new System.Drawing.Point(130, 46);
            this.txtNomeResponsavelDIRF.Name = "txtNomeResponsavelDIRF";
            this.txtNomeResponsavelDIRF.Size = new System.Drawing.Size(500, 20);
            this.txtNomeResponsavelDIRF.TabIndex = 130;
            // 
            // label29
            // 
            this.label29.Text = "Telefone";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 75);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 13);
            this.label29.TabIndex = 131;
            // 
            // mskTelefoneRespDIRF
            // 
            this.mskTelefoneRespDIRF.PromptChar = ' ';
            this.mskTelefoneRespDIRF.Location = new System.Drawing.Point(130, 72);
            this.mskTelefoneRespDIRF.Name = "mskTelefoneRespDIRF";
            this.mskTelefoneRespDIRF.Size = new System.Drawing.Size(120, 20);
            this.mskTelefoneRespDIRF.TabIndex = 132;
            // 
            // label34
            // 
            this.label34.Text = "Ramal";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 101);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 13);
            this.label34.TabIndex = 133;
            // 
            // mskNumRamalRespDIRF
            // 
            this.mskNumRamalRespDIRF.PromptChar = ' ';
            this.mskNumRamalRespDIRF.Location = new System.Drawing.Point(130, 98);
            this.mskNumRamalRespDIRF.Name = "mskNumRamalRespDIRF";
            this.mskNumRamalRespDIRF.Size = new System.Drawing.Size(60, 20);
            this.mskNumRamalRespDIRF.TabIndex = 134;
            // 
            // label36
            // 
            this.label36.Text = "Fax";
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 127);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 13);
            this.label36.TabIndex = 135;
            // 
            // mskFaxRespDRIF
            // 
            this.mskFaxRespDRIF.PromptChar = ' ';
            this.mskFaxRespDRIF.Location = new System.Drawing.Point(130, 124);
            this.mskFaxRespDRIF.Name = "mskFaxRespDRIF";
            this.mskFaxRespDRIF.Size = new System.Drawing.Size(120, 20);
            this.mskFaxRespDRIF.TabIndex = 136;
            // 
            // label38
            // 
            this.label38.Text = "E-mail";
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(280, 75);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 13);
            this.label38.TabIndex = 137;
            // 
            // txtEmailRespDIRF
            // 
            this.txtEmailRespDIRF.Location = new System.Drawing.Point(350, 72);
            this.txtEmailRespDIRF.Name = "txtEmailRespDIRF";
            this.txtEmailRespDIRF.Size = new System.Drawing.Size(380, 20);
            this.txtEmailRespDIRF.TabIndex = 138;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(780, 34);
            this.panel13.TabIndex = 139;
            // 
            // label17
            // 
            this.label17.Text = "Contracheque: arquivos com os contracheques dos funcionários";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(44, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(600, 13);
            this.label17.TabIndex = 140;
            // 
            // pictureBox9
            // 
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Location = new System.Drawing.Point(6, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(30, 30);
            this.pictureBox9.TabIndex = 141;
            // 
            // chkListContraCheque
            // 
            this.chkListContraCheque.CheckOnClick = true;
            this.chkListContraCheque.FormattingEnabled = true;
            this.chkListContraCheque.Location = new System.Drawing.Point(10, 42);
            this.chkListContraCheque.Name = "chkListContraCheque";
            this.chkListContraCheque.Size = new System.Drawing.Size(500, 240);
            this.chkListContraCheque.TabIndex = 142;
            // 
            // chkTodosCc
            // 
            this.chkTodosCc.Text = "Marcar todos";
            this.chkTodosCc.AutoSize = true;
            this.chkTodosCc.Location = new System.Drawing.Point(10, 288);
            this.chkTodosCc.Name = "chkTodosCc";
            this.chkTodosCc.Size = new System.Drawing.Size(120, 17);
            this.chkTodosCc.TabIndex = 143;
            this.chkTodosCc.CheckedChanged += new System.EventHandler(this.chkTodosCc_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(780, 34);
            this.panel14.TabIndex = 143;
            // 
            // label19
            // 
            this.label19.Text = "Margem consignável: escolha o layout";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(44, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(600, 13);
            this.label19.TabIndex = 144;
            // 
            // pictureBox10
            // 
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Location = new System.Drawing.Point(6, 2);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(30, 30);
            this.pictureBox10.TabIndex = 145;
            // 
            // chkListMargem
            // 
            this.chkListMargem.CheckOnClick = true;
            this.chkListMargem.FormattingEnabled = true;
            this.chkListMargem.Location = new System.Drawing.Point(10, 42);
            this.chkListMargem.Name = "chkListMargem";
            this.chkListMargem.Size = new System.Drawing.Size(500, 240);
            this.chkListMargem.TabIndex = 146;
            this.chkListMargem.SelectedIndexChanged += new System.EventHandler(this.chkListMargem_SelectedIndexChanged);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(780, 34);
            this.panel15.TabIndex = 147;
            // 
            // label20
            // 
            this.label20.Text = "CAGED: admissões e desligamentos do mês";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(44, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(600, 13);
            this.label20.TabIndex = 148;
            // 
            // pictureBox11
            // 
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Location = new System.Drawing.Point(6, 2);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(30, 30);
            this.pictureBox11.TabIndex = 149;
            // 
            // gbTipoDeclaracao
            // 
            this.gbTipoDeclaracao.Text = "Declaração";
            this.gbTipoDeclaracao.Location = new System.Drawing.Point(10, 44);
            this.gbTipoDeclaracao.Name = "gbTipoDeclaracao";
            this.gbTipoDeclaracao.Size = new System.Drawing.Size(400, 50);
            this.gbTipoDeclaracao.TabIndex = 150;
            // 
            // rbPrimeiraDeclaracao
            // 
            this.rbPrimeiraDeclaracao.Text = "Primeira declaração";
            this.rbPrimeiraDeclaracao.AutoSize = true;
            this.rbPrimeiraDeclaracao.Checked = true;
            this.rbPrimeiraDeclaracao.Location = new System.Drawing.Point(10, 20);
            this.rbPrimeiraDeclaracao.Name = "rbPrimeiraDeclaracao";
            this.rbPrimeiraDeclaracao.Size = new System.Drawing.Size(150, 17);
            this.rbPrimeiraDeclaracao.TabIndex = 151;
            // 
            // rbOutras
            // 
            this.rbOutras.Text = "Outras";
            this.rbOutras.AutoSize = true;
            this.rbOutras.Location = new System.Drawing.Point(200, 20);
            this.rbOutras.Name = "rbOutras";
            this.rbOutras.Size = new System.Drawing.Size(150, 17);
            this.rbOutras.TabIndex = 152;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel2.TabIndex = 153;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 34);
            this.panel1.TabIndex = 154;
            // 
            // label44
            // 
            this.label44.Text = "E-Social: eventos a gerar";
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(44, 10);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(500, 13);
            this.label44.TabIndex = 155;
            // 
            // pictureBox12
            // 
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Location = new System.Drawing.Point(6, 2);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(30, 30);
            this.pictureBox12.TabIndex = 156;
            // 
            // groupBox1
            // 
            this.groupBox1.Text = "Envio";
            this.groupBox1.Location = new System.Drawing.Point(10, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 60);
            this.groupBox1.TabIndex = 157;
            // 
            // label40
            // 
            this.label40.Text = "Ambiente";
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 158;
            // 
            // cbbAmbienteESocial
            // 
            this.cbbAmbienteESocial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAmbienteESocial.FormattingEnabled = true;
            this.cbbAmbienteESocial.Items.AddRange(new object[] { "Produção", "Produção restrita" });
            this.cbbAmbienteESocial.Location = new System.Drawing.Point(70, 22);
            this.cbbAmbienteESocial.Name = "cbbAmbienteESocial";
            this.cbbAmbienteESocial.Size = new System.Drawing.Size(160, 21);
            this.cbbAmbienteESocial.TabIndex = 159;
            // 
            // label41
            // 
            this.label41.Text = "Método";
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(250, 26);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 160;
            // 
            // cbbMetodoEnvioESocial
            // 
            this.cbbMetodoEnvioESocial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMetodoEnvioESocial.FormattingEnabled = true;
            this.cbbMetodoEnvioESocial.Items.AddRange(new object[] { "Certificado digital", "Gerar arquivos" });
            this.cbbMetodoEnvioESocial.Location = new System.Drawing.Point(305, 22);
            this.cbbMetodoEnvioESocial.Name = "cbbMetodoEnvioESocial";
            this.cbbMetodoEnvioESocial.Size = new System.Drawing.Size(200, 21);
            this.cbbMetodoEnvioESocial.TabIndex = 161;
            // 
            // btnFiltroESocial
            // 
            this.btnFiltroESocial.Text = "Filtrar";
            this.btnFiltroESocial.Location = new System.Drawing.Point(520, 20);
            this.btnFiltroESocial.Name = "btnFiltroESocial";
            this.btnFiltroESocial.Size = new System.Drawing.Size(90, 24);
            this.btnFiltroESocial.TabIndex = 162;
            this.btnFiltroESocial.Click += new System.EventHandler(this.btnFiltroESocial_Click);
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(10, 106);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(740, 240);
            this.panel16.TabIndex = 163;
            // 
            // tabControl1
            // 
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(740, 240);
            this.tabControl1.TabIndex = 164;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.TabItem = this.tabEvIniciais;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(740, 218);
            this.tabControlPanel3.TabIndex = 165;
            // 
            // tabEvIniciais
            // 
            this.tabEvIniciais.AttachedControl = this.tabControlPanel3;
            this.tabEvIniciais.Name = "tabEvIniciais";
            this.tabEvIniciais.Text = "Iniciais";
            // 
            // chkListESocialEvIniciais
            // 
            this.chkListESocialEvIniciais.CheckOnClick = true;
            this.chkListESocialEvIniciais.FormattingEnabled = true;
            this.chkListESocialEvIniciais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListESocialEvIniciais.Location = new System.Drawing.Point(0, 0);
            this.chkListESocialEvIniciais.Name = "chkListESocialEvIniciais";
            this.chkListESocialEvIniciais.Size = new System.Drawing.Size(740, 218);
            this.chkListESocialEvIniciais.TabIndex = 166;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.TabItem = this.tabEvTabelas;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Size = new System.Drawing.Size(740, 218);
            this.tabControlPanel4.TabIndex = 167;
            // 
            // tabEvTabelas
            // 
            this.tabEvTabelas.AttachedControl = this.tabControlPanel4;
            this.tabEvTabelas.Name = "tabEvTabelas";
            this.tabEvTabelas.Text = "Tabelas";
            // 
            // chkListESocialEvTabelas
            // 
            this.chkListESocialEvTabelas.CheckOnClick = true;
            this.chkListESocialEvTabelas.FormattingEnabled = true;
            this.chkListESocialEvTabelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListESocialEvTabelas.Location = new System.Drawing.Point(0, 0);
            this.chkListESocialEvTabelas.Name = "chkListESocialEvTabelas";
            this.chkListESocialEvTabelas.Size = new System.Drawing.Size(740, 218);
            this.chkListESocialEvTabelas.TabIndex = 168;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.TabItem = this.tabItem3;
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Size = new System.Drawing.Size(740, 218);
            this.tabControlPanel5.TabIndex = 169;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel5;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Periódicos";
            // 
            // chkListESocialEvPeriodicos
            // 
            this.chkListESocialEvPeriodicos.CheckOnClick = true;
            this.chkListESocialEvPeriodicos.FormattingEnabled = true;
            this.chkListESocialEvPeriodicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListESocialEvPeriodicos.Location = new System.Drawing.Point(0, 0);
            this.chkListESocialEvPeriodicos.Name = "chkListESocialEvPeriodicos";
            this.chkListESocialEvPeriodicos.Size = new System.Drawing.Size(740, 218);
            this.chkListESocialEvPeriodicos.TabIndex = 170;
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.TabItem = this.tabItem4;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Size = new System.Drawing.Size(740, 218);
            this.tabControlPanel6.TabIndex = 171;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel6;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "Não periódicos";
            // 
            // chkListESocialEvNaoPeriodicos
            // 
            this.chkListESocialEvNaoPeriodicos.CheckOnClick = true;
            this.chkListESocialEvNaoPeriodicos.FormattingEnabled = true;
            this.chkListESocialEvNaoPeriodicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListESocialEvNaoPeriodicos.Location = new System.Drawing.Point(0, 0);
            this.chkListESocialEvNaoPeriodicos.Name = "chkListESocialEvNaoPeriodicos";
            this.chkListESocialEvNaoPeriodicos.Size = new System.Drawing.Size(740, 218);
            this.chkListESocialEvNaoPeriodicos.TabIndex = 172;
            this.tabControl1.Tabs.Add(this.tabEvIniciais);
            this.tabControl1.Tabs.Add(this.tabEvTabelas);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(10, 350);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(740, 24);
            this.panel5.TabIndex = 173;
            // 
            // label55
            // 
            this.label55.Text = "Os eventos do E-Social são gerados em XML na pasta de destino.";
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(4, 4);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(600, 13);
            this.label55.TabIndex = 174;
            // 
            // label35
            // 
            this.label35.Text = "Escolha o ano e o mês (ou bimestre) do arquivo";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(600, 13);
            this.label35.TabIndex = 175;
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(10, 40);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(400, 70);
            this.panel11.TabIndex = 176;
            // 
            // lblAno
            // 
            this.lblAno.Text = "Ano";
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(80, 8);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(40, 13);
            this.lblAno.TabIndex = 177;
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(130, 4);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(80, 21);
            this.cbbAno.TabIndex = 178;
            this.cbbAno.SelectedIndexChanged += new System.EventHandler(this.cbbAno_SelectedIndexChanged);
            // 
            // lbMes
            // 
            this.lbMes.Text = "Mês";
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(80, 38);
            this.lbMes.Name = "lbMes";
            this.lbMes.Size = new System.Drawing.Size(40, 13);
            this.lbMes.TabIndex = 179;
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(130, 34);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(200, 21);
            this.cbbMes.TabIndex = 180;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Text = "Check List da exportação";
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(600, 13);
            this.label39.TabIndex = 181;
            // 
            // toolStripCheklist
            // 
            this.toolStripCheklist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnDetalhar });
            this.toolStripCheklist.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripCheklist.Location = new System.Drawing.Point(0, 30);
            this.toolStripCheklist.Name = "toolStripCheklist";
            this.toolStripCheklist.Size = new System.Drawing.Size(780, 25);
            this.toolStripCheklist.TabIndex = 182;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AllowUserToDeleteRows = false;
            this.gridCheckList.ReadOnly = true;
            this.gridCheckList.RowHeadersVisible = false;
            this.gridCheckList.BackgroundColor = System.Drawing.Color.White;
            this.gridCheckList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.acao, this.status });
            this.gridCheckList.Location = new System.Drawing.Point(10, 58);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(740, 280);
            this.gridCheckList.TabIndex = 183;
            this.gridCheckList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheckList_CellFormatting);
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            // 
            // acao
            // 
            this.acao.DataPropertyName = "acao";
            this.acao.HeaderText = "Ação";
            this.acao.Name = "acao";
            this.acao.ReadOnly = true;
            this.acao.Width = 560;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Width = 120;
            // 
            // label1
            // 
            this.label1.Text = "Escolha a pasta de destino e clique em Exportar.";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 13);
            this.label1.TabIndex = 184;
            // 
            // pnDestino
            // 
            this.pnDestino.Location = new System.Drawing.Point(10, 40);
            this.pnDestino.Name = "pnDestino";
            this.pnDestino.Size = new System.Drawing.Size(740, 40);
            this.pnDestino.TabIndex = 185;
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(4, 8);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(600, 20);
            this.txtDestino.TabIndex = 186;
            // 
            // btnDestino
            // 
            this.btnDestino.Text = "Destino...";
            this.btnDestino.Location = new System.Drawing.Point(612, 6);
            this.btnDestino.Name = "btnDestino";
            this.btnDestino.Size = new System.Drawing.Size(90, 24);
            this.btnDestino.TabIndex = 187;
            this.btnDestino.Click += new System.EventHandler(this.btnDestino_Click);
            // 
            // pnProgresso
            // 
            this.pnProgresso.Location = new System.Drawing.Point(10, 90);
            this.pnProgresso.Name = "pnProgresso";
            this.pnProgresso.Size = new System.Drawing.Size(740, 90);
            this.pnProgresso.TabIndex = 188;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Text = "";
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(4, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(700, 13);
            this.lblTitulo.TabIndex = 189;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(4, 28);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(700, 22);
            this.progressBar.TabIndex = 190;
            // 
            // lblTotal
            // 
            this.lblTotal.Text = "0 de 0 Registro(s)";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(4, 58);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 13);
            this.lblTotal.TabIndex = 191;
            // 
            // splitContainer
            // 
            this.splitContainer.Visible = false;
            this.splitContainer.Location = new System.Drawing.Point(10, 190);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Size = new System.Drawing.Size(740, 10);
            this.splitContainer.TabIndex = 192;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.Visible = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Location = new System.Drawing.Point(10, 205);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(100, 25);
            this.miniToolStrip.TabIndex = 193;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(780, 34);
            this.panel17.TabIndex = 194;
            // 
            // label42
            // 
            this.label42.Text = "OnyxPrev: arquivos da previdência";
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(44, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(600, 13);
            this.label42.TabIndex = 195;
            // 
            // pictureBox13
            // 
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Location = new System.Drawing.Point(6, 2);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(30, 30);
            this.pictureBox13.TabIndex = 196;
            // 
            // chkListOnyxPrev
            // 
            this.chkListOnyxPrev.CheckOnClick = true;
            this.chkListOnyxPrev.FormattingEnabled = true;
            this.chkListOnyxPrev.Location = new System.Drawing.Point(10, 42);
            this.chkListOnyxPrev.Name = "chkListOnyxPrev";
            this.chkListOnyxPrev.Size = new System.Drawing.Size(500, 240);
            this.chkListOnyxPrev.TabIndex = 197;
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel7.TabIndex = 198;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(780, 34);
            this.panel18.TabIndex = 199;
            // 
            // label43
            // 
            this.label43.Text = "Fasitec: contracheques, servidores e secretarias";
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(44, 10);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(600, 13);
            this.label43.TabIndex = 200;
            // 
            // pictureBox14
            // 
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Location = new System.Drawing.Point(6, 2);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(30, 30);
            this.pictureBox14.TabIndex = 201;
            // 
            // chkListBoxFasitec
            // 
            this.chkListBoxFasitec.CheckOnClick = true;
            this.chkListBoxFasitec.FormattingEnabled = true;
            this.chkListBoxFasitec.Location = new System.Drawing.Point(10, 42);
            this.chkListBoxFasitec.Name = "chkListBoxFasitec";
            this.chkListBoxFasitec.Size = new System.Drawing.Size(500, 240);
            this.chkListBoxFasitec.TabIndex = 202;
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel10.TabIndex = 203;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(780, 34);
            this.panel19.TabIndex = 204;
            // 
            // label46
            // 
            this.label46.Text = "ConsigUp: margem dos servidores";
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(44, 10);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(600, 13);
            this.label46.TabIndex = 205;
            // 
            // pictureBox15
            // 
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Location = new System.Drawing.Point(6, 2);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(30, 30);
            this.pictureBox15.TabIndex = 206;
            // 
            // chkListBoxConsigUp
            // 
            this.chkListBoxConsigUp.CheckOnClick = true;
            this.chkListBoxConsigUp.FormattingEnabled = true;
            this.chkListBoxConsigUp.Location = new System.Drawing.Point(10, 42);
            this.chkListBoxConsigUp.Name = "chkListBoxConsigUp";
            this.chkListBoxConsigUp.Size = new System.Drawing.Size(500, 240);
            this.chkListBoxConsigUp.TabIndex = 207;
            // 
            // tabControlPanel12
            // 
            this.tabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel12.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel12.Name = "tabControlPanel12";
            this.tabControlPanel12.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel12.TabIndex = 208;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(780, 34);
            this.panel20.TabIndex = 209;
            // 
            // label47
            // 
            this.label47.Text = "Zetra: margem, histórico e retorno";
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(44, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(600, 13);
            this.label47.TabIndex = 210;
            // 
            // pictureBox16
            // 
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Location = new System.Drawing.Point(6, 2);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(30, 30);
            this.pictureBox16.TabIndex = 211;
            // 
            // chkListBoxZetra
            // 
            this.chkListBoxZetra.CheckOnClick = true;
            this.chkListBoxZetra.FormattingEnabled = true;
            this.chkListBoxZetra.Location = new System.Drawing.Point(10, 42);
            this.chkListBoxZetra.Name = "chkListBoxZetra";
            this.chkListBoxZetra.Size = new System.Drawing.Size(500, 240);
            this.chkListBoxZetra.TabIndex = 212;
            // 
            // tabControlPanel15
            // 
            this.tabControlPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel15.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel15.Name = "tabControlPanel15";
            this.tabControlPanel15.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel15.TabIndex = 213;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(780, 34);
            this.panel21.TabIndex = 214;
            // 
            // label48
            // 
            this.label48.Text = "SIOPE: remuneração dos profissionais da educação";
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(44, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(600, 13);
            this.label48.TabIndex = 215;
            // 
            // pictureBox17
            // 
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Location = new System.Drawing.Point(6, 2);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(30, 30);
            this.pictureBox17.TabIndex = 216;
            // 
            // chkListBoxSiope
            // 
            this.chkListBoxSiope.CheckOnClick = true;
            this.chkListBoxSiope.FormattingEnabled = true;
            this.chkListBoxSiope.Location = new System.Drawing.Point(10, 42);
            this.chkListBoxSiope.Name = "chkListBoxSiope";
            this.chkListBoxSiope.Size = new System.Drawing.Size(500, 240);
            this.chkListBoxSiope.TabIndex = 217;
            // 
            // tabControlPanel17
            // 
            this.tabControlPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel17.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel17.Name = "tabControlPanel17";
            this.tabControlPanel17.Size = new System.Drawing.Size(780, 410);
            this.tabControlPanel17.TabIndex = 218;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(780, 34);
            this.panel22.TabIndex = 219;
            // 
            // label49
            // 
            this.label49.Text = "Aliança: ativos e aposentados";
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(44, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(600, 13);
            this.label49.TabIndex = 220;
            // 
            // pictureBox18
            // 
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Location = new System.Drawing.Point(6, 2);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(30, 30);
            this.pictureBox18.TabIndex = 221;
            // 
            // chkListAlianca
            // 
            this.chkListAlianca.CheckOnClick = true;
            this.chkListAlianca.FormattingEnabled = true;
            this.chkListAlianca.Location = new System.Drawing.Point(10, 42);
            this.chkListAlianca.Name = "chkListAlianca";
            this.chkListAlianca.Size = new System.Drawing.Size(500, 240);
            this.chkListAlianca.TabIndex = 222;
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Visible = false;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Size = new System.Drawing.Size(10, 10);
            this.tabControlPanel9.TabIndex = 223;
            // 
            // tabControlPanel14
            // 
            this.tabControlPanel14.Visible = false;
            this.tabControlPanel14.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel14.Name = "tabControlPanel14";
            this.tabControlPanel14.Size = new System.Drawing.Size(10, 10);
            this.tabControlPanel14.TabIndex = 224;
            // 
            // fbdDestino
            // 
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.pnBotes1.Controls.Add(this.btnVoltar);
            this.pnBotes1.Controls.Add(this.btnNext);
            this.pnBotes1.Controls.Add(this.btnCancelar);
            this.pnControles.Controls.Add(this.labelX1);
            this.pnControles.Controls.Add(this.lblTipo);
            this.pnControles.Controls.Add(this.pictureBox1);
            this.tbWizard.Controls.Add(this.tbControlPasso1);
            this.tbWizard.Controls.Add(this.tbControlTC);
            this.tbWizard.Controls.Add(this.tbControlSefip);
            this.tbWizard.Controls.Add(this.tbControlRais);
            this.tbWizard.Controls.Add(this.tbControlSiprev);
            this.tbWizard.Controls.Add(this.tbControlBanco);
            this.tbWizard.Controls.Add(this.tbControlDirf);
            this.tbWizard.Controls.Add(this.tbControlContracheque);
            this.tbWizard.Controls.Add(this.tbControlMargem);
            this.tbWizard.Controls.Add(this.tbControlCaged);
            this.tbWizard.Controls.Add(this.tabControlPanel1);
            this.tbWizard.Controls.Add(this.tbControlAnoMes);
            this.tbWizard.Controls.Add(this.tbControlCheckList);
            this.tbWizard.Controls.Add(this.tbControlPassoFinal);
            this.tbWizard.Controls.Add(this.tabControlPanelOnyxPrev);
            this.tbWizard.Controls.Add(this.tabControlPanel8);
            this.tbWizard.Controls.Add(this.tabControlPanel11);
            this.tbWizard.Controls.Add(this.tabControlPanel13);
            this.tbWizard.Controls.Add(this.tabControlPanel16);
            this.tbWizard.Controls.Add(this.tabControlPanel18);
            this.tbControlPasso1.Controls.Add(this.panel2);
            this.tbControlPasso1.Controls.Add(this.gvArquivos);
            this.tbControlPasso1.Controls.Add(this.gbDescricao);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox2);
            this.gbDescricao.Controls.Add(this.lblDescricao);
            this.tbControlTC.Controls.Add(this.panel3);
            this.tbControlTC.Controls.Add(this.grbModulo);
            this.tbControlTC.Controls.Add(this.panel7);
            this.tbControlTC.Controls.Add(this.chkListTC);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pictureBox3);
            this.grbModulo.Controls.Add(this.rdbInformeMensal);
            this.grbModulo.Controls.Add(this.rdbCompetencia13);
            this.panel7.Controls.Add(this.chkTodos);
            this.tbControlSefip.Controls.Add(this.panel4);
            this.tbControlSefip.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel6.Controls.Add(this.lblModalidade);
            this.panel6.Controls.Add(this.cbbModalidadeSefip);
            this.tbControlRais.Controls.Add(this.panel8);
            this.tbControlRais.Controls.Add(this.pnRais);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.pictureBox5);
            this.pnRais.Controls.Add(this.label14);
            this.pnRais.Controls.Add(this.txtNomeResp);
            this.pnRais.Controls.Add(this.label13);
            this.pnRais.Controls.Add(this.txtEndereco);
            this.pnRais.Controls.Add(this.label15);
            this.pnRais.Controls.Add(this.txtNumero);
            this.pnRais.Controls.Add(this.label21);
            this.pnRais.Controls.Add(this.txtComplemento);
            this.pnRais.Controls.Add(this.label24);
            this.pnRais.Controls.Add(this.txtBairro);
            this.pnRais.Controls.Add(this.label25);
            this.pnRais.Controls.Add(this.mskCep);
            this.pnRais.Controls.Add(this.label28);
            this.pnRais.Controls.Add(this.mskMunicipio);
            this.pnRais.Controls.Add(this.lblMunicipio);
            this.pnRais.Controls.Add(this.label30);
            this.pnRais.Controls.Add(this.mskTelefoneResp);
            this.pnRais.Controls.Add(this.label31);
            this.pnRais.Controls.Add(this.mskNumRamalResp);
            this.pnRais.Controls.Add(this.label37);
            this.pnRais.Controls.Add(this.mskFaxResp);
            this.pnRais.Controls.Add(this.label45);
            this.pnRais.Controls.Add(this.txtEmailResp);
            this.pnRais.Controls.Add(this.label51);
            this.pnRais.Controls.Add(this.maskedTextBox1);
            this.tbControlSiprev.Controls.Add(this.panel10);
            this.tbControlSiprev.Controls.Add(this.chkTodosSiprev);
            this.tbControlSiprev.Controls.Add(this.chkListSIPREV);
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.pictureBox6);
            this.tbControlBanco.Controls.Add(this.panel9);
            this.tbControlBanco.Controls.Add(this.chkListBanco);
            this.tbControlBanco.Controls.Add(this.grbContaPag);
            this.tbControlBanco.Controls.Add(this.pnDataMes);
            this.tbControlBanco.Controls.Add(this.pnPagamento);
            this.tbControlBanco.Controls.Add(this.label8);
            this.tbControlBanco.Controls.Add(this.btnFiltrar);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.pictureBox7);
            this.grbContaPag.Controls.Add(this.label10);
            this.grbContaPag.Controls.Add(this.mskContaOrigem);
            this.grbContaPag.Controls.Add(this.label11);
            this.grbContaPag.Controls.Add(this.mskBancoOrigem);
            this.grbContaPag.Controls.Add(this.label12);
            this.grbContaPag.Controls.Add(this.mskAgenciaOrigem);
            this.grbContaPag.Controls.Add(this.label16);
            this.grbContaPag.Controls.Add(this.mskConvenio);
            this.grbContaPag.Controls.Add(this.label23);
            this.grbContaPag.Controls.Add(this.mskSeqArquivo);
            this.grbContaPag.Controls.Add(this.btnContaOrigem);
            this.grbContaPag.Controls.Add(this.lblContaOrigem);
            this.grbContaPag.Controls.Add(this.lblBancoOrigem);
            this.grbContaPag.Controls.Add(this.lblAgenciaOrigem);
            this.grbContaPag.Controls.Add(this.label6);
            this.grbContaPag.Controls.Add(this.cbbAmbiente);
            this.pnDataMes.Controls.Add(this.lblArquivo);
            this.pnDataMes.Controls.Add(this.txtDataArquivo);
            this.pnPagamento.Controls.Add(this.lblPagamento);
            this.pnPagamento.Controls.Add(this.txtDataPagamento);
            this.tbControlDirf.Controls.Add(this.panel12);
            this.tbControlDirf.Controls.Add(this.gbDeclarante);
            this.tbControlDirf.Controls.Add(this.gbDirf);
            this.panel12.Controls.Add(this.label18);
            this.panel12.Controls.Add(this.pictureBox8);
            this.gbDeclarante.Controls.Add(this.label27);
            this.gbDeclarante.Controls.Add(this.mskCnpj);
            this.gbDeclarante.Controls.Add(this.label32);
            this.gbDeclarante.Controls.Add(this.txtNome);
            this.gbDeclarante.Controls.Add(this.label33);
            this.gbDeclarante.Controls.Add(this.mskCpfDeclarante);
            this.gbDeclarante.Controls.Add(this.label120);
            this.gbDeclarante.Controls.Add(this.cbbNatureza);
            this.gbDirf.Controls.Add(this.label22);
            this.gbDirf.Controls.Add(this.mskCpfResp);
            this.gbDirf.Controls.Add(this.label26);
            this.gbDirf.Controls.Add(this.txtNomeResponsavelDIRF);
            this.gbDirf.Controls.Add(this.label29);
            this.gbDirf.Controls.Add(this.mskTelefoneRespDIRF);
            this.gbDirf.Controls.Add(this.label34);
            this.gbDirf.Controls.Add(this.mskNumRamalRespDIRF);
            this.gbDirf.Controls.Add(this.label36);
            this.gbDirf.Controls.Add(this.mskFaxRespDRIF);
            this.gbDirf.Controls.Add(this.label38);
            this.gbDirf.Controls.Add(this.txtEmailRespDIRF);
            this.tbControlContracheque.Controls.Add(this.panel13);
            this.tbControlContracheque.Controls.Add(this.chkListContraCheque);
            this.tbControlContracheque.Controls.Add(this.chkTodosCc);
            this.panel13.Controls.Add(this.label17);
            this.panel13.Controls.Add(this.pictureBox9);
            this.tbControlMargem.Controls.Add(this.panel14);
            this.tbControlMargem.Controls.Add(this.chkListMargem);
            this.panel14.Controls.Add(this.label19);
            this.panel14.Controls.Add(this.pictureBox10);
            this.tbControlCaged.Controls.Add(this.panel15);
            this.tbControlCaged.Controls.Add(this.gbTipoDeclaracao);
            this.panel15.Controls.Add(this.label20);
            this.panel15.Controls.Add(this.pictureBox11);
            this.gbTipoDeclaracao.Controls.Add(this.rbPrimeiraDeclaracao);
            this.gbTipoDeclaracao.Controls.Add(this.rbOutras);
            this.tabControlPanel1.Controls.Add(this.tabControlPanel2);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.groupBox1);
            this.tabControlPanel2.Controls.Add(this.panel16);
            this.tabControlPanel2.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.pictureBox12);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.cbbAmbienteESocial);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.cbbMetodoEnvioESocial);
            this.groupBox1.Controls.Add(this.btnFiltroESocial);
            this.panel16.Controls.Add(this.tabControl1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControlPanel3.Controls.Add(this.chkListESocialEvIniciais);
            this.tabControlPanel4.Controls.Add(this.chkListESocialEvTabelas);
            this.tabControlPanel5.Controls.Add(this.chkListESocialEvPeriodicos);
            this.tabControlPanel6.Controls.Add(this.chkListESocialEvNaoPeriodicos);
            this.panel5.Controls.Add(this.label55);
            this.tbControlAnoMes.Controls.Add(this.label35);
            this.tbControlAnoMes.Controls.Add(this.panel11);
            this.panel11.Controls.Add(this.lblAno);
            this.panel11.Controls.Add(this.cbbAno);
            this.panel11.Controls.Add(this.lbMes);
            this.panel11.Controls.Add(this.cbbMes);
            this.tbControlCheckList.Controls.Add(this.label39);
            this.tbControlCheckList.Controls.Add(this.toolStripCheklist);
            this.tbControlCheckList.Controls.Add(this.gridCheckList);
            this.tbControlPassoFinal.Controls.Add(this.label1);
            this.tbControlPassoFinal.Controls.Add(this.pnDestino);
            this.tbControlPassoFinal.Controls.Add(this.pnProgresso);
            this.tbControlPassoFinal.Controls.Add(this.splitContainer);
            this.tbControlPassoFinal.Controls.Add(this.miniToolStrip);
            this.pnDestino.Controls.Add(this.txtDestino);
            this.pnDestino.Controls.Add(this.btnDestino);
            this.pnProgresso.Controls.Add(this.lblTitulo);
            this.pnProgresso.Controls.Add(this.progressBar);
            this.pnProgresso.Controls.Add(this.lblTotal);
            this.tabControlPanelOnyxPrev.Controls.Add(this.panel17);
            this.tabControlPanelOnyxPrev.Controls.Add(this.chkListOnyxPrev);
            this.panel17.Controls.Add(this.label42);
            this.panel17.Controls.Add(this.pictureBox13);
            this.tabControlPanel8.Controls.Add(this.tabControlPanel7);
            this.tabControlPanel7.Controls.Add(this.panel18);
            this.tabControlPanel7.Controls.Add(this.chkListBoxFasitec);
            this.panel18.Controls.Add(this.label43);
            this.panel18.Controls.Add(this.pictureBox14);
            this.tabControlPanel11.Controls.Add(this.tabControlPanel10);
            this.tabControlPanel10.Controls.Add(this.panel19);
            this.tabControlPanel10.Controls.Add(this.chkListBoxConsigUp);
            this.tabControlPanel10.Controls.Add(this.tabControlPanel9);
            this.panel19.Controls.Add(this.label46);
            this.panel19.Controls.Add(this.pictureBox15);
            this.tabControlPanel13.Controls.Add(this.tabControlPanel12);
            this.tabControlPanel12.Controls.Add(this.panel20);
            this.tabControlPanel12.Controls.Add(this.chkListBoxZetra);
            this.panel20.Controls.Add(this.label47);
            this.panel20.Controls.Add(this.pictureBox16);
            this.tabControlPanel16.Controls.Add(this.tabControlPanel15);
            this.tabControlPanel15.Controls.Add(this.panel21);
            this.tabControlPanel15.Controls.Add(this.chkListBoxSiope);
            this.tabControlPanel15.Controls.Add(this.tabControlPanel14);
            this.panel21.Controls.Add(this.label48);
            this.panel21.Controls.Add(this.pictureBox17);
            this.tabControlPanel18.Controls.Add(this.tabControlPanel17);
            this.tabControlPanel17.Controls.Add(this.panel22);
            this.tabControlPanel17.Controls.Add(this.chkListAlianca);
            this.panel22.Controls.Add(this.label49);
            this.panel22.Controls.Add(this.pictureBox18);
            // 
            // frmExportacaoRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 520);
            this.Controls.Add(this.tbWizard);
            this.Controls.Add(this.pnControles);
            this.Controls.Add(this.pnBotes1);
            this.KeyPreview = true;
            this.Name = "frmExportacaoRH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportação do RH";
            this.Load += new System.EventHandler(this.frmExportarRH_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.tabControlPanel18.ResumeLayout(false);
            this.tabControlPanel18.PerformLayout();
            this.tabControlPanel17.ResumeLayout(false);
            this.tabControlPanel17.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.tabControlPanel16.ResumeLayout(false);
            this.tabControlPanel16.PerformLayout();
            this.tabControlPanel15.ResumeLayout(false);
            this.tabControlPanel15.PerformLayout();
            this.tabControlPanel14.ResumeLayout(false);
            this.tabControlPanel14.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tabControlPanel13.ResumeLayout(false);
            this.tabControlPanel13.PerformLayout();
            this.tabControlPanel12.ResumeLayout(false);
            this.tabControlPanel12.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.tabControlPanel11.ResumeLayout(false);
            this.tabControlPanel11.PerformLayout();
            this.tabControlPanel10.ResumeLayout(false);
            this.tabControlPanel10.PerformLayout();
            this.tabControlPanel9.ResumeLayout(false);
            this.tabControlPanel9.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tabControlPanel7.ResumeLayout(false);
            this.tabControlPanel7.PerformLayout();
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.tabControlPanelOnyxPrev.ResumeLayout(false);
            this.tabControlPanelOnyxPrev.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tbControlCheckList.ResumeLayout(false);
            this.tbControlCheckList.PerformLayout();
            this.tbControlPassoFinal.ResumeLayout(false);
            this.tbControlPassoFinal.PerformLayout();
            this.tbControlAnoMes.ResumeLayout(false);
            this.tbControlAnoMes.PerformLayout();
            this.tbControlCaged.ResumeLayout(false);
            this.tbControlCaged.PerformLayout();
            this.tbControlMargem.ResumeLayout(false);
            this.tbControlMargem.PerformLayout();
            this.tbControlContracheque.ResumeLayout(false);
            this.tbControlContracheque.PerformLayout();
            this.tbControlDirf.ResumeLayout(false);
            this.tbControlDirf.PerformLayout();
            this.tbControlSiprev.ResumeLayout(false);
            this.tbControlSiprev.PerformLayout();
            this.tbControlRais.ResumeLayout(false);
            this.tbControlRais.PerformLayout();
            this.tbControlSefip.ResumeLayout(false);
            this.tbControlSefip.PerformLayout();
            this.tbControlBanco.ResumeLayout(false);
            this.tbControlBanco.PerformLayout();
            this.tbControlTC.ResumeLayout(false);
            this.tbControlTC.PerformLayout();
            this.tbControlPasso1.ResumeLayout(false);
            this.tbControlPasso1.PerformLayout();
            this.pnProgresso.ResumeLayout(false);
            this.pnProgresso.PerformLayout();
            this.pnDestino.ResumeLayout(false);
            this.pnDestino.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.splitContainer.PerformLayout();
            this.pnControles.ResumeLayout(false);
            this.pnControles.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.gbTipoDeclaracao.ResumeLayout(false);
            this.gbTipoDeclaracao.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.gbDirf.ResumeLayout(false);
            this.gbDirf.PerformLayout();
            this.gbDeclarante.ResumeLayout(false);
            this.gbDeclarante.PerformLayout();
            this.pnPagamento.ResumeLayout(false);
            this.pnPagamento.PerformLayout();
            this.grbContaPag.ResumeLayout(false);
            this.grbContaPag.PerformLayout();
            this.pnDataMes.ResumeLayout(false);
            this.pnDataMes.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.pnRais.ResumeLayout(false);
            this.pnRais.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.grbModulo.ResumeLayout(false);
            this.grbModulo.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.gbDescricao.ResumeLayout(false);
            this.gbDescricao.PerformLayout();
            this.pnBotes1.ResumeLayout(false);
            this.pnBotes1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkTodosCc;
    }
}
