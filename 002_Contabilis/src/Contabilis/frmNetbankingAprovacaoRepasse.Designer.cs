namespace Contabilis
{
    public partial class frmNetbankingAprovacaoRepasse : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetbankingAprovacaoRepasse));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn111 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn112 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter111 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter112 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn113 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn114 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn115 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn116 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn117 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn118 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter113 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter114 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl111 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn119 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn120 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn121 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn122 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter115 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter116 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn123 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn124 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn125 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn126 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn127 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn128 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn129 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn130 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn131 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn132 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn133 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn134 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn135 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter117 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter118 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter119 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter120 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter121 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter122 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter123 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter124 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter125 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter126 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter127 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter128 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter129 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl112 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.RequiredControl requiredControl113 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle126 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle127 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle128 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle129 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle130 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle132 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle133 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle134 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle135 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.cmsLotacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwSd = new System.ComponentModel.BackgroundWorker();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnAceitar = new System.Windows.Forms.ToolStripButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalMovimentacao = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRejeitar = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabMovimentacao = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.findBox = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.tabContaOrigemRepasse = new System.Windows.Forms.TabPage();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarConta = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.label23 = new System.Windows.Forms.Label();
            this.dlContaOrigem = new _ixvivex.Tauro.Components.DataList();
            this.mskBancoOrigem = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblBancoOrigem = new System.Windows.Forms.Label();
            this.lblAgenciaOrigem = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskAgenciaOrigem = new System.Windows.Forms.MaskedTextBox();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabResumoFinanceiro = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mskValorRejeitado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskValorRepassado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAceito = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.mskDtAutorizacao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtEmissao = new System.Windows.Forms.Label();
            this.mskNuAutorizacao = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_autorizacaoRepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_autorizacaoRepasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nmOrgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Aceito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Rejeitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_bloqueioSolicitacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBuscando = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDesfazerFinalizacao = new System.Windows.Forms.ToolStripButton();
            this.btnFinalizar = new System.Windows.Forms.ToolStripButton();
            this.btnGerarRemessas = new System.Windows.Forms.ToolStripButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contacorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_repassefinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ico = new System.Windows.Forms.DataGridViewImageColumn();
            this.tp_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjorgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_itemnetbanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjcpffornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidgestora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_finalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_autorizadoSolicitacao = new FastReport.DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.cmsLotacao.SuspendLayout();
            this.panel5.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabMovimentacao.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.tabContaOrigemRepasse.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.pnTopo.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabResumoFinanceiro.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "icoOK.png");
            this.imageList.Images.SetKeyName(1, "icoPositivo.png");
            this.imageList.Images.SetKeyName(2, "icoNegativo.png");
            this.imageList.Images.SetKeyName(3, "icoAtencao.gif");
            this.imageList.Images.SetKeyName(4, "icoOcorrencia.jpeg");
            // 
            // cmsLotacao
            // 
            this.cmsLotacao.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsLotacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.cmsLotacao.Name = "contextMenuStrip";
            this.cmsLotacao.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.miniToolStrip.Location = new System.Drawing.Point(172, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(175, 25);
            this.miniToolStrip.TabIndex = 3;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // btnAceitar
            // 
            this.btnAceitar.Image = global::Contabilis.Properties.Resources.btnAplicar;
            this.btnAceitar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAceitar.Name = "btnAceitar";
            this.btnAceitar.Size = new System.Drawing.Size(64, 22);
            this.btnAceitar.Text = "Aceitar";
            this.btnAceitar.ToolTipText = "Aceitar autorização de pagamento para os fornecedores selecionados";
            this.btnAceitar.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalMovimentacao);
            this.panel5.Location = new System.Drawing.Point(1, 148);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(851, 31);
            this.panel5.TabIndex = 71;
            // 
            // lblTotalMovimentacao
            // 
            this.lblTotalMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMovimentacao.Location = new System.Drawing.Point(516, 4);
            this.lblTotalMovimentacao.Name = "lblTotalMovimentacao";
            this.lblTotalMovimentacao.Size = new System.Drawing.Size(330, 23);
            this.lblTotalMovimentacao.TabIndex = 1;
            this.lblTotalMovimentacao.Text = "Registros : 0     Total Geral: 0,00";
            this.lblTotalMovimentacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 436);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(878, 24);
            this.statusStrip.TabIndex = 242;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(796, 19);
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
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlOrgao.DataKeys")));
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn111.BooleanImage.FalseImage = null;
            dataListColumn111.BooleanImage.TrueImage = null;
            dataListColumn111.DataKey = true;
            dataListColumn111.DataPropertyName = "nu_cnpj";
            dataListColumn111.HeaderText = "CNPJ";
            dataListColumn111.Name = "nu_cnpj";
            dataListColumn111.ReturnIf.CellValue = null;
            dataListColumn111.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn111.ReturnIf.ExceptionMessage = null;
            dataListColumn111.TargetControl = null;
            dataListColumn111.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn111.Visible = true;
            dataListColumn111.Width = 25;
            dataListColumn112.BooleanImage.FalseImage = null;
            dataListColumn112.BooleanImage.TrueImage = null;
            dataListColumn112.DataKey = true;
            dataListColumn112.DataPropertyName = "nm_unidgestora";
            dataListColumn112.HeaderText = "Orgão";
            dataListColumn112.Name = "nm_unidgestora";
            dataListColumn112.ReturnIf.CellValue = null;
            dataListColumn112.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn112.ReturnIf.ExceptionMessage = null;
            dataListColumn112.TargetControl = null;
            dataListColumn112.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn112.Visible = true;
            dataListColumn112.Width = 75;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn111,
            dataListColumn112});
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem de Órgãos";
            this.dlOrgao.DataListConfig.DataSourceJSON = "";
            this.dlOrgao.DataListConfig.DataSourceOffline = false;
            this.dlOrgao.DataListConfig.DisplayMember = "nm_unidgestora";
            this.dlOrgao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter111.DataType = "char";
            storedProcedureParameter111.Name = "@nu_cnpj";
            storedProcedureParameter111.Value = "999999";
            storedProcedureParameter111.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter111.ValueByGlobalVariable = null;
            storedProcedureParameter111.ValueBySourceControl = null;
            storedProcedureParameter112.DataType = "char";
            storedProcedureParameter112.Name = "@dt_ano";
            storedProcedureParameter112.Value = "2016";
            storedProcedureParameter112.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter112.ValueByGlobalVariable = null;
            storedProcedureParameter112.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter111,
            storedProcedureParameter112});
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_contabilidade_consultar_OrgaoUgSuperior";
            this.dlOrgao.DataListConfig.ValueMember = "nu_cnpj";
            this.dlOrgao.DataListConfig.Viewer = null;
            this.dlOrgao.DataSource = null;
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Searching;
            this.dlOrgao.Location = new System.Drawing.Point(71, 14);
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 14;
            this.dlOrgao.MinLengthSearch = 14;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Offline = false;
            this.dlOrgao.ReadOnlyAll = false;
            this.dlOrgao.ReadOnlyValue = false;
            this.dlOrgao.Required = true;
            this.dlOrgao.RequiredText = null;
            this.dlOrgao.SelectedText = "";
            this.dlOrgao.SelectedValue = "";
            this.dlOrgao.Size = new System.Drawing.Size(585, 20);
            this.dlOrgao.TabIndex = 241;
            this.dlOrgao.WidthValue = 100;
            // 
            // dlSolicitacao
            // 
            this.dlSolicitacao.AutoCompleteSearch = false;
            this.dlSolicitacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSolicitacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSolicitacao.DataKeys")));
            this.dlSolicitacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn113.BooleanImage.FalseImage = null;
            dataListColumn113.BooleanImage.TrueImage = null;
            dataListColumn113.DataKey = true;
            dataListColumn113.DataPropertyName = "nu_cnpj";
            dataListColumn113.HeaderText = "";
            dataListColumn113.Name = "nu_cnpj";
            dataListColumn113.ReturnIf.CellValue = null;
            dataListColumn113.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn113.ReturnIf.ExceptionMessage = null;
            dataListColumn113.TargetControl = null;
            dataListColumn113.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn113.Visible = false;
            dataListColumn113.Width = 20;
            dataListColumn114.BooleanImage.FalseImage = null;
            dataListColumn114.BooleanImage.TrueImage = null;
            dataListColumn114.DataKey = true;
            dataListColumn114.DataPropertyName = "dt_ano";
            dataListColumn114.HeaderText = "";
            dataListColumn114.Name = "dt_ano";
            dataListColumn114.ReturnIf.CellValue = null;
            dataListColumn114.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn114.ReturnIf.ExceptionMessage = null;
            dataListColumn114.TargetControl = null;
            dataListColumn114.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn114.Visible = false;
            dataListColumn114.Width = 20;
            dataListColumn115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataListColumn115.BooleanImage.FalseImage = null;
            dataListColumn115.BooleanImage.TrueImage = null;
            dataListColumn115.DataKey = true;
            dataListColumn115.DataPropertyName = "nu_solicitacao";
            dataListColumn115.HeaderText = "Número";
            dataListColumn115.Name = "nu_solicitacao";
            dataListColumn115.ReturnIf.CellValue = null;
            dataListColumn115.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn115.ReturnIf.ExceptionMessage = null;
            dataListColumn115.TargetControl = null;
            dataListColumn115.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn115.Visible = true;
            dataListColumn115.Width = 20;
            dataListColumn116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataListColumn116.BooleanImage.FalseImage = null;
            dataListColumn116.BooleanImage.TrueImage = null;
            dataListColumn116.DataKey = true;
            dataListColumn116.DataPropertyName = "dt_solicitacao";
            dataListColumn116.HeaderText = "Data";
            dataListColumn116.Name = "dt_solicitacao";
            dataListColumn116.ReturnIf.CellValue = null;
            dataListColumn116.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn116.ReturnIf.ExceptionMessage = null;
            dataListColumn116.TargetControl = null;
            dataListColumn116.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn116.Visible = true;
            dataListColumn116.Width = 20;
            dataListColumn117.BooleanImage.FalseImage = null;
            dataListColumn117.BooleanImage.TrueImage = null;
            dataListColumn117.DataKey = false;
            dataListColumn117.DataPropertyName = "dsSolicitacao";
            dataListColumn117.HeaderText = "";
            dataListColumn117.Name = "dsSolicitacao";
            dataListColumn117.ReturnIf.CellValue = null;
            dataListColumn117.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn117.ReturnIf.ExceptionMessage = null;
            dataListColumn117.TargetControl = null;
            dataListColumn117.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn117.Visible = false;
            dataListColumn117.Width = 20;
            dataListColumn118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataListColumn118.BooleanImage.FalseImage = null;
            dataListColumn118.BooleanImage.TrueImage = null;
            dataListColumn118.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Numeric;
            dataListColumn118.DataKey = true;
            dataListColumn118.DataPropertyName = "vl_solicitado";
            dataListColumn118.HeaderText = "Valor";
            dataListColumn118.Name = "vl_solicitado";
            dataListColumn118.ReturnIf.CellValue = null;
            dataListColumn118.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn118.ReturnIf.ExceptionMessage = null;
            dataListColumn118.TargetControl = null;
            dataListColumn118.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn118.Visible = true;
            dataListColumn118.Width = 20;
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn113,
            dataListColumn114,
            dataListColumn115,
            dataListColumn116,
            dataListColumn117,
            dataListColumn118});
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Title = "Listagem de Solicitação de Repasse";
            this.dlSolicitacao.DataListConfig.DataSourceJSON = "";
            this.dlSolicitacao.DataListConfig.DataSourceOffline = false;
            this.dlSolicitacao.DataListConfig.DisplayMember = "";
            this.dlSolicitacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter113.DataType = "char";
            storedProcedureParameter113.Name = "@nu_cnpj";
            storedProcedureParameter113.Value = "9999";
            storedProcedureParameter113.ValueByFrmPrincipal = null;
            storedProcedureParameter113.ValueByGlobalVariable = null;
            storedProcedureParameter113.ValueBySourceControl = "dlOrgao";
            storedProcedureParameter114.DataType = "char";
            storedProcedureParameter114.Name = "@dt_ano";
            storedProcedureParameter114.Value = "2016";
            storedProcedureParameter114.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter114.ValueByGlobalVariable = null;
            storedProcedureParameter114.ValueBySourceControl = null;
            this.dlSolicitacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter113,
            storedProcedureParameter114});
            this.dlSolicitacao.DataListConfig.StoredProcedure = "pd_contabilidade_consultar_SolicitacaoUgInferior";
            this.dlSolicitacao.DataListConfig.ValueMember = "nu_solicitacao";
            this.dlSolicitacao.DataListConfig.Viewer = null;
            this.dlSolicitacao.DataSource = null;
            this.dlSolicitacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSolicitacao.Location = new System.Drawing.Point(71, 41);
            this.dlSolicitacao.LockSize = true;
            this.dlSolicitacao.MaxLength = 6;
            this.dlSolicitacao.MinLengthSearch = 0;
            this.dlSolicitacao.Name = "dlSolicitacao";
            this.dlSolicitacao.Offline = false;
            this.dlSolicitacao.ReadOnlyAll = false;
            this.dlSolicitacao.ReadOnlyValue = false;
            this.dlSolicitacao.Required = true;
            requiredControl111.ControlName = "dlOrgao";
            requiredControl111.Text = "Órgão";
            this.dlSolicitacao.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl111});
            this.dlSolicitacao.RequiredText = null;
            this.dlSolicitacao.SelectedText = "";
            this.dlSolicitacao.SelectedValue = "";
            this.dlSolicitacao.Size = new System.Drawing.Size(145, 20);
            this.dlSolicitacao.TabIndex = 245;
            this.dlSolicitacao.WidthValue = 100;
            this.dlSolicitacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSolicitacao_AfterLoadedValueMember);
            this.dlSolicitacao.Click += new System.EventHandler(this.dlSolicitacao_AfterLoadedValueMember);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 244;
            this.label1.Text = "Solicitação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 243;
            this.label5.Text = "Órgão";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAceitar,
            this.btnRejeitar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(854, 25);
            this.toolStrip1.TabIndex = 800;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRejeitar
            // 
            this.btnRejeitar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnRejeitar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRejeitar.Name = "btnRejeitar";
            this.btnRejeitar.Size = new System.Drawing.Size(66, 22);
            this.btnRejeitar.Text = "Rejeitar";
            this.btnRejeitar.ToolTipText = "Rejeitar o pagamento para os fornecedores selecionados";
            this.btnRejeitar.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoOK.png");
            this.imageList1.Images.SetKeyName(1, "icoPositivo.png");
            this.imageList1.Images.SetKeyName(2, "icoNegativo.png");
            this.imageList1.Images.SetKeyName(3, "icoAtencao.gif");
            this.imageList1.Images.SetKeyName(4, "icoOcorrencia.jpeg");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip";
            this.contextMenuStrip1.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabMovimentacao);
            this.paginasItem.Controls.Add(this.tabContaOrigemRepasse);
            this.paginasItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasItem.Location = new System.Drawing.Point(3, 140);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.SelectedIndex = 0;
            this.paginasItem.Size = new System.Drawing.Size(864, 209);
            this.paginasItem.TabIndex = 240;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.BackColor = System.Drawing.Color.White;
            this.tabMovimentacao.Controls.Add(this.panelEx3);
            this.tabMovimentacao.ImageIndex = 3;
            this.tabMovimentacao.Location = new System.Drawing.Point(4, 22);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.Size = new System.Drawing.Size(856, 183);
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
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(854, 180);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 71;
            this.panelEx3.TabStop = true;
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(7, 31);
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
            this.findBox.Location = new System.Drawing.Point(550, 3);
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
            dataGridViewCellStyle112.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle112.ForeColor = System.Drawing.Color.Black;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle112;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.BackgroundColor = System.Drawing.Color.White;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle113.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle113.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle113.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle113.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle113.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle113;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.ico,
            this.tp_status,
            this.nu_cnpjorgao,
            this.nu_cnpj,
            this.dt_ano,
            this.sq_itemnetbanking,
            this.sq_netBanking,
            this.nu_cnpjcpffornecredor,
            this.nm_fornecredor,
            this.nm_unidgestora,
            this.ds_finalidade,
            this.vl_pagamento,
            this.nu_solicitacao,
            this.fl_autorizadoSolicitacao});
            dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle114.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle114.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle114.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle114.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle114.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle114;
            this.gvItem.Location = new System.Drawing.Point(1, 26);
            this.gvItem.Name = "gvItem";
            dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle115.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle115.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle115.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle115.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle115.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle115;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Size = new System.Drawing.Size(852, 122);
            this.gvItem.TabIndex = 73;
            this.gvItem.Tag = "BorderStyleNone";
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            // 
            // tabContaOrigemRepasse
            // 
            this.tabContaOrigemRepasse.Controls.Add(this.btnCancelarEdicao);
            this.tabContaOrigemRepasse.Controls.Add(this.label57);
            this.tabContaOrigemRepasse.Controls.Add(this.mskValor);
            this.tabContaOrigemRepasse.Controls.Add(this.btnRemover);
            this.tabContaOrigemRepasse.Controls.Add(this.btnAdicionar);
            this.tabContaOrigemRepasse.Controls.Add(this.panelEx1);
            this.tabContaOrigemRepasse.Controls.Add(this.label23);
            this.tabContaOrigemRepasse.Controls.Add(this.dlContaOrigem);
            this.tabContaOrigemRepasse.Controls.Add(this.mskBancoOrigem);
            this.tabContaOrigemRepasse.Controls.Add(this.label20);
            this.tabContaOrigemRepasse.Controls.Add(this.lblBancoOrigem);
            this.tabContaOrigemRepasse.Controls.Add(this.lblAgenciaOrigem);
            this.tabContaOrigemRepasse.Controls.Add(this.label16);
            this.tabContaOrigemRepasse.Controls.Add(this.mskAgenciaOrigem);
            this.tabContaOrigemRepasse.Location = new System.Drawing.Point(4, 22);
            this.tabContaOrigemRepasse.Name = "tabContaOrigemRepasse";
            this.tabContaOrigemRepasse.Padding = new System.Windows.Forms.Padding(3);
            this.tabContaOrigemRepasse.Size = new System.Drawing.Size(856, 183);
            this.tabContaOrigemRepasse.TabIndex = 1;
            this.tabContaOrigemRepasse.Text = "Conta";
            this.tabContaOrigemRepasse.UseVisualStyleBackColor = true;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(788, 7);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 4;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(610, 36);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(31, 13);
            this.label57.TabIndex = 403;
            this.label57.Text = "Valor";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValor
            // 
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(644, 33);
            this.mskValor.MaxLength = 18;
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = false;
            this.mskValor.Size = new System.Drawing.Size(102, 20);
            this.mskValor.TabIndex = 1;
            this.mskValor.Tag = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskValor_KeyDown);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(821, 30);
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
            this.btnAdicionar.Location = new System.Drawing.Point(788, 30);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel3);
            this.panelEx1.Controls.Add(this.chkTodosItens);
            this.panelEx1.Controls.Add(this.txtPesquisarConta);
            this.panelEx1.Controls.Add(this.gridViewItem);
            this.panelEx1.Controls.Add(this.dlContaCorrente);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(5, 59);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(846, 120);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 398;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.Controls.Add(this.lblTotalRegistros);
            this.panel3.Location = new System.Drawing.Point(1, 94);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(844, 25);
            this.panel3.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(538, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0          Total: 0,00";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 31);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItens.TabIndex = 798;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarConta
            // 
            this.txtPesquisarConta.AdvTree = null;
            this.txtPesquisarConta.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarConta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarConta.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarConta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarConta.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarConta.ExceptionColumns")));
            this.txtPesquisarConta.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarConta.GridViewSource = this.gridViewItem;
            this.txtPesquisarConta.HideTreeResultSearch = false;
            this.txtPesquisarConta.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarConta.InvisibleColumns")));
            this.txtPesquisarConta.Location = new System.Drawing.Point(576, 3);
            this.txtPesquisarConta.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarConta.Name = "txtPesquisarConta";
            this.txtPesquisarConta.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarConta.SuperGridViewSource = null;
            this.txtPesquisarConta.TabIndex = 72;
            this.txtPesquisarConta.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle116.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle116;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle117.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle117.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle117.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle117.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle117.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle117;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.cd_banco,
            this.cd_agencia,
            this.nu_contacorrente,
            this.nu_convenio,
            this.ds_fonterecurso,
            this.vl_repassefinanceiro,
            this.nm_conta,
            this.nm_banco,
            this.nm_agencia});
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle118.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle118.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle118.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle118.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle118.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle118.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle118;
            this.gridViewItem.Location = new System.Drawing.Point(0, 25);
            this.gridViewItem.Name = "gridViewItem";
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle119.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle119.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle119.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle119.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle119.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle119;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(846, 72);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaCorrente.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCorrente.DataKeys = null;
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn119.BooleanImage.FalseImage = null;
            dataListColumn119.BooleanImage.TrueImage = null;
            dataListColumn119.DataKey = true;
            dataListColumn119.DataPropertyName = "cd_banco";
            dataListColumn119.HeaderText = "Banco";
            dataListColumn119.Name = "cd_banco";
            dataListColumn119.ReturnIf.CellValue = null;
            dataListColumn119.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn119.ReturnIf.ExceptionMessage = null;
            dataListColumn119.TargetControl = "";
            dataListColumn119.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn119.Visible = true;
            dataListColumn119.Width = 39;
            dataListColumn120.BooleanImage.FalseImage = null;
            dataListColumn120.BooleanImage.TrueImage = null;
            dataListColumn120.DataKey = true;
            dataListColumn120.DataPropertyName = "cd_agencia";
            dataListColumn120.HeaderText = "Agência";
            dataListColumn120.Name = "cd_agencia";
            dataListColumn120.ReturnIf.CellValue = null;
            dataListColumn120.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn120.ReturnIf.ExceptionMessage = null;
            dataListColumn120.TargetControl = "";
            dataListColumn120.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn120.Visible = true;
            dataListColumn120.Width = 41;
            dataListColumn121.BooleanImage.FalseImage = null;
            dataListColumn121.BooleanImage.TrueImage = null;
            dataListColumn121.DataKey = true;
            dataListColumn121.DataPropertyName = "nu_tipooperacao";
            dataListColumn121.HeaderText = "Tipo Operação";
            dataListColumn121.Name = "nu_tipooperacao";
            dataListColumn121.ReturnIf.CellValue = null;
            dataListColumn121.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn121.ReturnIf.ExceptionMessage = null;
            dataListColumn121.TargetControl = "";
            dataListColumn121.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn121.Visible = true;
            dataListColumn121.Width = 90;
            dataListColumn122.BooleanImage.FalseImage = null;
            dataListColumn122.BooleanImage.TrueImage = null;
            dataListColumn122.DataKey = true;
            dataListColumn122.DataPropertyName = "nu_contaCorrente";
            dataListColumn122.HeaderText = "Conta";
            dataListColumn122.Name = "nu_contaCorrente";
            dataListColumn122.ReturnIf.CellValue = null;
            dataListColumn122.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn122.ReturnIf.ExceptionMessage = null;
            dataListColumn122.TargetControl = null;
            dataListColumn122.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn122.Visible = true;
            dataListColumn122.Width = 66;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn119,
            dataListColumn120,
            dataListColumn121,
            dataListColumn122});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(638, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "";
            this.dlContaCorrente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter115.DataType = "varchar";
            storedProcedureParameter115.Name = "@nu_cnpj";
            storedProcedureParameter115.Value = "11222333000181";
            storedProcedureParameter115.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter115.ValueByGlobalVariable = null;
            storedProcedureParameter115.ValueBySourceControl = null;
            storedProcedureParameter116.DataType = "char";
            storedProcedureParameter116.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter116.Value = null;
            storedProcedureParameter116.ValueByFrmPrincipal = null;
            storedProcedureParameter116.ValueByGlobalVariable = "nuCnpjCpfForneCredor";
            storedProcedureParameter116.ValueBySourceControl = "";
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter115,
            storedProcedureParameter116});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrenteFornecedor";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Searching;
            this.dlContaCorrente.Location = new System.Drawing.Point(429, 3);
            this.dlContaCorrente.LockSize = true;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Offline = true;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = true;
            this.dlContaCorrente.Required = false;
            this.dlContaCorrente.RequiredText = null;
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.Size = new System.Drawing.Size(102, 20);
            this.dlContaCorrente.TabIndex = 271;
            this.dlContaCorrente.Visible = false;
            this.dlContaCorrente.WidthValue = 93;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(29, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 61;
            this.label23.Text = "Conta";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContaOrigem
            // 
            this.dlContaOrigem.AutoCompleteSearch = false;
            this.dlContaOrigem.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlContaOrigem.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaOrigem.DataKeys")));
            this.dlContaOrigem.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn123.BooleanImage.FalseImage = null;
            dataListColumn123.BooleanImage.TrueImage = null;
            dataListColumn123.DataKey = true;
            dataListColumn123.DataPropertyName = "cd_banco";
            dataListColumn123.HeaderText = "Banco";
            dataListColumn123.Name = "cd_banco";
            dataListColumn123.ReturnIf.CellValue = null;
            dataListColumn123.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn123.ReturnIf.ExceptionMessage = null;
            dataListColumn123.TargetControl = "mskBancoOrigem";
            dataListColumn123.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn123.Visible = true;
            dataListColumn123.Width = 10;
            dataListColumn124.BooleanImage.FalseImage = null;
            dataListColumn124.BooleanImage.TrueImage = null;
            dataListColumn124.DataKey = true;
            dataListColumn124.DataPropertyName = "nm_banco";
            dataListColumn124.HeaderText = "";
            dataListColumn124.Name = "nm_banco";
            dataListColumn124.ReturnIf.CellValue = null;
            dataListColumn124.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn124.ReturnIf.ExceptionMessage = null;
            dataListColumn124.TargetControl = "lblBancoOrigem";
            dataListColumn124.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn124.Visible = false;
            dataListColumn124.Width = 20;
            dataListColumn125.BooleanImage.FalseImage = null;
            dataListColumn125.BooleanImage.TrueImage = null;
            dataListColumn125.DataKey = true;
            dataListColumn125.DataPropertyName = "cd_agencia";
            dataListColumn125.HeaderText = "Agência";
            dataListColumn125.Name = "cd_agencia";
            dataListColumn125.ReturnIf.CellValue = null;
            dataListColumn125.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn125.ReturnIf.ExceptionMessage = null;
            dataListColumn125.TargetControl = "mskAgenciaOrigem";
            dataListColumn125.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn125.Visible = true;
            dataListColumn125.Width = 10;
            dataListColumn126.BooleanImage.FalseImage = null;
            dataListColumn126.BooleanImage.TrueImage = null;
            dataListColumn126.DataKey = true;
            dataListColumn126.DataPropertyName = "nm_agencia";
            dataListColumn126.HeaderText = "";
            dataListColumn126.Name = "nm_agencia";
            dataListColumn126.ReturnIf.CellValue = null;
            dataListColumn126.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn126.ReturnIf.ExceptionMessage = null;
            dataListColumn126.TargetControl = "lblAgenciaOrigem";
            dataListColumn126.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn126.Visible = false;
            dataListColumn126.Width = 20;
            dataListColumn127.BooleanImage.FalseImage = null;
            dataListColumn127.BooleanImage.TrueImage = null;
            dataListColumn127.DataKey = true;
            dataListColumn127.DataPropertyName = "nu_contaCorrente";
            dataListColumn127.HeaderText = "Conta";
            dataListColumn127.Name = "nu_contaCorrente";
            dataListColumn127.ReturnIf.CellValue = null;
            dataListColumn127.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn127.ReturnIf.ExceptionMessage = null;
            dataListColumn127.TargetControl = null;
            dataListColumn127.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn127.Visible = true;
            dataListColumn127.Width = 15;
            dataListColumn128.BooleanImage.FalseImage = null;
            dataListColumn128.BooleanImage.TrueImage = null;
            dataListColumn128.DataKey = true;
            dataListColumn128.DataPropertyName = "nm_conta";
            dataListColumn128.HeaderText = "Nome Conta";
            dataListColumn128.Name = "nm_conta";
            dataListColumn128.ReturnIf.CellValue = null;
            dataListColumn128.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn128.ReturnIf.ExceptionMessage = null;
            dataListColumn128.TargetControl = "";
            dataListColumn128.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn128.Visible = true;
            dataListColumn128.Width = 35;
            dataListColumn129.BooleanImage.FalseImage = null;
            dataListColumn129.BooleanImage.TrueImage = null;
            dataListColumn129.DataKey = false;
            dataListColumn129.DataPropertyName = "fontesRecurso2";
            dataListColumn129.HeaderText = "Fonte";
            dataListColumn129.Name = "fontesRecurso2";
            dataListColumn129.ReturnIf.CellValue = "";
            dataListColumn129.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Match;
            dataListColumn129.ReturnIf.ExceptionMessage = "A conta selecionada não possui Fonte de Recurso vinculada";
            dataListColumn129.TargetControl = null;
            dataListColumn129.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn129.Visible = true;
            dataListColumn129.Width = 20;
            dataListColumn130.BooleanImage.FalseImage = null;
            dataListColumn130.BooleanImage.TrueImage = null;
            dataListColumn130.DataKey = false;
            dataListColumn130.DataPropertyName = "cd_fonteRecurso";
            dataListColumn130.HeaderText = "cd_fonteRecurso";
            dataListColumn130.Name = "cd_fonteRecurso";
            dataListColumn130.ReturnIf.CellValue = null;
            dataListColumn130.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn130.ReturnIf.ExceptionMessage = null;
            dataListColumn130.TargetControl = null;
            dataListColumn130.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn130.Visible = false;
            dataListColumn130.Width = 15;
            dataListColumn131.BooleanImage.FalseImage = null;
            dataListColumn131.BooleanImage.TrueImage = null;
            dataListColumn131.DataKey = true;
            dataListColumn131.DataPropertyName = "fontesRecurso";
            dataListColumn131.HeaderText = "fontesRecurso";
            dataListColumn131.Name = "fontesRecurso";
            dataListColumn131.ReturnIf.CellValue = null;
            dataListColumn131.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn131.ReturnIf.ExceptionMessage = null;
            dataListColumn131.TargetControl = null;
            dataListColumn131.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn131.Visible = false;
            dataListColumn131.Width = 20;
            dataListColumn132.BooleanImage.FalseImage = null;
            dataListColumn132.BooleanImage.TrueImage = null;
            dataListColumn132.DataKey = true;
            dataListColumn132.DataPropertyName = "nu_convenio";
            dataListColumn132.HeaderText = "Convenio";
            dataListColumn132.Name = "nu_convenio";
            dataListColumn132.ReturnIf.CellValue = "";
            dataListColumn132.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Match;
            dataListColumn132.ReturnIf.ExceptionMessage = "A conta selecionada não possui número de convênio cadastrado";
            dataListColumn132.TargetControl = "mskConvenio";
            dataListColumn132.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn132.Visible = true;
            dataListColumn132.Width = 15;
            dataListColumn133.BooleanImage.FalseImage = null;
            dataListColumn133.BooleanImage.TrueImage = null;
            dataListColumn133.DataKey = false;
            dataListColumn133.DataPropertyName = "nu_seqFebraban";
            dataListColumn133.HeaderText = "nu_seqFebraban";
            dataListColumn133.Name = "nu_seqFebraban";
            dataListColumn133.ReturnIf.CellValue = null;
            dataListColumn133.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn133.ReturnIf.ExceptionMessage = null;
            dataListColumn133.TargetControl = null;
            dataListColumn133.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn133.Visible = false;
            dataListColumn133.Width = 20;
            dataListColumn134.BooleanImage.FalseImage = null;
            dataListColumn134.BooleanImage.TrueImage = null;
            dataListColumn134.DataKey = false;
            dataListColumn134.DataPropertyName = "SaldoAtual";
            dataListColumn134.HeaderText = "SaldoAtual";
            dataListColumn134.Name = "SaldoAtual";
            dataListColumn134.ReturnIf.CellValue = null;
            dataListColumn134.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn134.ReturnIf.ExceptionMessage = null;
            dataListColumn134.TargetControl = null;
            dataListColumn134.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn134.Visible = false;
            dataListColumn134.Width = 20;
            dataListColumn135.BooleanImage.FalseImage = null;
            dataListColumn135.BooleanImage.TrueImage = null;
            dataListColumn135.DataKey = true;
            dataListColumn135.DataPropertyName = "fontesRecursoCompleta";
            dataListColumn135.HeaderText = "";
            dataListColumn135.Name = "fontesRecursoCompleta";
            dataListColumn135.ReturnIf.CellValue = null;
            dataListColumn135.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn135.ReturnIf.ExceptionMessage = null;
            dataListColumn135.TargetControl = null;
            dataListColumn135.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.OriginToTarget;
            dataListColumn135.Visible = false;
            dataListColumn135.Width = 20;
            this.dlContaOrigem.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn123,
            dataListColumn124,
            dataListColumn125,
            dataListColumn126,
            dataListColumn127,
            dataListColumn128,
            dataListColumn129,
            dataListColumn130,
            dataListColumn131,
            dataListColumn132,
            dataListColumn133,
            dataListColumn134,
            dataListColumn135});
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(638, 413);
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Title = "Listagem Conta Corrente";
            this.dlContaOrigem.DataListConfig.DataSourceJSON = "";
            this.dlContaOrigem.DataListConfig.DataSourceOffline = false;
            this.dlContaOrigem.DataListConfig.DisplayMember = "nm_conta";
            this.dlContaOrigem.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter117.DataType = "bit";
            storedProcedureParameter117.Name = "@todasContas";
            storedProcedureParameter117.Value = null;
            storedProcedureParameter117.ValueByFrmPrincipal = null;
            storedProcedureParameter117.ValueByGlobalVariable = null;
            storedProcedureParameter117.ValueBySourceControl = null;
            storedProcedureParameter118.DataType = "bit";
            storedProcedureParameter118.Name = "@conveniada";
            storedProcedureParameter118.Value = null;
            storedProcedureParameter118.ValueByFrmPrincipal = null;
            storedProcedureParameter118.ValueByGlobalVariable = null;
            storedProcedureParameter118.ValueBySourceControl = null;
            storedProcedureParameter119.DataType = "bit";
            storedProcedureParameter119.Name = "@fl_comFonteRecurso";
            storedProcedureParameter119.Value = "1";
            storedProcedureParameter119.ValueByFrmPrincipal = null;
            storedProcedureParameter119.ValueByGlobalVariable = null;
            storedProcedureParameter119.ValueBySourceControl = null;
            storedProcedureParameter120.DataType = "bit";
            storedProcedureParameter120.Name = "@fl_consultaSaldo";
            storedProcedureParameter120.Value = null;
            storedProcedureParameter120.ValueByFrmPrincipal = null;
            storedProcedureParameter120.ValueByGlobalVariable = null;
            storedProcedureParameter120.ValueBySourceControl = null;
            storedProcedureParameter121.DataType = "bit";
            storedProcedureParameter121.Name = "@fl_comContaContabil";
            storedProcedureParameter121.Value = "1";
            storedProcedureParameter121.ValueByFrmPrincipal = null;
            storedProcedureParameter121.ValueByGlobalVariable = null;
            storedProcedureParameter121.ValueBySourceControl = null;
            storedProcedureParameter122.DataType = "varchar";
            storedProcedureParameter122.Name = "@nu_cnpj";
            storedProcedureParameter122.Value = "11444777000161";
            storedProcedureParameter122.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter122.ValueByGlobalVariable = null;
            storedProcedureParameter122.ValueBySourceControl = null;
            storedProcedureParameter123.DataType = "varchar";
            storedProcedureParameter123.Name = "@dt_ano";
            storedProcedureParameter123.Value = "2017";
            storedProcedureParameter123.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter123.ValueByGlobalVariable = null;
            storedProcedureParameter123.ValueBySourceControl = null;
            storedProcedureParameter124.DataType = "varchar";
            storedProcedureParameter124.Name = "@nu_contacorrente";
            storedProcedureParameter124.Value = null;
            storedProcedureParameter124.ValueByFrmPrincipal = null;
            storedProcedureParameter124.ValueByGlobalVariable = null;
            storedProcedureParameter124.ValueBySourceControl = "";
            storedProcedureParameter125.DataType = "varchar";
            storedProcedureParameter125.Name = "@cd_agencia";
            storedProcedureParameter125.Value = null;
            storedProcedureParameter125.ValueByFrmPrincipal = null;
            storedProcedureParameter125.ValueByGlobalVariable = null;
            storedProcedureParameter125.ValueBySourceControl = null;
            storedProcedureParameter126.DataType = "varchar";
            storedProcedureParameter126.Name = "@cd_banco";
            storedProcedureParameter126.Value = null;
            storedProcedureParameter126.ValueByFrmPrincipal = null;
            storedProcedureParameter126.ValueByGlobalVariable = null;
            storedProcedureParameter126.ValueBySourceControl = null;
            storedProcedureParameter127.DataType = "varchar";
            storedProcedureParameter127.Name = "@cd_fonteRecurso";
            storedProcedureParameter127.Value = null;
            storedProcedureParameter127.ValueByFrmPrincipal = null;
            storedProcedureParameter127.ValueByGlobalVariable = null;
            storedProcedureParameter127.ValueBySourceControl = null;
            storedProcedureParameter128.DataType = "varchar";
            storedProcedureParameter128.Name = "@dt_desativacao";
            storedProcedureParameter128.Value = null;
            storedProcedureParameter128.ValueByFrmPrincipal = null;
            storedProcedureParameter128.ValueByGlobalVariable = null;
            storedProcedureParameter128.ValueBySourceControl = null;
            storedProcedureParameter129.DataType = "varchar";
            storedProcedureParameter129.Name = "@dt_anomes";
            storedProcedureParameter129.Value = null;
            storedProcedureParameter129.ValueByFrmPrincipal = null;
            storedProcedureParameter129.ValueByGlobalVariable = null;
            storedProcedureParameter129.ValueBySourceControl = null;
            this.dlContaOrigem.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter117,
            storedProcedureParameter118,
            storedProcedureParameter119,
            storedProcedureParameter120,
            storedProcedureParameter121,
            storedProcedureParameter122,
            storedProcedureParameter123,
            storedProcedureParameter124,
            storedProcedureParameter125,
            storedProcedureParameter126,
            storedProcedureParameter127,
            storedProcedureParameter128,
            storedProcedureParameter129});
            this.dlContaOrigem.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaOrigem.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaOrigem.DataListConfig.Viewer = null;
            this.dlContaOrigem.DataSource = null;
            this.dlContaOrigem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Searching;
            this.dlContaOrigem.Location = new System.Drawing.Point(67, 7);
            this.dlContaOrigem.LockSize = true;
            this.dlContaOrigem.MaxLength = 6;
            this.dlContaOrigem.MinLengthSearch = 0;
            this.dlContaOrigem.Name = "dlContaOrigem";
            this.dlContaOrigem.Offline = false;
            this.dlContaOrigem.ReadOnlyAll = false;
            this.dlContaOrigem.ReadOnlyValue = false;
            this.dlContaOrigem.Required = false;
            requiredControl112.ControlName = "dlOrgao";
            requiredControl112.Text = "Órgão";
            requiredControl113.ControlName = "dlSolicitacao";
            requiredControl113.Text = "Solicitação";
            this.dlContaOrigem.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl112,
            requiredControl113});
            this.dlContaOrigem.RequiredText = null;
            this.dlContaOrigem.SelectedText = "";
            this.dlContaOrigem.SelectedValue = "";
            this.dlContaOrigem.Size = new System.Drawing.Size(305, 20);
            this.dlContaOrigem.TabIndex = 0;
            this.dlContaOrigem.Tag = "Conta Corrente";
            this.dlContaOrigem.WidthValue = 72;
            this.dlContaOrigem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaOrigem_AfterLoadedValueMember);
            // 
            // mskBancoOrigem
            // 
            this.mskBancoOrigem.HidePromptOnLeave = true;
            this.mskBancoOrigem.Location = new System.Drawing.Point(67, 33);
            this.mskBancoOrigem.Name = "mskBancoOrigem";
            this.mskBancoOrigem.PromptChar = ' ';
            this.mskBancoOrigem.ReadOnly = true;
            this.mskBancoOrigem.Size = new System.Drawing.Size(70, 20);
            this.mskBancoOrigem.TabIndex = 1;
            this.mskBancoOrigem.TabStop = false;
            this.mskBancoOrigem.Tag = "Banco";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(27, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 62;
            this.label20.Text = "Banco";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBancoOrigem
            // 
            this.lblBancoOrigem.AutoSize = true;
            this.lblBancoOrigem.Location = new System.Drawing.Point(140, 36);
            this.lblBancoOrigem.Name = "lblBancoOrigem";
            this.lblBancoOrigem.Size = new System.Drawing.Size(86, 13);
            this.lblBancoOrigem.TabIndex = 69;
            this.lblBancoOrigem.Tag = "*";
            this.lblBancoOrigem.Text = "Listagem Padrão";
            // 
            // lblAgenciaOrigem
            // 
            this.lblAgenciaOrigem.AutoSize = true;
            this.lblAgenciaOrigem.Location = new System.Drawing.Point(406, 36);
            this.lblAgenciaOrigem.Name = "lblAgenciaOrigem";
            this.lblAgenciaOrigem.Size = new System.Drawing.Size(86, 13);
            this.lblAgenciaOrigem.TabIndex = 70;
            this.lblAgenciaOrigem.Tag = "*";
            this.lblAgenciaOrigem.Text = "Listagem Padrão";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(285, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "Agência";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAgenciaOrigem
            // 
            this.mskAgenciaOrigem.HidePromptOnLeave = true;
            this.mskAgenciaOrigem.Location = new System.Drawing.Point(334, 33);
            this.mskAgenciaOrigem.Name = "mskAgenciaOrigem";
            this.mskAgenciaOrigem.PromptChar = ' ';
            this.mskAgenciaOrigem.ReadOnly = true;
            this.mskAgenciaOrigem.Size = new System.Drawing.Size(70, 20);
            this.mskAgenciaOrigem.TabIndex = 2;
            this.mskAgenciaOrigem.TabStop = false;
            this.mskAgenciaOrigem.Tag = "Agência";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(776, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Autorização";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(878, 30);
            this.pnTopo.TabIndex = 237;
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
            this.paginas.Size = new System.Drawing.Size(878, 381);
            this.paginas.TabIndex = 248;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Controls.Add(this.panel1);
            this.tabCadastro.Controls.Add(this.warningBox);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(870, 352);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabResumoFinanceiro);
            this.panel1.Controls.Add(this.mskDtAutorizacao);
            this.panel1.Controls.Add(this.lblDtEmissao);
            this.panel1.Controls.Add(this.mskNuAutorizacao);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dlOrgao);
            this.panel1.Controls.Add(this.dlSolicitacao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 104);
            this.panel1.TabIndex = 1072;
            // 
            // tabResumoFinanceiro
            // 
            this.tabResumoFinanceiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabResumoFinanceiro.Controls.Add(this.tabPage2);
            this.tabResumoFinanceiro.ItemSize = new System.Drawing.Size(58, 17);
            this.tabResumoFinanceiro.Location = new System.Drawing.Point(662, 3);
            this.tabResumoFinanceiro.Name = "tabResumoFinanceiro";
            this.tabResumoFinanceiro.SelectedIndex = 0;
            this.tabResumoFinanceiro.Size = new System.Drawing.Size(204, 99);
            this.tabResumoFinanceiro.TabIndex = 252;
            this.tabResumoFinanceiro.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mskValorRejeitado);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.mskValorRepassado);
            this.tabPage2.Controls.Add(this.mskValorAceito);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(196, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Resumo";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mskValorRejeitado
            // 
            this.mskValorRejeitado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorRejeitado.CasasDecimais = 2;
            this.mskValorRejeitado.Location = new System.Drawing.Point(99, 26);
            this.mskValorRejeitado.MaxLength = 18;
            this.mskValorRejeitado.Name = "mskValorRejeitado";
            this.mskValorRejeitado.PermitirNegativo = false;
            this.mskValorRejeitado.ReadOnly = true;
            this.mskValorRejeitado.Size = new System.Drawing.Size(88, 20);
            this.mskValorRejeitado.TabIndex = 62;
            this.mskValorRejeitado.TabStop = false;
            this.mskValorRejeitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(32, 29);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(52, 13);
            this.label44.TabIndex = 61;
            this.label44.Text = "Rejeitado";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(47, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Aceito";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorRepassado
            // 
            this.mskValorRepassado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorRepassado.CasasDecimais = 2;
            this.mskValorRepassado.Location = new System.Drawing.Point(99, 49);
            this.mskValorRepassado.MaxLength = 18;
            this.mskValorRepassado.Name = "mskValorRepassado";
            this.mskValorRepassado.PermitirNegativo = false;
            this.mskValorRepassado.ReadOnly = true;
            this.mskValorRepassado.Size = new System.Drawing.Size(88, 20);
            this.mskValorRepassado.TabIndex = 60;
            this.mskValorRepassado.TabStop = false;
            this.mskValorRepassado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAceito
            // 
            this.mskValorAceito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAceito.CasasDecimais = 2;
            this.mskValorAceito.Location = new System.Drawing.Point(99, 3);
            this.mskValorAceito.MaxLength = 18;
            this.mskValorAceito.Name = "mskValorAceito";
            this.mskValorAceito.PermitirNegativo = false;
            this.mskValorAceito.ReadOnly = true;
            this.mskValorAceito.Size = new System.Drawing.Size(88, 20);
            this.mskValorAceito.TabIndex = 56;
            this.mskValorAceito.TabStop = false;
            this.mskValorAceito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(12, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 13);
            this.label29.TabIndex = 59;
            this.label29.Text = "Transferência";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtAutorizacao
            // 
            this.mskDtAutorizacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAutorizacao.Error = null;
            this.mskDtAutorizacao.LastDate = null;
            this.mskDtAutorizacao.Location = new System.Drawing.Point(265, 69);
            this.mskDtAutorizacao.LockedDescription = null;
            this.mskDtAutorizacao.Name = "mskDtAutorizacao";
            this.mskDtAutorizacao.NaoValidarExercicio = false;
            this.mskDtAutorizacao.ReadOnly = true;
            this.mskDtAutorizacao.SetDateFromControl = false;
            this.mskDtAutorizacao.Size = new System.Drawing.Size(94, 21);
            this.mskDtAutorizacao.TabIndex = 246;
            this.mskDtAutorizacao.Tag = "Data";
            this.mskDtAutorizacao.ValidaFeriado = false;
            this.mskDtAutorizacao.ValidaMesOuDiaFechado = false;
            this.mskDtAutorizacao.VisibleCalendar = false;
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.AutoSize = true;
            this.lblDtEmissao.Location = new System.Drawing.Point(233, 72);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(30, 13);
            this.lblDtEmissao.TabIndex = 247;
            this.lblDtEmissao.Text = "Data";
            this.lblDtEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNuAutorizacao
            // 
            this.mskNuAutorizacao.Location = new System.Drawing.Point(71, 69);
            this.mskNuAutorizacao.Mask = "9999999999";
            this.mskNuAutorizacao.Name = "mskNuAutorizacao";
            this.mskNuAutorizacao.PromptChar = ' ';
            this.mskNuAutorizacao.ReadOnly = true;
            this.mskNuAutorizacao.Size = new System.Drawing.Size(90, 20);
            this.mskNuAutorizacao.TabIndex = 249;
            this.mskNuAutorizacao.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 250;
            this.label7.Text = "Número";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.warningBox.Size = new System.Drawing.Size(864, 33);
            this.warningBox.TabIndex = 1071;
            this.warningBox.Text = "<b>Autorização de Repasse</b> aguardando a <b>FINALIZAÇÃO</b> do processo.";
            this.warningBox.Visible = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel2);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(870, 352);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle120.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle120;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle121.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle121.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle121.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle121.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle121.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle121;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_autorizacaoRepasse,
            this.TargetException,
            this.dt_autorizacaoRepasse,
            this.nmOrgao,
            this.vl_solicitado,
            this.vl_Aceito,
            this.vl_Rejeitado,
            this.vl_transferencia,
            this.fl_bloqueioSolicitacao});
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle122.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle122.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle122;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle123.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle123.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle123;
            this.gridConsulta.Size = new System.Drawing.Size(864, 303);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // nu_autorizacaoRepasse
            // 
            this.nu_autorizacaoRepasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_autorizacaoRepasse.DataPropertyName = "nu_autorizacaoRepasse";
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nu_autorizacaoRepasse.DefaultCellStyle = dataGridViewCellStyle124;
            this.nu_autorizacaoRepasse.HeaderText = "Número";
            this.nu_autorizacaoRepasse.Name = "nu_autorizacaoRepasse";
            this.nu_autorizacaoRepasse.ReadOnly = true;
            this.nu_autorizacaoRepasse.Width = 50;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_autorizacaoRepasse";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_autorizacaoRepasse
            // 
            this.dt_autorizacaoRepasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_autorizacaoRepasse.DataPropertyName = "dt_autorizacaoRepasse";
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle125.Format = "d";
            dataGridViewCellStyle125.NullValue = null;
            this.dt_autorizacaoRepasse.DefaultCellStyle = dataGridViewCellStyle125;
            this.dt_autorizacaoRepasse.HeaderText = "Data";
            this.dt_autorizacaoRepasse.Name = "dt_autorizacaoRepasse";
            this.dt_autorizacaoRepasse.ReadOnly = true;
            this.dt_autorizacaoRepasse.Width = 75;
            // 
            // nmOrgao
            // 
            this.nmOrgao.DataPropertyName = "nm_unidgestora";
            this.nmOrgao.HeaderText = "Órgão";
            this.nmOrgao.Name = "nmOrgao";
            this.nmOrgao.ReadOnly = true;
            // 
            // vl_solicitado
            // 
            this.vl_solicitado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_solicitado.DataPropertyName = "vl_pagamento";
            dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle126.Format = "N2";
            this.vl_solicitado.DefaultCellStyle = dataGridViewCellStyle126;
            this.vl_solicitado.FillWeight = 106.37F;
            this.vl_solicitado.HeaderText = "Solicitado";
            this.vl_solicitado.Name = "vl_solicitado";
            this.vl_solicitado.ReadOnly = true;
            // 
            // vl_Aceito
            // 
            this.vl_Aceito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_Aceito.DataPropertyName = "vl_Aceito";
            dataGridViewCellStyle127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle127.Format = "N2";
            this.vl_Aceito.DefaultCellStyle = dataGridViewCellStyle127;
            this.vl_Aceito.HeaderText = "Aceito";
            this.vl_Aceito.Name = "vl_Aceito";
            this.vl_Aceito.ReadOnly = true;
            // 
            // vl_Rejeitado
            // 
            this.vl_Rejeitado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_Rejeitado.DataPropertyName = "vl_Rejeitado";
            dataGridViewCellStyle128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle128.Format = "N2";
            this.vl_Rejeitado.DefaultCellStyle = dataGridViewCellStyle128;
            this.vl_Rejeitado.HeaderText = "Rejeitado";
            this.vl_Rejeitado.Name = "vl_Rejeitado";
            this.vl_Rejeitado.ReadOnly = true;
            // 
            // vl_transferencia
            // 
            this.vl_transferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_transferencia.DataPropertyName = "vl_repasse";
            dataGridViewCellStyle129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle129.Format = "N2";
            dataGridViewCellStyle129.NullValue = "N";
            this.vl_transferencia.DefaultCellStyle = dataGridViewCellStyle129;
            this.vl_transferencia.HeaderText = "Transferência";
            this.vl_transferencia.Name = "vl_transferencia";
            // 
            // fl_bloqueioSolicitacao
            // 
            this.fl_bloqueioSolicitacao.DataPropertyName = "fl_bloqueioSolicitacao";
            this.fl_bloqueioSolicitacao.HeaderText = "fl_bloqueioSolicitacao";
            this.fl_bloqueioSolicitacao.Name = "fl_bloqueioSolicitacao";
            this.fl_bloqueioSolicitacao.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblBuscando);
            this.panel2.Controls.Add(this.btnRetornar);
            this.panel2.Controls.Add(this.btnBuscar);
            this.panel2.Controls.Add(this.txtBuscar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 43);
            this.panel2.TabIndex = 0;
            // 
            // lblBuscando
            // 
            this.lblBuscando.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBuscando.AutoSize = true;
            this.lblBuscando.Location = new System.Drawing.Point(147, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(638, 8);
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
            this.btnBuscar.Location = new System.Drawing.Point(559, 8);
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
            this.txtBuscar.Location = new System.Drawing.Point(270, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(283, 20);
            this.txtBuscar.TabIndex = 3;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator2,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator3,
            this.btnDesfazerFinalizacao,
            this.btnFinalizar,
            this.btnGerarRemessas});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(878, 25);
            this.toolStrip.TabIndex = 250;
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
            this.btnExcluir.Text = "toolStripButton1";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDesfazerFinalizacao
            // 
            this.btnDesfazerFinalizacao.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDesfazerFinalizacao.Enabled = false;
            this.btnDesfazerFinalizacao.Image = global::Contabilis.Properties.Resources.icoUndo;
            this.btnDesfazerFinalizacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDesfazerFinalizacao.Name = "btnDesfazerFinalizacao";
            this.btnDesfazerFinalizacao.Size = new System.Drawing.Size(132, 22);
            this.btnDesfazerFinalizacao.Text = "Desfazer Finalização";
            this.btnDesfazerFinalizacao.ToolTipText = "Desfazer finalização";
            this.btnDesfazerFinalizacao.Click += new System.EventHandler(this.btnDesfazerFinalizacao_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFinalizar.Enabled = false;
            this.btnFinalizar.Image = global::Contabilis.Properties.Resources.icoPositivo;
            this.btnFinalizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(70, 22);
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.ToolTipText = "Finalizar processo de autorização de repasse financeiro";
            this.btnFinalizar.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // btnGerarRemessas
            // 
            this.btnGerarRemessas.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnGerarRemessas.Enabled = false;
            this.btnGerarRemessas.Image = global::Contabilis.Properties.Resources.btnNetBank3;
            this.btnGerarRemessas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGerarRemessas.Name = "btnGerarRemessas";
            this.btnGerarRemessas.Size = new System.Drawing.Size(101, 22);
            this.btnGerarRemessas.Text = "Gerar remessa";
            this.btnGerarRemessas.ToolTipText = "Gerar remessa de envio para o banco";
            this.btnGerarRemessas.Click += new System.EventHandler(this.btnGerarRemessas_Click);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.FillWeight = 7.274864F;
            this.cd_banco.HeaderText = "Banco";
            this.cd_banco.Name = "cd_banco";
            this.cd_banco.ReadOnly = true;
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.FillWeight = 26.50989F;
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.Name = "cd_agencia";
            this.cd_agencia.ReadOnly = true;
            // 
            // nu_contacorrente
            // 
            this.nu_contacorrente.DataPropertyName = "nu_contacorrente";
            this.nu_contacorrente.FillWeight = 17.91148F;
            this.nu_contacorrente.HeaderText = "Conta";
            this.nu_contacorrente.Name = "nu_contacorrente";
            this.nu_contacorrente.ReadOnly = true;
            // 
            // nu_convenio
            // 
            this.nu_convenio.DataPropertyName = "nu_convenio";
            this.nu_convenio.FillWeight = 9.359048F;
            this.nu_convenio.HeaderText = "Convênio";
            this.nu_convenio.Name = "nu_convenio";
            this.nu_convenio.ReadOnly = true;
            // 
            // ds_fonterecurso
            // 
            this.ds_fonterecurso.DataPropertyName = "ds_fonterecurso";
            dataGridViewCellStyle130.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle130.Format = "N3";
            dataGridViewCellStyle130.NullValue = null;
            this.ds_fonterecurso.DefaultCellStyle = dataGridViewCellStyle130;
            this.ds_fonterecurso.FillWeight = 13.10267F;
            this.ds_fonterecurso.HeaderText = "Fonte Recurso";
            this.ds_fonterecurso.Name = "ds_fonterecurso";
            this.ds_fonterecurso.ReadOnly = true;
            // 
            // vl_repassefinanceiro
            // 
            this.vl_repassefinanceiro.DataPropertyName = "vl_repassefinanceiro";
            dataGridViewCellStyle131.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle131.Format = "N2";
            dataGridViewCellStyle131.NullValue = null;
            this.vl_repassefinanceiro.DefaultCellStyle = dataGridViewCellStyle131;
            this.vl_repassefinanceiro.FillWeight = 10.8676F;
            this.vl_repassefinanceiro.HeaderText = "Valor";
            this.vl_repassefinanceiro.Name = "vl_repassefinanceiro";
            this.vl_repassefinanceiro.ReadOnly = true;
            // 
            // nm_conta
            // 
            this.nm_conta.DataPropertyName = "nm_conta";
            this.nm_conta.HeaderText = "nm_conta";
            this.nm_conta.Name = "nm_conta";
            this.nm_conta.ReadOnly = true;
            this.nm_conta.Visible = false;
            // 
            // nm_banco
            // 
            this.nm_banco.DataPropertyName = "nm_banco";
            this.nm_banco.HeaderText = "nm_banco";
            this.nm_banco.Name = "nm_banco";
            this.nm_banco.ReadOnly = true;
            this.nm_banco.Visible = false;
            // 
            // nm_agencia
            // 
            this.nm_agencia.DataPropertyName = "nm_agencia";
            this.nm_agencia.HeaderText = "nm_agencia";
            this.nm_agencia.Name = "nm_agencia";
            this.nm_agencia.ReadOnly = true;
            this.nm_agencia.Visible = false;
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
            this.ico.Width = 25;
            // 
            // tp_status
            // 
            this.tp_status.DataPropertyName = "tp_status";
            this.tp_status.HeaderText = "Status";
            this.tp_status.Name = "tp_status";
            this.tp_status.Visible = false;
            // 
            // nu_cnpjorgao
            // 
            this.nu_cnpjorgao.DataPropertyName = "nu_cnpjorgao";
            this.nu_cnpjorgao.HeaderText = "nu_cnpjorgao";
            this.nu_cnpjorgao.Name = "nu_cnpjorgao";
            this.nu_cnpjorgao.Visible = false;
            // 
            // nu_cnpj
            // 
            this.nu_cnpj.DataPropertyName = "nu_cnpj";
            this.nu_cnpj.HeaderText = "nu_cnpj";
            this.nu_cnpj.Name = "nu_cnpj";
            this.nu_cnpj.Visible = false;
            // 
            // dt_ano
            // 
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.HeaderText = "dt_ano";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.Visible = false;
            // 
            // sq_itemnetbanking
            // 
            this.sq_itemnetbanking.DataPropertyName = "sq_itemnetbanking";
            this.sq_itemnetbanking.HeaderText = "sq_itemnetbanking";
            this.sq_itemnetbanking.Name = "sq_itemnetbanking";
            this.sq_itemnetbanking.Visible = false;
            // 
            // sq_netBanking
            // 
            this.sq_netBanking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_netBanking.DataPropertyName = "sq_netBanking";
            dataGridViewCellStyle132.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sq_netBanking.DefaultCellStyle = dataGridViewCellStyle132;
            this.sq_netBanking.FillWeight = 61.54822F;
            this.sq_netBanking.HeaderText = "Ord. Banc.";
            this.sq_netBanking.Name = "sq_netBanking";
            this.sq_netBanking.ReadOnly = true;
            this.sq_netBanking.Width = 75;
            // 
            // nu_cnpjcpffornecredor
            // 
            this.nu_cnpjcpffornecredor.DataPropertyName = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.HeaderText = "CNPJ/CPF";
            this.nu_cnpjcpffornecredor.Name = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.Visible = false;
            // 
            // nm_fornecredor
            // 
            this.nm_fornecredor.DataPropertyName = "nm_fornecredor";
            this.nm_fornecredor.HeaderText = "Credor";
            this.nm_fornecredor.Name = "nm_fornecredor";
            this.nm_fornecredor.ReadOnly = true;
            // 
            // nm_unidgestora
            // 
            this.nm_unidgestora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_unidgestora.DataPropertyName = "nm_unidgestora";
            this.nm_unidgestora.HeaderText = "Órgão";
            this.nm_unidgestora.Name = "nm_unidgestora";
            this.nm_unidgestora.ReadOnly = true;
            this.nm_unidgestora.Width = 250;
            // 
            // ds_finalidade
            // 
            this.ds_finalidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ds_finalidade.DataPropertyName = "ds_finalidade";
            this.ds_finalidade.HeaderText = "Finalidade";
            this.ds_finalidade.Name = "ds_finalidade";
            this.ds_finalidade.ReadOnly = true;
            // 
            // vl_pagamento
            // 
            this.vl_pagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vl_pagamento.DataPropertyName = "vl_pagamento";
            dataGridViewCellStyle133.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle133.Format = "N2";
            this.vl_pagamento.DefaultCellStyle = dataGridViewCellStyle133;
            this.vl_pagamento.FillWeight = 61.54822F;
            this.vl_pagamento.HeaderText = "Valor";
            this.vl_pagamento.Name = "vl_pagamento";
            this.vl_pagamento.ReadOnly = true;
            // 
            // nu_solicitacao
            // 
            this.nu_solicitacao.HeaderText = "nu_solicitacao";
            this.nu_solicitacao.Name = "nu_solicitacao";
            this.nu_solicitacao.Visible = false;
            // 
            // fl_autorizadoSolicitacao
            // 
            this.fl_autorizadoSolicitacao.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.fl_autorizadoSolicitacao.BackgroundStyle.CornerType = FastReport.DevComponents.DotNetBar.eCornerType.Square;
            this.fl_autorizadoSolicitacao.DataPropertyName = "fl_autorizadoSolicitacao";
            this.fl_autorizadoSolicitacao.HeaderText = "fl_autorizadoSolicitacao";
            this.fl_autorizadoSolicitacao.Name = "fl_autorizadoSolicitacao";
            this.fl_autorizadoSolicitacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_autorizadoSolicitacao.Visible = false;
            // 
            // frmNetbankingAprovacaoRepasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(878, 460);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNetbankingAprovacaoRepasse";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Autorização de Repasse Financeiro";
            this.Load += new System.EventHandler(this.frmNetbankingAprovacaoRepasse_Load);
            this.cmsLotacao.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.paginasItem.ResumeLayout(false);
            this.tabMovimentacao.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.tabContaOrigemRepasse.ResumeLayout(false);
            this.tabContaOrigemRepasse.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabResumoFinanceiro.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
