namespace Contabilis
{
    partial class frmCadSolicitacaoDespesaPed
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadSolicitacaoDespesaPed));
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnModoRascunho = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_ComRegistroPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.mskSolicitacao = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.pnSituacao = new System.Windows.Forms.Panel();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.chkRegistroPreco = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dlResponsavel = new _ixvivex.Tauro.Components.DataList();
            this.label36 = new System.Windows.Forms.Label();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.gbProcessoAdministrativo = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.mskProcAdmin = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.mskAnoProcAdmin = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtJustificativa = new System.Windows.Forms.TextBox();
            this.lbCredor = new System.Windows.Forms.Label();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.label38 = new System.Windows.Forms.Label();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.wbEmOcorrencia = new DevComponents.DotNetBar.Controls.WarningBox();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabDotacao = new System.Windows.Forms.TabPage();
            this.tabItensSolicitacao = new System.Windows.Forms.TabPage();
            this.tabResumeEmp = new System.Windows.Forms.TabPage();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.mskSaldoDia = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskSaldoAtual = new _ixvivex.Tauro.Components.MaskMoney();
            this.pnlSaldoCronograma = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.mskSaldoCronograma = new _ixvivex.Tauro.Components.MaskMoney();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.mskValorEstimado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.mskValorReforcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.mskValorResumoEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label24 = new System.Windows.Forms.Label();
            this.mskValorSaldo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label1 = new System.Windows.Forms.Label();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.label18 = new System.Windows.Forms.Label();
            this.mskOrgao = new System.Windows.Forms.MaskedTextBox();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mskUnidOrc = new System.Windows.Forms.MaskedTextBox();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mskFuncao = new System.Windows.Forms.MaskedTextBox();
            this.lblFuncao = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskSubFuncao = new System.Windows.Forms.MaskedTextBox();
            this.lblSubFuncao = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mskPrograma = new System.Windows.Forms.MaskedTextBox();
            this.lblPrograma = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.lblElementoExecucao = new System.Windows.Forms.Label();
            this.dlSubElemento = new _ixvivex.Tauro.Components.DataList();
            this.label32 = new System.Windows.Forms.Label();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.lblFonteObrigatorio = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tsSolicitacaoDispesa = new System.Windows.Forms.ToolStrip();
            this.btnCopiarSD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAnosAnteriores = new System.Windows.Forms.ToolStripButton();
            this.splContainer = new System.Windows.Forms.SplitContainer();
            this.label8 = new System.Windows.Forms.Label();
            this.dlPedidoCompra = new _ixvivex.Tauro.Components.DataList();
            this.lblItem = new System.Windows.Forms.Label();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.label56 = new System.Windows.Forms.Label();
            this.txtUnidade = new System.Windows.Forms.MaskedTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.mskQtdItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimaisQtd = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.mskValorItemEstimado = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.btnAddPedido = new System.Windows.Forms.Button();
            this.btnRemPedido = new System.Windows.Forms.Button();
            this.btnCancelarItens = new System.Windows.Forms.Button();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarProdutos = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemsolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_itemsolicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_estimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.gridViewResumo = new System.Windows.Forms.DataGridView();
            this.tipoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnResumoEmpenho = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.mskTotalLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.mskTotalPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label41 = new System.Windows.Forms.Label();
            this.mskTotalaLiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.mskTotalPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.dgAnexos = new _ixvivex.Tauro.Components.DocGrid();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.taskManagerSolicitacaoDespesa = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.taskManagerItensPedido = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.inputDialog = new _ixvivex.Tauro.Components.InputDialog(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnSituacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
            this.gbProcessoAdministrativo.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabDotacao.SuspendLayout();
            this.tabItensSolicitacao.SuspendLayout();
            this.tabResumeEmp.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlSaldoCronograma.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tsSolicitacaoDispesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splContainer)).BeginInit();
            this.splContainer.Panel1.SuspendLayout();
            this.splContainer.Panel2.SuspendLayout();
            this.splContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResumo)).BeginInit();
            this.pnResumoEmpenho.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            this.pnTopo.TabIndex = 0;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label6.Location = new System.Drawing.Point(640, 4);
            this.label6.AutoSize = true;
            this.label6.TabIndex = 0;
            this.label6.Text = "Solicitação de Despesa";
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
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
            this.toolStripSeparator2,
            this.btnAutoInsert,
            this.btnModoRascunho,
            this.btnAjuda});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(900, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // btnModoRascunho
            // 
            this.btnModoRascunho.Text = "btnModoRascunho";
            this.btnModoRascunho.Image = global::Contabilis.Properties.Resources.icoRascunho;
            this.btnModoRascunho.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModoRascunho.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModoRascunho.CheckOnClick = true;
            this.btnModoRascunho.Text = "Modo Rascunho";
            this.btnModoRascunho.ToolTipText = "Gravar como rascunho (sem reservar a dotação)";
            this.btnModoRascunho.Name = "btnModoRascunho";
            // 
            // btnAjuda
            // 
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Size = new System.Drawing.Size(900, 503);
            this.paginas.TabIndex = 2;
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.wbEmOcorrencia);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Size = new System.Drawing.Size(892, 474);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Name = "tabCadastro";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Size = new System.Drawing.Size(892, 474);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_solicitacao,
            this.situacao,
            this.dt_solicitacao,
            this.cd_acao,
            this.cd_itemDespesa,
            this.cd_fonteRecurso,
            this.vl_solicitacao,
            this.nm_responsavel,
            this.fl_ComRegistroPreco,
            this.TargetException,
            this.tp_situacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.TabIndex = 0;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.ContextMenuStrip = this.contextMenuStrip;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_solicitacao
            // 
            this.cd_solicitacao.HeaderText = "Nº SD";
            this.cd_solicitacao.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacao.Width = 60;
            this.cd_solicitacao.ReadOnly = true;
            this.cd_solicitacao.Name = "cd_solicitacao";
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Situação";
            this.situacao.DataPropertyName = "situacao";
            this.situacao.Width = 90;
            this.situacao.ReadOnly = true;
            this.situacao.Name = "situacao";
            // 
            // dt_solicitacao
            // 
            this.dt_solicitacao.HeaderText = "Data";
            this.dt_solicitacao.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacao.Width = 80;
            this.dt_solicitacao.ReadOnly = true;
            this.dt_solicitacao.Name = "dt_solicitacao";
            // 
            // cd_acao
            // 
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.Width = 60;
            this.cd_acao.ReadOnly = true;
            this.cd_acao.Name = "cd_acao";
            // 
            // cd_itemDespesa
            // 
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.Width = 80;
            this.cd_itemDespesa.ReadOnly = true;
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.Width = 70;
            this.cd_fonteRecurso.ReadOnly = true;
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            // 
            // vl_solicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacao_estilo.Format = "N2";
            vl_solicitacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacao.HeaderText = "Valor";
            this.vl_solicitacao.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacao.Width = 100;
            this.vl_solicitacao.ReadOnly = true;
            this.vl_solicitacao.DefaultCellStyle = vl_solicitacao_estilo;
            this.vl_solicitacao.Name = "vl_solicitacao";
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.HeaderText = "Responsável";
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.Width = 200;
            this.nm_responsavel.ReadOnly = true;
            this.nm_responsavel.Name = "nm_responsavel";
            // 
            // fl_ComRegistroPreco
            // 
            this.fl_ComRegistroPreco.HeaderText = "Reg. Preço";
            this.fl_ComRegistroPreco.DataPropertyName = "fl_ComRegistroPreco";
            this.fl_ComRegistroPreco.Width = 70;
            this.fl_ComRegistroPreco.ReadOnly = true;
            this.fl_ComRegistroPreco.Name = "fl_ComRegistroPreco";
            // 
            // TargetException
            // 
            this.TargetException.HeaderText = "Objeto";
            this.TargetException.DataPropertyName = "ds_objeto";
            this.TargetException.Width = 200;
            this.TargetException.ReadOnly = true;
            this.TargetException.Name = "TargetException";
            // 
            // tp_situacao
            // 
            this.tp_situacao.HeaderText = "tp_situacao";
            this.tp_situacao.DataPropertyName = "tp_situacao";
            this.tp_situacao.Width = 40;
            this.tp_situacao.Visible = false;
            this.tp_situacao.ReadOnly = true;
            this.tp_situacao.Name = "tp_situacao";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(886, 30);
            this.panel1.TabIndex = 1;
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.AutoSize = true;
            this.label7.TabIndex = 0;
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(650, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBuscar.Location = new System.Drawing.Point(704, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRetornar.Location = new System.Drawing.Point(784, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.TabIndex = 3;
            this.btnRetornar.Text = "&Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 558);
            this.statusStrip.Size = new System.Drawing.Size(900, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.label26);
            this.pnCadastro.Controls.Add(this.mskSolicitacao);
            this.pnCadastro.Controls.Add(this.label27);
            this.pnCadastro.Controls.Add(this.mskData);
            this.pnCadastro.Controls.Add(this.pnSituacao);
            this.pnCadastro.Controls.Add(this.chkRegistroPreco);
            this.pnCadastro.Controls.Add(this.label13);
            this.pnCadastro.Controls.Add(this.dlResponsavel);
            this.pnCadastro.Controls.Add(this.label36);
            this.pnCadastro.Controls.Add(this.mskCentroCusto);
            this.pnCadastro.Controls.Add(this.btnCentroCusto);
            this.pnCadastro.Controls.Add(this.lblCentroCusto);
            this.pnCadastro.Controls.Add(this.gbProcessoAdministrativo);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.txtObjeto);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.txtJustificativa);
            this.pnCadastro.Controls.Add(this.lbCredor);
            this.pnCadastro.Controls.Add(this.dlCredor);
            this.pnCadastro.Controls.Add(this.label38);
            this.pnCadastro.Controls.Add(this.dlBaseLegal);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Size = new System.Drawing.Size(886, 196);
            this.pnCadastro.TabIndex = 0;
            this.pnCadastro.Name = "pnCadastro";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 9);
            this.label26.AutoSize = true;
            this.label26.TabIndex = 0;
            this.label26.Text = "Nº SD";
            this.label26.Name = "label26";
            // 
            // mskSolicitacao
            // 
            this.mskSolicitacao.Location = new System.Drawing.Point(95, 6);
            this.mskSolicitacao.Size = new System.Drawing.Size(70, 20);
            this.mskSolicitacao.TabIndex = 1;
            this.mskSolicitacao.ReadOnly = true;
            this.mskSolicitacao.TabStop = false;
            this.mskSolicitacao.Name = "mskSolicitacao";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(180, 9);
            this.label27.AutoSize = true;
            this.label27.TabIndex = 2;
            this.label27.Text = "Data *";
            this.label27.Name = "label27";
            // 
            // mskData
            // 
            this.mskData.Location = new System.Drawing.Point(225, 5);
            this.mskData.Size = new System.Drawing.Size(94, 21);
            this.mskData.TabIndex = 3;
            this.mskData.Required = true;
            this.mskData.Tag = "Data da Solicitação";
            this.mskData.BackColor = System.Drawing.Color.Transparent;
            this.mskData.ValidaFeriado = false;
            this.mskData.ValidaMesOuDiaFechado = false;
            this.mskData.Name = "mskData";
            // 
            // pnSituacao
            // 
            this.pnSituacao.Controls.Add(this.pbSituacao);
            this.pnSituacao.Controls.Add(this.lblSituacao);
            this.pnSituacao.Location = new System.Drawing.Point(330, 3);
            this.pnSituacao.Size = new System.Drawing.Size(190, 26);
            this.pnSituacao.TabIndex = 4;
            this.pnSituacao.Visible = false;
            this.pnSituacao.Name = "pnSituacao";
            // 
            // pbSituacao
            // 
            this.pbSituacao.Location = new System.Drawing.Point(2, 2);
            this.pbSituacao.Size = new System.Drawing.Size(22, 22);
            this.pbSituacao.TabIndex = 0;
            this.pbSituacao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSituacao.Name = "pbSituacao";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(28, 6);
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.TabIndex = 1;
            this.lblSituacao.Text = "Situação";
            this.lblSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSituacao.Name = "lblSituacao";
            // 
            // chkRegistroPreco
            // 
            this.chkRegistroPreco.Location = new System.Drawing.Point(540, 7);
            this.chkRegistroPreco.AutoSize = true;
            this.chkRegistroPreco.TabIndex = 5;
            this.chkRegistroPreco.Text = "Registro de Preço";
            this.chkRegistroPreco.Name = "chkRegistroPreco";
            this.chkRegistroPreco.CheckedChanged += new System.EventHandler(this.chkRegistroPreco_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 35);
            this.label13.AutoSize = true;
            this.label13.TabIndex = 6;
            this.label13.Text = "Responsável *";
            this.label13.Name = "label13";
            // 
            // dlResponsavel
            // 
            _ixvivex.Tauro.Components.DataListColumn dlResponsavel_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavel_col1.DataKey = false;
            dlResponsavel_col1.DataPropertyName = "nu_cpfFunc";
            dlResponsavel_col1.HeaderText = "CPF";
            dlResponsavel_col1.Name = "nu_cpfFunc";
            dlResponsavel_col1.TargetControl = null;
            dlResponsavel_col1.Visible = true;
            dlResponsavel_col1.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavel_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavel_col2.DataKey = false;
            dlResponsavel_col2.DataPropertyName = "nm_funcionario";
            dlResponsavel_col2.HeaderText = "Nome";
            dlResponsavel_col2.Name = "nm_funcionario";
            dlResponsavel_col2.TargetControl = null;
            dlResponsavel_col2.Visible = true;
            dlResponsavel_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavel_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavel_col3.DataKey = false;
            dlResponsavel_col3.DataPropertyName = "nu_matricula";
            dlResponsavel_col3.HeaderText = "Matrícula";
            dlResponsavel_col3.Name = "nu_matricula";
            dlResponsavel_col3.TargetControl = null;
            dlResponsavel_col3.Visible = true;
            dlResponsavel_col3.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavel_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavel_col4.DataKey = false;
            dlResponsavel_col4.DataPropertyName = "chaveResponsavel";
            dlResponsavel_col4.HeaderText = "";
            dlResponsavel_col4.Name = "chaveResponsavel";
            dlResponsavel_col4.TargetControl = null;
            dlResponsavel_col4.Visible = false;
            dlResponsavel_col4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavel_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavel_col5.DataKey = false;
            dlResponsavel_col5.DataPropertyName = "sq_lotacao";
            dlResponsavel_col5.HeaderText = "";
            dlResponsavel_col5.Name = "sq_lotacao";
            dlResponsavel_col5.TargetControl = null;
            dlResponsavel_col5.Visible = false;
            dlResponsavel_col5.Width = 20;
            this.dlResponsavel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlResponsavel_col1,
            dlResponsavel_col2,
            dlResponsavel_col3,
            dlResponsavel_col4,
            dlResponsavel_col5});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavel_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavel_par1.DataType = "varchar";
            dlResponsavel_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavel_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavel_par2.DataType = "varchar";
            dlResponsavel_par2.Name = "@nu_cnpj";
            dlResponsavel_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavel_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavel_par3.DataType = "varchar";
            dlResponsavel_par3.Name = "@dt_ano";
            dlResponsavel_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavel_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavel_par4.DataType = "varchar";
            dlResponsavel_par4.Name = "@data";
            dlResponsavel_par4.ValueBySourceControl = "mskData";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavel_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavel_par5.DataType = "varchar";
            dlResponsavel_par5.Name = "@nu_cpfFunc";
            this.dlResponsavel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlResponsavel_par1,
            dlResponsavel_par2,
            dlResponsavel_par3,
            dlResponsavel_par4,
            dlResponsavel_par5});
            this.dlResponsavel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlResponsavel.DataListConfig.DataListFormSettings.Title = "Responsáveis pela Solicitação";
            this.dlResponsavel.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlResponsavel.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterResponsavelSD";
            this.dlResponsavel.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlResponsavel.Location = new System.Drawing.Point(95, 32);
            this.dlResponsavel.Size = new System.Drawing.Size(440, 20);
            this.dlResponsavel.TabIndex = 7;
            this.dlResponsavel.WidthValue = 100;
            this.dlResponsavel.Required = true;
            this.dlResponsavel.RequiredText = "Responsável";
            this.dlResponsavel.Name = "dlResponsavel";
            this.dlResponsavel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlResponsavel_AfterLoadedValueMember);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 60);
            this.label36.AutoSize = true;
            this.label36.TabIndex = 8;
            this.label36.Text = "Centro de Custo";
            this.label36.Name = "label36";
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(95, 57);
            this.mskCentroCusto.Size = new System.Drawing.Size(50, 20);
            this.mskCentroCusto.TabIndex = 9;
            this.mskCentroCusto.Mask = "99999";
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(148, 56);
            this.btnCentroCusto.Size = new System.Drawing.Size(24, 22);
            this.btnCentroCusto.TabIndex = 10;
            this.btnCentroCusto.Text = "...";
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(178, 60);
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.TabIndex = 11;
            this.lblCentroCusto.Text = "";
            this.lblCentroCusto.Name = "lblCentroCusto";
            // 
            // gbProcessoAdministrativo
            // 
            this.gbProcessoAdministrativo.Controls.Add(this.label47);
            this.gbProcessoAdministrativo.Controls.Add(this.mskProcAdmin);
            this.gbProcessoAdministrativo.Controls.Add(this.label48);
            this.gbProcessoAdministrativo.Controls.Add(this.mskAnoProcAdmin);
            this.gbProcessoAdministrativo.Location = new System.Drawing.Point(560, 30);
            this.gbProcessoAdministrativo.Size = new System.Drawing.Size(300, 50);
            this.gbProcessoAdministrativo.TabIndex = 12;
            this.gbProcessoAdministrativo.Text = "Processo Administrativo";
            this.gbProcessoAdministrativo.Name = "gbProcessoAdministrativo";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 22);
            this.label47.AutoSize = true;
            this.label47.TabIndex = 0;
            this.label47.Text = "Nº";
            this.label47.Name = "label47";
            // 
            // mskProcAdmin
            // 
            this.mskProcAdmin.Location = new System.Drawing.Point(35, 19);
            this.mskProcAdmin.Size = new System.Drawing.Size(90, 20);
            this.mskProcAdmin.TabIndex = 1;
            this.mskProcAdmin.Name = "mskProcAdmin";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(150, 22);
            this.label48.AutoSize = true;
            this.label48.TabIndex = 2;
            this.label48.Text = "Ano";
            this.label48.Name = "label48";
            // 
            // mskAnoProcAdmin
            // 
            this.mskAnoProcAdmin.Location = new System.Drawing.Point(180, 19);
            this.mskAnoProcAdmin.Size = new System.Drawing.Size(45, 20);
            this.mskAnoProcAdmin.TabIndex = 3;
            this.mskAnoProcAdmin.Mask = "9999";
            this.mskAnoProcAdmin.Name = "mskAnoProcAdmin";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 87);
            this.label14.AutoSize = true;
            this.label14.TabIndex = 13;
            this.label14.Text = "Objeto *";
            this.label14.Name = "label14";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(95, 84);
            this.txtObjeto.Size = new System.Drawing.Size(765, 36);
            this.txtObjeto.TabIndex = 14;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.MaxLength = 4000;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObjeto.Name = "txtObjeto";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 127);
            this.label9.AutoSize = true;
            this.label9.TabIndex = 15;
            this.label9.Text = "Justificativa *";
            this.label9.Name = "label9";
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.Location = new System.Drawing.Point(95, 124);
            this.txtJustificativa.Size = new System.Drawing.Size(765, 36);
            this.txtJustificativa.TabIndex = 16;
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.MaxLength = 4000;
            this.txtJustificativa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJustificativa.Name = "txtJustificativa";
            // 
            // lbCredor
            // 
            this.lbCredor.Location = new System.Drawing.Point(8, 170);
            this.lbCredor.AutoSize = true;
            this.lbCredor.TabIndex = 17;
            this.lbCredor.Text = "Credor";
            this.lbCredor.Name = "lbCredor";
            // 
            // dlCredor
            // 
            _ixvivex.Tauro.Components.DataListColumn dlCredor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_col1.DataKey = false;
            dlCredor_col1.DataPropertyName = "nu_cnpjcpffornecredor";
            dlCredor_col1.HeaderText = "CNPJ/CPF";
            dlCredor_col1.Name = "nu_cnpjcpffornecredor";
            dlCredor_col1.TargetControl = null;
            dlCredor_col1.Visible = true;
            dlCredor_col1.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlCredor_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_col2.DataKey = false;
            dlCredor_col2.DataPropertyName = "nm_fornecredor";
            dlCredor_col2.HeaderText = "Nome";
            dlCredor_col2.Name = "nm_fornecredor";
            dlCredor_col2.TargetControl = null;
            dlCredor_col2.Visible = true;
            dlCredor_col2.Width = 320;
            this.dlCredor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCredor_col1,
            dlCredor_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par1.DataType = "varchar";
            dlCredor_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par2.DataType = "varchar";
            dlCredor_par2.Name = "@nu_cnpj";
            dlCredor_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par3.DataType = "varchar";
            dlCredor_par3.Name = "@nu_cnpjcpffornecredor";
            this.dlCredor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCredor_par1,
            dlCredor_par2,
            dlCredor_par3});
            this.dlCredor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlCredor.DataListConfig.DataListFormSettings.Title = "Credores";
            this.dlCredor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlCredor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlCredor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlCredor.Location = new System.Drawing.Point(95, 167);
            this.dlCredor.Size = new System.Drawing.Size(440, 20);
            this.dlCredor.TabIndex = 18;
            this.dlCredor.WidthValue = 120;
            this.dlCredor.Name = "dlCredor";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(560, 170);
            this.label38.AutoSize = true;
            this.label38.TabIndex = 19;
            this.label38.Text = "Base Legal";
            this.label38.Name = "label38";
            // 
            // dlBaseLegal
            // 
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_col1.DataKey = false;
            dlBaseLegal_col1.DataPropertyName = "cd_baselegal";
            dlBaseLegal_col1.HeaderText = "Código";
            dlBaseLegal_col1.Name = "cd_baselegal";
            dlBaseLegal_col1.TargetControl = null;
            dlBaseLegal_col1.Visible = true;
            dlBaseLegal_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_col2.DataKey = false;
            dlBaseLegal_col2.DataPropertyName = "nm_baselegal";
            dlBaseLegal_col2.HeaderText = "Base Legal";
            dlBaseLegal_col2.Name = "nm_baselegal";
            dlBaseLegal_col2.TargetControl = null;
            dlBaseLegal_col2.Visible = true;
            dlBaseLegal_col2.Width = 300;
            this.dlBaseLegal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlBaseLegal_col1,
            dlBaseLegal_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par1.DataType = "varchar";
            dlBaseLegal_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par2.DataType = "varchar";
            dlBaseLegal_par2.Name = "@cd_baselegal";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par3.DataType = "varchar";
            dlBaseLegal_par3.Name = "@nu_cnpj";
            dlBaseLegal_par3.ValueByFrmPrincipal = "nu_cnpj";
            this.dlBaseLegal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlBaseLegal_par1,
            dlBaseLegal_par2,
            dlBaseLegal_par3});
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Title = "Base Legal";
            this.dlBaseLegal.DataListConfig.DisplayMember = "nm_baselegal";
            this.dlBaseLegal.DataListConfig.StoredProcedure = "pd_ConsBase_legal";
            this.dlBaseLegal.DataListConfig.ValueMember = "cd_baselegal";
            this.dlBaseLegal.Location = new System.Drawing.Point(625, 167);
            this.dlBaseLegal.Size = new System.Drawing.Size(235, 20);
            this.dlBaseLegal.TabIndex = 20;
            this.dlBaseLegal.WidthValue = 40;
            this.dlBaseLegal.Name = "dlBaseLegal";
            // 
            // wbEmOcorrencia
            // 
            this.wbEmOcorrencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbEmOcorrencia.Location = new System.Drawing.Point(3, 199);
            this.wbEmOcorrencia.Size = new System.Drawing.Size(886, 28);
            this.wbEmOcorrencia.TabIndex = 1;
            this.wbEmOcorrencia.Visible = false;
            this.wbEmOcorrencia.Name = "wbEmOcorrencia";
            this.wbEmOcorrencia.MarkupLinkClick += new DevComponents.DotNetBar.Controls.MarkupLinkClickEventHandler(this.wbEmOcorrencia_MarkupLinkClick);
            // 
            // Detalhe
            // 
            this.Detalhe.Controls.Add(this.tabDotacao);
            this.Detalhe.Controls.Add(this.tabItensSolicitacao);
            this.Detalhe.Controls.Add(this.tabResumeEmp);
            this.Detalhe.Controls.Add(this.tabAnexos);
            this.Detalhe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Detalhe.Location = new System.Drawing.Point(3, 227);
            this.Detalhe.Size = new System.Drawing.Size(886, 290);
            this.Detalhe.TabIndex = 2;
            this.Detalhe.Name = "Detalhe";
            // 
            // tabDotacao
            // 
            this.tabDotacao.Controls.Add(this.label1);
            this.tabDotacao.Controls.Add(this.dlAcao);
            this.tabDotacao.Controls.Add(this.label18);
            this.tabDotacao.Controls.Add(this.mskOrgao);
            this.tabDotacao.Controls.Add(this.lblOrgao);
            this.tabDotacao.Controls.Add(this.label22);
            this.tabDotacao.Controls.Add(this.mskUnidOrc);
            this.tabDotacao.Controls.Add(this.lblUnidOrc);
            this.tabDotacao.Controls.Add(this.label17);
            this.tabDotacao.Controls.Add(this.mskFuncao);
            this.tabDotacao.Controls.Add(this.lblFuncao);
            this.tabDotacao.Controls.Add(this.label4);
            this.tabDotacao.Controls.Add(this.mskSubFuncao);
            this.tabDotacao.Controls.Add(this.lblSubFuncao);
            this.tabDotacao.Controls.Add(this.label19);
            this.tabDotacao.Controls.Add(this.mskPrograma);
            this.tabDotacao.Controls.Add(this.lblPrograma);
            this.tabDotacao.Controls.Add(this.label3);
            this.tabDotacao.Controls.Add(this.dlElemento);
            this.tabDotacao.Controls.Add(this.lblElementoExecucao);
            this.tabDotacao.Controls.Add(this.dlSubElemento);
            this.tabDotacao.Controls.Add(this.label32);
            this.tabDotacao.Controls.Add(this.dlFonteRecurso);
            this.tabDotacao.Controls.Add(this.lblFonteObrigatorio);
            this.tabDotacao.Controls.Add(this.label33);
            this.tabDotacao.Controls.Add(this.panel2);
            this.tabDotacao.Location = new System.Drawing.Point(4, 22);
            this.tabDotacao.Size = new System.Drawing.Size(878, 264);
            this.tabDotacao.TabIndex = 0;
            this.tabDotacao.Text = "Dotação";
            this.tabDotacao.AutoScroll = true;
            this.tabDotacao.UseVisualStyleBackColor = true;
            this.tabDotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabDotacao.Name = "tabDotacao";
            // 
            // tabItensSolicitacao
            // 
            this.tabItensSolicitacao.Controls.Add(this.splContainer);
            this.tabItensSolicitacao.Controls.Add(this.tsSolicitacaoDispesa);
            this.tabItensSolicitacao.Location = new System.Drawing.Point(4, 22);
            this.tabItensSolicitacao.Size = new System.Drawing.Size(878, 264);
            this.tabItensSolicitacao.TabIndex = 1;
            this.tabItensSolicitacao.Text = "Itens";
            this.tabItensSolicitacao.AutoScroll = true;
            this.tabItensSolicitacao.UseVisualStyleBackColor = true;
            this.tabItensSolicitacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabItensSolicitacao.Name = "tabItensSolicitacao";
            // 
            // tabResumeEmp
            // 
            this.tabResumeEmp.Controls.Add(this.gridViewResumo);
            this.tabResumeEmp.Controls.Add(this.pnResumoEmpenho);
            this.tabResumeEmp.Location = new System.Drawing.Point(4, 22);
            this.tabResumeEmp.Size = new System.Drawing.Size(878, 264);
            this.tabResumeEmp.TabIndex = 2;
            this.tabResumeEmp.Text = "Resumo de Empenhos";
            this.tabResumeEmp.AutoScroll = true;
            this.tabResumeEmp.UseVisualStyleBackColor = true;
            this.tabResumeEmp.Padding = new System.Windows.Forms.Padding(3);
            this.tabResumeEmp.Name = "tabResumeEmp";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.dgAnexos);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Size = new System.Drawing.Size(878, 264);
            this.tabAnexos.TabIndex = 3;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.AutoScroll = true;
            this.tabAnexos.UseVisualStyleBackColor = true;
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Name = "tabAnexos";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupPanel1);
            this.panel2.Controls.Add(this.groupPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(600, 3);
            this.panel2.Size = new System.Drawing.Size(270, 258);
            this.panel2.TabIndex = 0;
            this.panel2.Name = "panel2";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.pnlSaldoCronograma);
            this.groupPanel1.Controls.Add(this.panel4);
            this.groupPanel1.Location = new System.Drawing.Point(5, 3);
            this.groupPanel1.Size = new System.Drawing.Size(260, 100);
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Saldo da Dotação";
            this.groupPanel1.Padding = new System.Windows.Forms.Padding(0, 18, 0, 0);
            this.groupPanel1.Name = "groupPanel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.mskSaldoDia);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.mskSaldoAtual);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Size = new System.Drawing.Size(254, 52);
            this.panel4.TabIndex = 0;
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.panel4.Name = "panel4";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 6);
            this.label20.AutoSize = true;
            this.label20.TabIndex = 0;
            this.label20.Text = "Saldo do Dia";
            this.label20.Name = "label20";
            // 
            // mskSaldoDia
            // 
            this.mskSaldoDia.Location = new System.Drawing.Point(120, 3);
            this.mskSaldoDia.Size = new System.Drawing.Size(120, 20);
            this.mskSaldoDia.TabIndex = 1;
            this.mskSaldoDia.ReadOnly = true;
            this.mskSaldoDia.TabStop = false;
            this.mskSaldoDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoDia.Name = "mskSaldoDia";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 30);
            this.label28.AutoSize = true;
            this.label28.TabIndex = 2;
            this.label28.Text = "Saldo Atual";
            this.label28.Name = "label28";
            // 
            // mskSaldoAtual
            // 
            this.mskSaldoAtual.Location = new System.Drawing.Point(120, 27);
            this.mskSaldoAtual.Size = new System.Drawing.Size(120, 20);
            this.mskSaldoAtual.TabIndex = 3;
            this.mskSaldoAtual.ReadOnly = true;
            this.mskSaldoAtual.TabStop = false;
            this.mskSaldoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoAtual.Name = "mskSaldoAtual";
            // 
            // pnlSaldoCronograma
            // 
            this.pnlSaldoCronograma.Controls.Add(this.label12);
            this.pnlSaldoCronograma.Controls.Add(this.mskSaldoCronograma);
            this.pnlSaldoCronograma.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSaldoCronograma.Location = new System.Drawing.Point(0, 52);
            this.pnlSaldoCronograma.Size = new System.Drawing.Size(254, 26);
            this.pnlSaldoCronograma.TabIndex = 1;
            this.pnlSaldoCronograma.Name = "pnlSaldoCronograma";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 6);
            this.label12.AutoSize = true;
            this.label12.TabIndex = 0;
            this.label12.Text = "Saldo Cronograma";
            this.label12.Name = "label12";
            // 
            // mskSaldoCronograma
            // 
            this.mskSaldoCronograma.Location = new System.Drawing.Point(120, 3);
            this.mskSaldoCronograma.Size = new System.Drawing.Size(120, 20);
            this.mskSaldoCronograma.TabIndex = 1;
            this.mskSaldoCronograma.ReadOnly = true;
            this.mskSaldoCronograma.TabStop = false;
            this.mskSaldoCronograma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoCronograma.Name = "mskSaldoCronograma";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.label11);
            this.groupPanel2.Controls.Add(this.mskValorEstimado);
            this.groupPanel2.Controls.Add(this.label21);
            this.groupPanel2.Controls.Add(this.mskValorReforcado);
            this.groupPanel2.Controls.Add(this.label23);
            this.groupPanel2.Controls.Add(this.mskValorAnulado);
            this.groupPanel2.Controls.Add(this.label44);
            this.groupPanel2.Controls.Add(this.mskValorResumoEmpenhado);
            this.groupPanel2.Controls.Add(this.label24);
            this.groupPanel2.Controls.Add(this.mskValorSaldo);
            this.groupPanel2.Location = new System.Drawing.Point(5, 108);
            this.groupPanel2.Size = new System.Drawing.Size(260, 150);
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "Valores da Solicitação";
            this.groupPanel2.Name = "groupPanel2";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.AutoSize = true;
            this.label11.TabIndex = 0;
            this.label11.Text = "Estimado";
            this.label11.Name = "label11";
            // 
            // mskValorEstimado
            // 
            this.mskValorEstimado.Location = new System.Drawing.Point(120, 19);
            this.mskValorEstimado.Size = new System.Drawing.Size(120, 20);
            this.mskValorEstimado.TabIndex = 1;
            this.mskValorEstimado.ReadOnly = true;
            this.mskValorEstimado.TabStop = false;
            this.mskValorEstimado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorEstimado.Name = "mskValorEstimado";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 46);
            this.label21.AutoSize = true;
            this.label21.TabIndex = 2;
            this.label21.Text = "Reforçado";
            this.label21.Name = "label21";
            // 
            // mskValorReforcado
            // 
            this.mskValorReforcado.Location = new System.Drawing.Point(120, 43);
            this.mskValorReforcado.Size = new System.Drawing.Size(120, 20);
            this.mskValorReforcado.TabIndex = 3;
            this.mskValorReforcado.ReadOnly = true;
            this.mskValorReforcado.TabStop = false;
            this.mskValorReforcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorReforcado.Name = "mskValorReforcado";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 70);
            this.label23.AutoSize = true;
            this.label23.TabIndex = 4;
            this.label23.Text = "Anulado";
            this.label23.Name = "label23";
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.Location = new System.Drawing.Point(120, 67);
            this.mskValorAnulado.Size = new System.Drawing.Size(120, 20);
            this.mskValorAnulado.TabIndex = 5;
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.TabStop = false;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorAnulado.Name = "mskValorAnulado";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 94);
            this.label44.AutoSize = true;
            this.label44.TabIndex = 6;
            this.label44.Text = "Empenhado";
            this.label44.Name = "label44";
            // 
            // mskValorResumoEmpenhado
            // 
            this.mskValorResumoEmpenhado.Location = new System.Drawing.Point(120, 91);
            this.mskValorResumoEmpenhado.Size = new System.Drawing.Size(120, 20);
            this.mskValorResumoEmpenhado.TabIndex = 7;
            this.mskValorResumoEmpenhado.ReadOnly = true;
            this.mskValorResumoEmpenhado.TabStop = false;
            this.mskValorResumoEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorResumoEmpenhado.Name = "mskValorResumoEmpenhado";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 118);
            this.label24.AutoSize = true;
            this.label24.TabIndex = 8;
            this.label24.Text = "Saldo";
            this.label24.Name = "label24";
            // 
            // mskValorSaldo
            // 
            this.mskValorSaldo.Location = new System.Drawing.Point(120, 115);
            this.mskValorSaldo.Size = new System.Drawing.Size(120, 20);
            this.mskValorSaldo.TabIndex = 9;
            this.mskValorSaldo.ReadOnly = true;
            this.mskValorSaldo.TabStop = false;
            this.mskValorSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorSaldo.Name = "mskValorSaldo";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 1;
            this.label1.Text = "Ação *";
            this.label1.Name = "label1";
            // 
            // dlAcao
            // 
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col1.DataKey = false;
            dlAcao_col1.DataPropertyName = "cd_acaoDsp";
            dlAcao_col1.HeaderText = "Ação";
            dlAcao_col1.Name = "cd_acaoDsp";
            dlAcao_col1.TargetControl = null;
            dlAcao_col1.Visible = true;
            dlAcao_col1.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col2.DataKey = false;
            dlAcao_col2.DataPropertyName = "nm_acao";
            dlAcao_col2.HeaderText = "Descrição";
            dlAcao_col2.Name = "nm_acao";
            dlAcao_col2.TargetControl = null;
            dlAcao_col2.Visible = true;
            dlAcao_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col3.DataKey = false;
            dlAcao_col3.DataPropertyName = "cd_orgao";
            dlAcao_col3.HeaderText = "Órgão";
            dlAcao_col3.Name = "cd_orgao";
            dlAcao_col3.TargetControl = "mskOrgao";
            dlAcao_col3.Visible = true;
            dlAcao_col3.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col4.DataKey = false;
            dlAcao_col4.DataPropertyName = "cd_unidorcamentaria";
            dlAcao_col4.HeaderText = "Unidade";
            dlAcao_col4.Name = "cd_unidorcamentaria";
            dlAcao_col4.TargetControl = "mskUnidOrc";
            dlAcao_col4.Visible = true;
            dlAcao_col4.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col5.DataKey = false;
            dlAcao_col5.DataPropertyName = "cd_funcao";
            dlAcao_col5.HeaderText = "Função";
            dlAcao_col5.Name = "cd_funcao";
            dlAcao_col5.TargetControl = "mskFuncao";
            dlAcao_col5.Visible = false;
            dlAcao_col5.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col6.DataKey = false;
            dlAcao_col6.DataPropertyName = "cd_subfuncao";
            dlAcao_col6.HeaderText = "Subfunção";
            dlAcao_col6.Name = "cd_subfuncao";
            dlAcao_col6.TargetControl = "mskSubFuncao";
            dlAcao_col6.Visible = false;
            dlAcao_col6.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col7.DataKey = false;
            dlAcao_col7.DataPropertyName = "cd_programa";
            dlAcao_col7.HeaderText = "Programa";
            dlAcao_col7.Name = "cd_programa";
            dlAcao_col7.TargetControl = "mskPrograma";
            dlAcao_col7.Visible = false;
            dlAcao_col7.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col8.DataKey = false;
            dlAcao_col8.DataPropertyName = "nm_orgao";
            dlAcao_col8.HeaderText = "";
            dlAcao_col8.Name = "nm_orgao";
            dlAcao_col8.TargetControl = "lblOrgao";
            dlAcao_col8.Visible = false;
            dlAcao_col8.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col9.DataKey = false;
            dlAcao_col9.DataPropertyName = "nm_unidorcamentaria";
            dlAcao_col9.HeaderText = "";
            dlAcao_col9.Name = "nm_unidorcamentaria";
            dlAcao_col9.TargetControl = "lblUnidOrc";
            dlAcao_col9.Visible = false;
            dlAcao_col9.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col10.DataKey = false;
            dlAcao_col10.DataPropertyName = "nm_funcao";
            dlAcao_col10.HeaderText = "";
            dlAcao_col10.Name = "nm_funcao";
            dlAcao_col10.TargetControl = "lblFuncao";
            dlAcao_col10.Visible = false;
            dlAcao_col10.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col11.DataKey = false;
            dlAcao_col11.DataPropertyName = "nm_subfuncao";
            dlAcao_col11.HeaderText = "";
            dlAcao_col11.Name = "nm_subfuncao";
            dlAcao_col11.TargetControl = "lblSubFuncao";
            dlAcao_col11.Visible = false;
            dlAcao_col11.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col12.DataKey = false;
            dlAcao_col12.DataPropertyName = "nm_programa";
            dlAcao_col12.HeaderText = "";
            dlAcao_col12.Name = "nm_programa";
            dlAcao_col12.TargetControl = "lblPrograma";
            dlAcao_col12.Visible = false;
            dlAcao_col12.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_col13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_col13.DataKey = true;
            dlAcao_col13.DataPropertyName = "cd_acao";
            dlAcao_col13.HeaderText = "";
            dlAcao_col13.Name = "cd_acao";
            dlAcao_col13.TargetControl = null;
            dlAcao_col13.Visible = false;
            dlAcao_col13.Width = 20;
            this.dlAcao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlAcao_col1,
            dlAcao_col2,
            dlAcao_col3,
            dlAcao_col4,
            dlAcao_col5,
            dlAcao_col6,
            dlAcao_col7,
            dlAcao_col8,
            dlAcao_col9,
            dlAcao_col10,
            dlAcao_col11,
            dlAcao_col12,
            dlAcao_col13});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_par1.DataType = "varchar";
            dlAcao_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_par2.DataType = "varchar";
            dlAcao_par2.Name = "@nu_cnpj";
            dlAcao_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_par3.DataType = "varchar";
            dlAcao_par3.Name = "@dt_ano";
            dlAcao_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_par4.DataType = "varchar";
            dlAcao_par4.Name = "@orgaos";
            dlAcao_par4.ValueByGlobalVariable = "orgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_par5.DataType = "varchar";
            dlAcao_par5.Name = "@unidOrcs";
            dlAcao_par5.ValueByGlobalVariable = "unidOrcamentaria";
            this.dlAcao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlAcao_par1,
            dlAcao_par2,
            dlAcao_par3,
            dlAcao_par4,
            dlAcao_par5});
            this.dlAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Ações do Orçamento";
            this.dlAcao.DataListConfig.DisplayMember = "nm_acao";
            this.dlAcao.DataListConfig.StoredProcedure = "pd_ConsAcaoNoOrcamento";
            this.dlAcao.DataListConfig.ValueMember = "cd_acaoDsp";
            this.dlAcao.Location = new System.Drawing.Point(90, 9);
            this.dlAcao.Size = new System.Drawing.Size(480, 20);
            this.dlAcao.TabIndex = 2;
            this.dlAcao.WidthValue = 70;
            this.dlAcao.Required = true;
            this.dlAcao.RequiredText = "Ação";
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAcao_AfterLoadedValueMember);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 39);
            this.label18.AutoSize = true;
            this.label18.TabIndex = 3;
            this.label18.Text = "Órgão";
            this.label18.Name = "label18";
            // 
            // mskOrgao
            // 
            this.mskOrgao.Location = new System.Drawing.Point(90, 36);
            this.mskOrgao.Size = new System.Drawing.Size(40, 20);
            this.mskOrgao.TabIndex = 4;
            this.mskOrgao.ReadOnly = true;
            this.mskOrgao.TabStop = false;
            this.mskOrgao.Name = "mskOrgao";
            // 
            // lblOrgao
            // 
            this.lblOrgao.Location = new System.Drawing.Point(135, 39);
            this.lblOrgao.AutoSize = true;
            this.lblOrgao.TabIndex = 5;
            this.lblOrgao.Text = "";
            this.lblOrgao.Name = "lblOrgao";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 63);
            this.label22.AutoSize = true;
            this.label22.TabIndex = 6;
            this.label22.Text = "Unidade";
            this.label22.Name = "label22";
            // 
            // mskUnidOrc
            // 
            this.mskUnidOrc.Location = new System.Drawing.Point(90, 60);
            this.mskUnidOrc.Size = new System.Drawing.Size(60, 20);
            this.mskUnidOrc.TabIndex = 7;
            this.mskUnidOrc.ReadOnly = true;
            this.mskUnidOrc.TabStop = false;
            this.mskUnidOrc.Name = "mskUnidOrc";
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.Location = new System.Drawing.Point(155, 63);
            this.lblUnidOrc.AutoSize = true;
            this.lblUnidOrc.TabIndex = 8;
            this.lblUnidOrc.Text = "";
            this.lblUnidOrc.Name = "lblUnidOrc";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 87);
            this.label17.AutoSize = true;
            this.label17.TabIndex = 9;
            this.label17.Text = "Função";
            this.label17.Name = "label17";
            // 
            // mskFuncao
            // 
            this.mskFuncao.Location = new System.Drawing.Point(90, 84);
            this.mskFuncao.Size = new System.Drawing.Size(30, 20);
            this.mskFuncao.TabIndex = 10;
            this.mskFuncao.ReadOnly = true;
            this.mskFuncao.TabStop = false;
            this.mskFuncao.Name = "mskFuncao";
            // 
            // lblFuncao
            // 
            this.lblFuncao.Location = new System.Drawing.Point(125, 87);
            this.lblFuncao.AutoSize = true;
            this.lblFuncao.TabIndex = 11;
            this.lblFuncao.Text = "";
            this.lblFuncao.Name = "lblFuncao";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 111);
            this.label4.AutoSize = true;
            this.label4.TabIndex = 12;
            this.label4.Text = "Subfunção";
            this.label4.Name = "label4";
            // 
            // mskSubFuncao
            // 
            this.mskSubFuncao.Location = new System.Drawing.Point(90, 108);
            this.mskSubFuncao.Size = new System.Drawing.Size(40, 20);
            this.mskSubFuncao.TabIndex = 13;
            this.mskSubFuncao.ReadOnly = true;
            this.mskSubFuncao.TabStop = false;
            this.mskSubFuncao.Name = "mskSubFuncao";
            // 
            // lblSubFuncao
            // 
            this.lblSubFuncao.Location = new System.Drawing.Point(135, 111);
            this.lblSubFuncao.AutoSize = true;
            this.lblSubFuncao.TabIndex = 14;
            this.lblSubFuncao.Text = "";
            this.lblSubFuncao.Name = "lblSubFuncao";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 135);
            this.label19.AutoSize = true;
            this.label19.TabIndex = 15;
            this.label19.Text = "Programa";
            this.label19.Name = "label19";
            // 
            // mskPrograma
            // 
            this.mskPrograma.Location = new System.Drawing.Point(90, 132);
            this.mskPrograma.Size = new System.Drawing.Size(50, 20);
            this.mskPrograma.TabIndex = 16;
            this.mskPrograma.ReadOnly = true;
            this.mskPrograma.TabStop = false;
            this.mskPrograma.Name = "mskPrograma";
            // 
            // lblPrograma
            // 
            this.lblPrograma.Location = new System.Drawing.Point(145, 135);
            this.lblPrograma.AutoSize = true;
            this.lblPrograma.TabIndex = 17;
            this.lblPrograma.Text = "";
            this.lblPrograma.Name = "lblPrograma";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 159);
            this.label3.AutoSize = true;
            this.label3.TabIndex = 18;
            this.label3.Text = "Elemento *";
            this.label3.Name = "label3";
            // 
            // dlElemento
            // 
            _ixvivex.Tauro.Components.DataListColumn dlElemento_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElemento_col1.DataKey = false;
            dlElemento_col1.DataPropertyName = "cd_itemdespesa";
            dlElemento_col1.HeaderText = "Elemento";
            dlElemento_col1.Name = "cd_itemdespesa";
            dlElemento_col1.TargetControl = null;
            dlElemento_col1.Visible = true;
            dlElemento_col1.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlElemento_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElemento_col2.DataKey = false;
            dlElemento_col2.DataPropertyName = "nm_itemdespesa";
            dlElemento_col2.HeaderText = "Descrição";
            dlElemento_col2.Name = "nm_itemdespesa";
            dlElemento_col2.TargetControl = null;
            dlElemento_col2.Visible = true;
            dlElemento_col2.Width = 320;
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlElemento_col1,
            dlElemento_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_par1.DataType = "varchar";
            dlElemento_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_par2.DataType = "varchar";
            dlElemento_par2.Name = "@nu_cnpj";
            dlElemento_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_par3.DataType = "varchar";
            dlElemento_par3.Name = "@dt_ano";
            dlElemento_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_par4.DataType = "varchar";
            dlElemento_par4.Name = "@cd_acao";
            dlElemento_par4.ValueByGlobalVariable = "cdAcao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_par5.DataType = "varchar";
            dlElemento_par5.Name = "@cd_itemdespesa";
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlElemento_par1,
            dlElemento_par2,
            dlElemento_par3,
            dlElemento_par4,
            dlElemento_par5});
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Elementos de Despesa da Ação";
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsDespesaNoOrcamento";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlElemento.Location = new System.Drawing.Point(90, 156);
            this.dlElemento.Size = new System.Drawing.Size(480, 20);
            this.dlElemento.TabIndex = 19;
            this.dlElemento.WidthValue = 90;
            this.dlElemento.Required = true;
            this.dlElemento.RequiredText = "Elemento";
            this.dlElemento.Name = "dlElemento";
            // 
            // lblElementoExecucao
            // 
            this.lblElementoExecucao.Location = new System.Drawing.Point(8, 183);
            this.lblElementoExecucao.AutoSize = true;
            this.lblElementoExecucao.TabIndex = 20;
            this.lblElementoExecucao.Text = "Subelemento";
            this.lblElementoExecucao.Name = "lblElementoExecucao";
            // 
            // dlSubElemento
            // 
            _ixvivex.Tauro.Components.DataListColumn dlSubElemento_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubElemento_col1.DataKey = false;
            dlSubElemento_col1.DataPropertyName = "cd_itemdespesatc";
            dlSubElemento_col1.HeaderText = "Subelemento";
            dlSubElemento_col1.Name = "cd_itemdespesatc";
            dlSubElemento_col1.TargetControl = null;
            dlSubElemento_col1.Visible = true;
            dlSubElemento_col1.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlSubElemento_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubElemento_col2.DataKey = false;
            dlSubElemento_col2.DataPropertyName = "nm_itemdespesatc";
            dlSubElemento_col2.HeaderText = "Descrição";
            dlSubElemento_col2.Name = "nm_itemdespesatc";
            dlSubElemento_col2.TargetControl = null;
            dlSubElemento_col2.Visible = true;
            dlSubElemento_col2.Width = 320;
            this.dlSubElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlSubElemento_col1,
            dlSubElemento_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubElemento_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubElemento_par1.DataType = "varchar";
            dlSubElemento_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubElemento_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubElemento_par2.DataType = "varchar";
            dlSubElemento_par2.Name = "@sg_uf";
            dlSubElemento_par2.ValueByFrmPrincipal = "sg_uf";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubElemento_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubElemento_par3.DataType = "varchar";
            dlSubElemento_par3.Name = "@cd_itemdespesa";
            dlSubElemento_par3.ValueBySourceControl = "dlElemento";
            this.dlSubElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlSubElemento_par1,
            dlSubElemento_par2,
            dlSubElemento_par3});
            this.dlSubElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlSubElemento.DataListConfig.DataListFormSettings.Title = "Subelementos";
            this.dlSubElemento.DataListConfig.DisplayMember = "nm_itemdespesatc";
            this.dlSubElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsElementoExecucao";
            this.dlSubElemento.DataListConfig.ValueMember = "cd_itemdespesatc";
            this.dlSubElemento.Location = new System.Drawing.Point(90, 180);
            this.dlSubElemento.Size = new System.Drawing.Size(480, 20);
            this.dlSubElemento.TabIndex = 21;
            this.dlSubElemento.WidthValue = 90;
            this.dlSubElemento.Name = "dlSubElemento";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 207);
            this.label32.AutoSize = true;
            this.label32.TabIndex = 22;
            this.label32.Text = "Fonte *";
            this.label32.Name = "label32";
            // 
            // dlFonteRecurso
            // 
            _ixvivex.Tauro.Components.DataListColumn dlFonteRecurso_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteRecurso_col1.DataKey = false;
            dlFonteRecurso_col1.DataPropertyName = "cd_fonterecurso";
            dlFonteRecurso_col1.HeaderText = "Fonte";
            dlFonteRecurso_col1.Name = "cd_fonterecurso";
            dlFonteRecurso_col1.TargetControl = null;
            dlFonteRecurso_col1.Visible = true;
            dlFonteRecurso_col1.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlFonteRecurso_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteRecurso_col2.DataKey = false;
            dlFonteRecurso_col2.DataPropertyName = "nm_fonterecurso";
            dlFonteRecurso_col2.HeaderText = "Descrição";
            dlFonteRecurso_col2.Name = "nm_fonterecurso";
            dlFonteRecurso_col2.TargetControl = null;
            dlFonteRecurso_col2.Visible = true;
            dlFonteRecurso_col2.Width = 320;
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlFonteRecurso_col1,
            dlFonteRecurso_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par1.DataType = "varchar";
            dlFonteRecurso_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par2.DataType = "varchar";
            dlFonteRecurso_par2.Name = "@nu_cnpj";
            dlFonteRecurso_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par3.DataType = "varchar";
            dlFonteRecurso_par3.Name = "@dt_ano";
            dlFonteRecurso_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par4.DataType = "varchar";
            dlFonteRecurso_par4.Name = "@sg_uf";
            dlFonteRecurso_par4.ValueByFrmPrincipal = "sg_uf";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par5.DataType = "varchar";
            dlFonteRecurso_par5.Name = "@cd_acao";
            dlFonteRecurso_par5.ValueByGlobalVariable = "cdAcao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_par6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_par6.DataType = "varchar";
            dlFonteRecurso_par6.Name = "@cd_itemdespesa";
            dlFonteRecurso_par6.ValueBySourceControl = "dlElemento";
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlFonteRecurso_par1,
            dlFonteRecurso_par2,
            dlFonteRecurso_par3,
            dlFonteRecurso_par4,
            dlFonteRecurso_par5,
            dlFonteRecurso_par6});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Fontes de Recurso da Dotação";
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteDotacao";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteRecurso.Location = new System.Drawing.Point(90, 204);
            this.dlFonteRecurso.Size = new System.Drawing.Size(480, 20);
            this.dlFonteRecurso.TabIndex = 23;
            this.dlFonteRecurso.WidthValue = 90;
            this.dlFonteRecurso.Required = true;
            this.dlFonteRecurso.RequiredText = "Fonte de Recurso";
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            // 
            // lblFonteObrigatorio
            // 
            this.lblFonteObrigatorio.Location = new System.Drawing.Point(575, 207);
            this.lblFonteObrigatorio.AutoSize = true;
            this.lblFonteObrigatorio.TabIndex = 24;
            this.lblFonteObrigatorio.Text = "";
            this.lblFonteObrigatorio.ForeColor = System.Drawing.Color.Red;
            this.lblFonteObrigatorio.Name = "lblFonteObrigatorio";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 236);
            this.label33.AutoSize = true;
            this.label33.TabIndex = 25;
            this.label33.Text = "(*) Campos obrigatórios";
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Name = "label33";
            // 
            // tsSolicitacaoDispesa
            // 
            this.tsSolicitacaoDispesa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopiarSD,
            this.toolStripSeparator3,
            this.btnAnosAnteriores});
            this.tsSolicitacaoDispesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsSolicitacaoDispesa.TabIndex = 0;
            this.tsSolicitacaoDispesa.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSolicitacaoDispesa.Name = "tsSolicitacaoDispesa";
            // 
            // btnCopiarSD
            // 
            this.btnCopiarSD.Text = "Copiar SD";
            this.btnCopiarSD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopiarSD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopiarSD.Name = "btnCopiarSD";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // btnAnosAnteriores
            // 
            this.btnAnosAnteriores.Text = "Anos Anteriores";
            this.btnAnosAnteriores.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAnosAnteriores.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnosAnteriores.Name = "btnAnosAnteriores";
            // 
            // splContainer
            // 
            this.splContainer.Panel2.Controls.Add(this.gridViewItem);
            this.splContainer.Panel1.Controls.Add(this.label8);
            this.splContainer.Panel1.Controls.Add(this.dlPedidoCompra);
            this.splContainer.Panel1.Controls.Add(this.lblItem);
            this.splContainer.Panel1.Controls.Add(this.dlProduto);
            this.splContainer.Panel1.Controls.Add(this.label56);
            this.splContainer.Panel1.Controls.Add(this.txtUnidade);
            this.splContainer.Panel1.Controls.Add(this.label57);
            this.splContainer.Panel1.Controls.Add(this.mskQtdItem);
            this.splContainer.Panel1.Controls.Add(this.nudCasasDecimaisQtd);
            this.splContainer.Panel1.Controls.Add(this.label15);
            this.splContainer.Panel1.Controls.Add(this.mskValorItemEstimado);
            this.splContainer.Panel1.Controls.Add(this.nudCasasDecimais);
            this.splContainer.Panel1.Controls.Add(this.btnAddPedido);
            this.splContainer.Panel1.Controls.Add(this.btnRemPedido);
            this.splContainer.Panel1.Controls.Add(this.btnCancelarItens);
            this.splContainer.Panel1.Controls.Add(this.btnUpDown);
            this.splContainer.Panel2.Controls.Add(this.panel5);
            this.splContainer.Panel2.Controls.Add(this.panelEx3);
            this.splContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splContainer.TabIndex = 1;
            this.splContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splContainer.SplitterDistance = 84;
            this.splContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splContainer.Name = "splContainer";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 8);
            this.label8.AutoSize = true;
            this.label8.TabIndex = 0;
            this.label8.Text = "Pedido de Compra";
            this.label8.Name = "label8";
            // 
            // dlPedidoCompra
            // 
            _ixvivex.Tauro.Components.DataListColumn dlPedidoCompra_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPedidoCompra_col1.DataKey = false;
            dlPedidoCompra_col1.DataPropertyName = "sq_pedidocompra";
            dlPedidoCompra_col1.HeaderText = "Pedido";
            dlPedidoCompra_col1.Name = "sq_pedidocompra";
            dlPedidoCompra_col1.TargetControl = null;
            dlPedidoCompra_col1.Visible = true;
            dlPedidoCompra_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlPedidoCompra_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPedidoCompra_col2.DataKey = false;
            dlPedidoCompra_col2.DataPropertyName = "dt_pedidocompra";
            dlPedidoCompra_col2.HeaderText = "Data";
            dlPedidoCompra_col2.Name = "dt_pedidocompra";
            dlPedidoCompra_col2.TargetControl = null;
            dlPedidoCompra_col2.Visible = true;
            dlPedidoCompra_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlPedidoCompra_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPedidoCompra_col3.DataKey = false;
            dlPedidoCompra_col3.DataPropertyName = "ds_pedidocompra";
            dlPedidoCompra_col3.HeaderText = "Descrição";
            dlPedidoCompra_col3.Name = "ds_pedidocompra";
            dlPedidoCompra_col3.TargetControl = null;
            dlPedidoCompra_col3.Visible = true;
            dlPedidoCompra_col3.Width = 300;
            this.dlPedidoCompra.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlPedidoCompra_col1,
            dlPedidoCompra_col2,
            dlPedidoCompra_col3});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPedidoCompra_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPedidoCompra_par1.DataType = "varchar";
            dlPedidoCompra_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPedidoCompra_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPedidoCompra_par2.DataType = "varchar";
            dlPedidoCompra_par2.Name = "@nu_cnpj";
            dlPedidoCompra_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPedidoCompra_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPedidoCompra_par3.DataType = "varchar";
            dlPedidoCompra_par3.Name = "@dt_ano";
            dlPedidoCompra_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPedidoCompra_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPedidoCompra_par4.DataType = "int";
            dlPedidoCompra_par4.Name = "@sq_pedidocompra";
            this.dlPedidoCompra.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlPedidoCompra_par1,
            dlPedidoCompra_par2,
            dlPedidoCompra_par3,
            dlPedidoCompra_par4});
            this.dlPedidoCompra.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlPedidoCompra.DataListConfig.DataListFormSettings.Title = "Pedidos de Compra";
            this.dlPedidoCompra.DataListConfig.DisplayMember = "ds_pedidocompra";
            this.dlPedidoCompra.DataListConfig.StoredProcedure = "pd_Licitacao_ConsPedidoCompra";
            this.dlPedidoCompra.DataListConfig.ValueMember = "sq_pedidocompra";
            this.dlPedidoCompra.Location = new System.Drawing.Point(105, 5);
            this.dlPedidoCompra.Size = new System.Drawing.Size(330, 20);
            this.dlPedidoCompra.TabIndex = 1;
            this.dlPedidoCompra.WidthValue = 60;
            this.dlPedidoCompra.Name = "dlPedidoCompra";
            this.dlPedidoCompra.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPedidoCompra_AfterLoadedValueMember);
            this.dlPedidoCompra.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlPedidoCompra_AfterCleanValueMember);
            this.dlPedidoCompra.ValueChanged += new System.EventHandler(this.dlPedidoCompra_ValueChanged);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(6, 33);
            this.lblItem.AutoSize = true;
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "Item";
            this.lblItem.Name = "lblItem";
            // 
            // dlProduto
            // 
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col1.DataKey = false;
            dlProduto_col1.DataPropertyName = "sq_produto";
            dlProduto_col1.HeaderText = "Código";
            dlProduto_col1.Name = "sq_produto";
            dlProduto_col1.TargetControl = null;
            dlProduto_col1.Visible = true;
            dlProduto_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col2.DataKey = false;
            dlProduto_col2.DataPropertyName = "nm_produto";
            dlProduto_col2.HeaderText = "Produto";
            dlProduto_col2.Name = "nm_produto";
            dlProduto_col2.TargetControl = null;
            dlProduto_col2.Visible = true;
            dlProduto_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col3.DataKey = false;
            dlProduto_col3.DataPropertyName = "sg_unidade";
            dlProduto_col3.HeaderText = "Unid.";
            dlProduto_col3.Name = "sg_unidade";
            dlProduto_col3.TargetControl = "txtUnidade";
            dlProduto_col3.Visible = true;
            dlProduto_col3.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col4.DataKey = false;
            dlProduto_col4.DataPropertyName = "vl_itemPesquisa";
            dlProduto_col4.HeaderText = "Valor Pesquisa";
            dlProduto_col4.Name = "vl_itemPesquisa";
            dlProduto_col4.TargetControl = null;
            dlProduto_col4.Visible = true;
            dlProduto_col4.Width = 90;
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlProduto_col1,
            dlProduto_col2,
            dlProduto_col3,
            dlProduto_col4});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par1.DataType = "varchar";
            dlProduto_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par2.DataType = "varchar";
            dlProduto_par2.Name = "@nu_cnpj";
            dlProduto_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par3.DataType = "varchar";
            dlProduto_par3.Name = "@sq_produto";
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlProduto_par1,
            dlProduto_par2,
            dlProduto_par3});
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Produtos";
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Licitacao_ConsProdutoPesquisaMercado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.Location = new System.Drawing.Point(105, 30);
            this.dlProduto.Size = new System.Drawing.Size(450, 20);
            this.dlProduto.TabIndex = 3;
            this.dlProduto.WidthValue = 60;
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(565, 33);
            this.label56.AutoSize = true;
            this.label56.TabIndex = 4;
            this.label56.Text = "Unid.";
            this.label56.Name = "label56";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(600, 30);
            this.txtUnidade.Size = new System.Drawing.Size(50, 20);
            this.txtUnidade.TabIndex = 5;
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.Name = "txtUnidade";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 59);
            this.label57.AutoSize = true;
            this.label57.TabIndex = 6;
            this.label57.Text = "Quantidade";
            this.label57.Name = "label57";
            // 
            // mskQtdItem
            // 
            this.mskQtdItem.Location = new System.Drawing.Point(105, 56);
            this.mskQtdItem.Size = new System.Drawing.Size(90, 20);
            this.mskQtdItem.TabIndex = 7;
            this.mskQtdItem.CasasDecimais = 2;
            this.mskQtdItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdItem.Name = "mskQtdItem";
            // 
            // nudCasasDecimaisQtd
            // 
            this.nudCasasDecimaisQtd.Location = new System.Drawing.Point(198, 56);
            this.nudCasasDecimaisQtd.Size = new System.Drawing.Size(38, 20);
            this.nudCasasDecimaisQtd.TabIndex = 8;
            this.nudCasasDecimaisQtd.Minimum = 0;
            this.nudCasasDecimaisQtd.Maximum = 4;
            this.nudCasasDecimaisQtd.Value = 2;
            this.nudCasasDecimaisQtd.Name = "nudCasasDecimaisQtd";
            this.nudCasasDecimaisQtd.ValueChanged += new System.EventHandler(this.nudCasasDecimaisQtd_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(250, 59);
            this.label15.AutoSize = true;
            this.label15.TabIndex = 9;
            this.label15.Text = "Valor Unitário";
            this.label15.Name = "label15";
            // 
            // mskValorItemEstimado
            // 
            this.mskValorItemEstimado.Location = new System.Drawing.Point(330, 56);
            this.mskValorItemEstimado.Size = new System.Drawing.Size(100, 20);
            this.mskValorItemEstimado.TabIndex = 10;
            this.mskValorItemEstimado.CasasDecimais = 2;
            this.mskValorItemEstimado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorItemEstimado.Name = "mskValorItemEstimado";
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Location = new System.Drawing.Point(433, 56);
            this.nudCasasDecimais.Size = new System.Drawing.Size(38, 20);
            this.nudCasasDecimais.TabIndex = 11;
            this.nudCasasDecimais.Minimum = 0;
            this.nudCasasDecimais.Maximum = 4;
            this.nudCasasDecimais.Value = 2;
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.ValueChanged += new System.EventHandler(this.nudCasasDecimais_ValueChanged);
            // 
            // btnAddPedido
            // 
            this.btnAddPedido.Location = new System.Drawing.Point(490, 54);
            this.btnAddPedido.Size = new System.Drawing.Size(80, 23);
            this.btnAddPedido.TabIndex = 12;
            this.btnAddPedido.Text = "Adicionar";
            this.btnAddPedido.UseVisualStyleBackColor = true;
            this.btnAddPedido.Name = "btnAddPedido";
            this.btnAddPedido.Click += new System.EventHandler(this.btnAddPedido_Click);
            // 
            // btnRemPedido
            // 
            this.btnRemPedido.Location = new System.Drawing.Point(575, 54);
            this.btnRemPedido.Size = new System.Drawing.Size(80, 23);
            this.btnRemPedido.TabIndex = 13;
            this.btnRemPedido.Text = "Remover";
            this.btnRemPedido.UseVisualStyleBackColor = true;
            this.btnRemPedido.Name = "btnRemPedido";
            this.btnRemPedido.Click += new System.EventHandler(this.btnRemPedido_Click);
            // 
            // btnCancelarItens
            // 
            this.btnCancelarItens.Location = new System.Drawing.Point(660, 54);
            this.btnCancelarItens.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarItens.TabIndex = 14;
            this.btnCancelarItens.Text = "Cancelar";
            this.btnCancelarItens.Visible = false;
            this.btnCancelarItens.UseVisualStyleBackColor = true;
            this.btnCancelarItens.Name = "btnCancelarItens";
            this.btnCancelarItens.Click += new System.EventHandler(this.btnCancelarItens_Click);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnUpDown.Location = new System.Drawing.Point(840, 5);
            this.btnUpDown.Size = new System.Drawing.Size(24, 22);
            this.btnUpDown.TabIndex = 15;
            this.btnUpDown.Text = "^";
            this.btnUpDown.UseVisualStyleBackColor = true;
            this.btnUpDown.Name = "btnUpDown";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.txtPesquisarProdutos);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.TabIndex = 16;
            this.panelEx3.Size = new System.Drawing.Size(860, 26);
            this.panelEx3.Name = "panelEx3";
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.TabIndex = 0;
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.Name = "chkTodosItens";
            // 
            // txtPesquisarProdutos
            // 
            this.txtPesquisarProdutos.Location = new System.Drawing.Point(80, 2);
            this.txtPesquisarProdutos.Size = new System.Drawing.Size(300, 21);
            this.txtPesquisarProdutos.TabIndex = 1;
            this.txtPesquisarProdutos.GridViewSource = this.gridViewItem;
            this.txtPesquisarProdutos.Name = "txtPesquisarProdutos";
            // 
            // gridViewItem
            // 
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_produto,
            this.nm_itemsolicitacao,
            this.ds_produto,
            this.sg_unidade,
            this.qt_itemsolicitacao,
            this.vl_estimado,
            this.vl_total});
            this.gridViewItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewItem.TabIndex = 17;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.MultiSelect = false;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewItem.ReadOnly = false;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewItem_CellDoubleClick);
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.Width = 30;
            this.chkItem.ReadOnly = false;
            this.chkItem.DataPropertyName = "";
            this.chkItem.Name = "chkItem";
            // 
            // sq_produto
            // 
            this.sq_produto.HeaderText = "Código";
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.Width = 60;
            this.sq_produto.ReadOnly = true;
            this.sq_produto.Name = "sq_produto";
            // 
            // nm_itemsolicitacao
            // 
            this.nm_itemsolicitacao.HeaderText = "Item";
            this.nm_itemsolicitacao.DataPropertyName = "nm_itemsolicitacao";
            this.nm_itemsolicitacao.Width = 300;
            this.nm_itemsolicitacao.ReadOnly = true;
            this.nm_itemsolicitacao.Name = "nm_itemsolicitacao";
            // 
            // ds_produto
            // 
            this.ds_produto.HeaderText = "Produto";
            this.ds_produto.DataPropertyName = "ds_produto";
            this.ds_produto.Width = 150;
            this.ds_produto.Visible = false;
            this.ds_produto.ReadOnly = true;
            this.ds_produto.Name = "ds_produto";
            // 
            // sg_unidade
            // 
            this.sg_unidade.HeaderText = "Unid.";
            this.sg_unidade.DataPropertyName = "sg_unidade";
            this.sg_unidade.Width = 50;
            this.sg_unidade.ReadOnly = true;
            this.sg_unidade.Name = "sg_unidade";
            // 
            // qt_itemsolicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle qt_itemsolicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            qt_itemsolicitacao_estilo.Format = "N2";
            qt_itemsolicitacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qt_itemsolicitacao.HeaderText = "Quantidade";
            this.qt_itemsolicitacao.DataPropertyName = "qt_itemsolicitacao";
            this.qt_itemsolicitacao.Width = 90;
            this.qt_itemsolicitacao.ReadOnly = true;
            this.qt_itemsolicitacao.DefaultCellStyle = qt_itemsolicitacao_estilo;
            this.qt_itemsolicitacao.Name = "qt_itemsolicitacao";
            // 
            // vl_estimado
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_estimado_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_estimado_estilo.Format = "N2";
            vl_estimado_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_estimado.HeaderText = "Valor Unitário";
            this.vl_estimado.DataPropertyName = "vl_estimado";
            this.vl_estimado.Width = 100;
            this.vl_estimado.ReadOnly = true;
            this.vl_estimado.DefaultCellStyle = vl_estimado_estilo;
            this.vl_estimado.Name = "vl_estimado";
            // 
            // vl_total
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_total_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_total_estilo.Format = "N2";
            vl_total_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_total.HeaderText = "Valor Total";
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.Width = 110;
            this.vl_total.ReadOnly = true;
            this.vl_total.DefaultCellStyle = vl_total_estilo;
            this.vl_total.Name = "vl_total";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.TabIndex = 18;
            this.panel5.Size = new System.Drawing.Size(860, 22);
            this.panel5.Name = "panel5";
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Location = new System.Drawing.Point(6, 4);
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.TabIndex = 0;
            this.lblTotalRegistros.Text = "Registros: 0";
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoEmpenho,
            this.nrEmpenho,
            this.dtEmpenho,
            this.vlEmpenho,
            this.obsEmpenho});
            this.gridViewResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewResumo.TabIndex = 0;
            this.gridViewResumo.ReadOnly = true;
            this.gridViewResumo.AutoGenerateColumns = false;
            this.gridViewResumo.AllowUserToAddRows = false;
            this.gridViewResumo.AllowUserToDeleteRows = false;
            this.gridViewResumo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewResumo.MultiSelect = false;
            this.gridViewResumo.RowHeadersVisible = false;
            this.gridViewResumo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewResumo.Name = "gridViewResumo";
            // 
            // tipoEmpenho
            // 
            this.tipoEmpenho.HeaderText = "Tipo";
            this.tipoEmpenho.DataPropertyName = "tipo";
            this.tipoEmpenho.Width = 60;
            this.tipoEmpenho.ReadOnly = true;
            this.tipoEmpenho.Name = "tipoEmpenho";
            // 
            // nrEmpenho
            // 
            this.nrEmpenho.HeaderText = "Número";
            this.nrEmpenho.DataPropertyName = "nu_empenho";
            this.nrEmpenho.Width = 80;
            this.nrEmpenho.ReadOnly = true;
            this.nrEmpenho.Name = "nrEmpenho";
            // 
            // dtEmpenho
            // 
            this.dtEmpenho.HeaderText = "Data";
            this.dtEmpenho.DataPropertyName = "dt_emissao";
            this.dtEmpenho.Width = 90;
            this.dtEmpenho.ReadOnly = true;
            this.dtEmpenho.Name = "dtEmpenho";
            // 
            // vlEmpenho
            // 
            System.Windows.Forms.DataGridViewCellStyle vlEmpenho_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vlEmpenho_estilo.Format = "N2";
            vlEmpenho_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vlEmpenho.HeaderText = "Valor";
            this.vlEmpenho.DataPropertyName = "vl_empenho";
            this.vlEmpenho.Width = 110;
            this.vlEmpenho.ReadOnly = true;
            this.vlEmpenho.DefaultCellStyle = vlEmpenho_estilo;
            this.vlEmpenho.Name = "vlEmpenho";
            // 
            // obsEmpenho
            // 
            this.obsEmpenho.HeaderText = "Observação";
            this.obsEmpenho.DataPropertyName = "ds_observacao";
            this.obsEmpenho.Width = 400;
            this.obsEmpenho.ReadOnly = true;
            this.obsEmpenho.Name = "obsEmpenho";
            // 
            // pnResumoEmpenho
            // 
            this.pnResumoEmpenho.Controls.Add(this.label37);
            this.pnResumoEmpenho.Controls.Add(this.label16);
            this.pnResumoEmpenho.Controls.Add(this.mskValorEmpenhado);
            this.pnResumoEmpenho.Controls.Add(this.label39);
            this.pnResumoEmpenho.Controls.Add(this.mskTotalLiquidado);
            this.pnResumoEmpenho.Controls.Add(this.label40);
            this.pnResumoEmpenho.Controls.Add(this.mskTotalPago);
            this.pnResumoEmpenho.Controls.Add(this.label41);
            this.pnResumoEmpenho.Controls.Add(this.mskTotalaLiquidar);
            this.pnResumoEmpenho.Controls.Add(this.label42);
            this.pnResumoEmpenho.Controls.Add(this.mskTotalPagar);
            this.pnResumoEmpenho.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnResumoEmpenho.TabIndex = 1;
            this.pnResumoEmpenho.Size = new System.Drawing.Size(860, 54);
            this.pnResumoEmpenho.Name = "pnResumoEmpenho";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 6);
            this.label37.AutoSize = true;
            this.label37.TabIndex = 0;
            this.label37.Text = "Totais dos empenhos da solicitação";
            this.label37.Name = "label37";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 28);
            this.label16.AutoSize = true;
            this.label16.TabIndex = 1;
            this.label16.Text = "Empenhado";
            this.label16.Name = "label16";
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.Location = new System.Drawing.Point(70, 25);
            this.mskValorEmpenhado.Size = new System.Drawing.Size(95, 20);
            this.mskValorEmpenhado.TabIndex = 2;
            this.mskValorEmpenhado.ReadOnly = true;
            this.mskValorEmpenhado.TabStop = false;
            this.mskValorEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(176, 28);
            this.label39.AutoSize = true;
            this.label39.TabIndex = 3;
            this.label39.Text = "Liquidado";
            this.label39.Name = "label39";
            // 
            // mskTotalLiquidado
            // 
            this.mskTotalLiquidado.Location = new System.Drawing.Point(240, 25);
            this.mskTotalLiquidado.Size = new System.Drawing.Size(95, 20);
            this.mskTotalLiquidado.TabIndex = 4;
            this.mskTotalLiquidado.ReadOnly = true;
            this.mskTotalLiquidado.TabStop = false;
            this.mskTotalLiquidado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalLiquidado.Name = "mskTotalLiquidado";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(346, 28);
            this.label40.AutoSize = true;
            this.label40.TabIndex = 5;
            this.label40.Text = "Pago";
            this.label40.Name = "label40";
            // 
            // mskTotalPago
            // 
            this.mskTotalPago.Location = new System.Drawing.Point(410, 25);
            this.mskTotalPago.Size = new System.Drawing.Size(95, 20);
            this.mskTotalPago.TabIndex = 6;
            this.mskTotalPago.ReadOnly = true;
            this.mskTotalPago.TabStop = false;
            this.mskTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalPago.Name = "mskTotalPago";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(516, 28);
            this.label41.AutoSize = true;
            this.label41.TabIndex = 7;
            this.label41.Text = "A Liquidar";
            this.label41.Name = "label41";
            // 
            // mskTotalaLiquidar
            // 
            this.mskTotalaLiquidar.Location = new System.Drawing.Point(580, 25);
            this.mskTotalaLiquidar.Size = new System.Drawing.Size(95, 20);
            this.mskTotalaLiquidar.TabIndex = 8;
            this.mskTotalaLiquidar.ReadOnly = true;
            this.mskTotalaLiquidar.TabStop = false;
            this.mskTotalaLiquidar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalaLiquidar.Name = "mskTotalaLiquidar";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(686, 28);
            this.label42.AutoSize = true;
            this.label42.TabIndex = 9;
            this.label42.Text = "A Pagar";
            this.label42.Name = "label42";
            // 
            // mskTotalPagar
            // 
            this.mskTotalPagar.Location = new System.Drawing.Point(750, 25);
            this.mskTotalPagar.Size = new System.Drawing.Size(95, 20);
            this.mskTotalPagar.TabIndex = 10;
            this.mskTotalPagar.ReadOnly = true;
            this.mskTotalPagar.TabStop = false;
            this.mskTotalPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalPagar.Name = "mskTotalPagar";
            // 
            // dgAnexos
            // 
            this.dgAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAnexos.TabIndex = 0;
            this.dgAnexos.ParentFormName = "frmCadSolicitacaoDespesaPed";
            this.dgAnexos.Name = "dgAnexos";
            // 
            // bgwActivate
            // 
            this.bgwActivate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwActivate_DoWork);
            this.bgwActivate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwActivate_RunWorkerCompleted);
            // 
            // taskManagerSolicitacaoDespesa
            // 
            // 
            // taskManagerItensPedido
            // 
            // 
            // inputDialog
            // 
            // 
            // frmCadSolicitacaoDespesaPed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MinimumSize = new System.Drawing.Size(900, 580);
            this.Name = "frmCadSolicitacaoDespesaPed";
            this.Text = "Solicitação de Despesa";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Activated += new System.EventHandler(this.frmCadSolicitacaoDespesa_Activated);
            this.Resize += new System.EventHandler(this.frmCadSolicitacaoDespesaPed_Resize);
            this.pnResumoEmpenho.ResumeLayout(false);
            this.pnResumoEmpenho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResumo)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtd)).EndInit();
            this.splContainer.ResumeLayout(false);
            this.splContainer.Panel1.ResumeLayout(false);
            this.splContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splContainer)).EndInit();
            this.tsSolicitacaoDispesa.ResumeLayout(false);
            this.tsSolicitacaoDispesa.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.pnlSaldoCronograma.ResumeLayout(false);
            this.pnlSaldoCronograma.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabAnexos.PerformLayout();
            this.tabResumeEmp.ResumeLayout(false);
            this.tabResumeEmp.PerformLayout();
            this.tabItensSolicitacao.ResumeLayout(false);
            this.tabItensSolicitacao.PerformLayout();
            this.tabDotacao.ResumeLayout(false);
            this.tabDotacao.PerformLayout();
            this.Detalhe.ResumeLayout(false);
            this.gbProcessoAdministrativo.ResumeLayout(false);
            this.gbProcessoAdministrativo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
            this.pnSituacao.ResumeLayout(false);
            this.pnSituacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnResumoEmpenho;
    }
}
