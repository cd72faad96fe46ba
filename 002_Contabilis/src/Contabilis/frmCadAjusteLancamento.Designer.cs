namespace Contabilis
{
    partial class frmCadAjusteLancamento 
    {
        private void InitializeComponent()
        {            
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAjusteLancamento));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl110 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl210 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_tl211 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.gpLancamento = new System.Windows.Forms.GroupBox();
            this.txtDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSalarioMaternidade = new System.Windows.Forms.Label();
            this.txtDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.txtSalarioMaternidade = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.lblDataPagamento = new System.Windows.Forms.Label();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label19 = new System.Windows.Forms.Label();
            this.btnExcluirPagamento = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbTipoLancamento = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.gbFuncionario = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.mskDateAdmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.lblAdmissao = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbMesContabil = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMesReferencia = new System.Windows.Forms.ComboBox();
            this.cbbMesSefip = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControlItens = new System.Windows.Forms.TabControl();
            this.tabPageItens = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblLiquidoValor = new System.Windows.Forms.Label();
            this.lblDescontosValor = new System.Windows.Forms.Label();
            this.lblProventosValor = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProventos = new System.Windows.Forms.Label();
            this.picProvento = new System.Windows.Forms.PictureBox();
            this.picDescontos = new System.Windows.Forms.PictureBox();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.lblLiquido = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gridEventos = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parcelaAtual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTipo = new System.Windows.Forms.DataGridViewImageColumn();
            this.dt_vigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_itemLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_eventoFixo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fl_protegido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_calculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_fixo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_vinculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_substituirSalario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editar = new System.Windows.Forms.ToolStripMenuItem();
            this.txtHoraExtra1 = new _ixvivex.Tauro.Components.HourBox();
            this.nudRef = new System.Windows.Forms.NumericUpDown();
            this.mskRefItem = new System.Windows.Forms.MaskedTextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.txtVinculo = new System.Windows.Forms.TextBox();
            this.txtDsExcecoes = new System.Windows.Forms.TextBox();
            this.txtNumParcelaAtual = new System.Windows.Forms.NumericUpDown();
            this.chkFixo = new System.Windows.Forms.CheckBox();
            this.txtTpNatureza = new System.Windows.Forms.TextBox();
            this.txtTpCalculo = new System.Windows.Forms.TextBox();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.lbParcela = new System.Windows.Forms.Label();
            this.nudQtdeParcelas = new System.Windows.Forms.NumericUpDown();
            this.lbQtParcela = new System.Windows.Forms.Label();
            this.txtTipoEvento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDataVigencia = new _ixvivex.Tauro.Components.MaskDate();
            this.lbVirgencia = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValor = new System.Windows.Forms.Label();
            this.tabPageCargo = new System.Windows.Forms.TabPage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridCargos = new System.Windows.Forms.DataGridView();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_eventoCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_admissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.findBoxCargo = new _ixvivex.Tauro.Components.FindBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_apelido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_centroCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_localTrabalho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.txtHoraExtra = new _ixvivex.Tauro.Components.HourBox();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.label6 = new System.Windows.Forms.Label();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gpLancamento.SuspendLayout();
            this.gbFuncionario.SuspendLayout();
            this.tabControlItens.SuspendLayout();
            this.tabPageItens.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDescontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumParcelaAtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).BeginInit();
            this.tabPageCargo.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).BeginInit();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.toolStrip.Location = new System.Drawing.Point(0, 28);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(783, 25);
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
            this.btnIncluir.Tag = "NaoValidarMesFechado";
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
            this.btnGravar.Tag = "NaoValidarMesFechado";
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
            this.btnExcluir.Tag = "NaoValidarMesFechado";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 498);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(783, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(701, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BackColor = System.Drawing.SystemColors.Control;
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.paginas.Location = new System.Drawing.Point(0, 53);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(783, 445);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.gpLancamento);
            this.tabCadastro.Controls.Add(this.gbFuncionario);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.cbbMesContabil);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.cbbMesReferencia);
            this.tabCadastro.Controls.Add(this.cbbMesSefip);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.tabControlItens);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(775, 416);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gpLancamento
            // 
            this.gpLancamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpLancamento.Controls.Add(this.txtDataInicio);
            this.gpLancamento.Controls.Add(this.label2);
            this.gpLancamento.Controls.Add(this.lblSalarioMaternidade);
            this.gpLancamento.Controls.Add(this.txtDataFim);
            this.gpLancamento.Controls.Add(this.txtSalarioMaternidade);
            this.gpLancamento.Controls.Add(this.mskCodigo);
            this.gpLancamento.Controls.Add(this.lblDataPagamento);
            this.gpLancamento.Controls.Add(this.txtDataPagamento);
            this.gpLancamento.Controls.Add(this.label19);
            this.gpLancamento.Controls.Add(this.btnExcluirPagamento);
            this.gpLancamento.Controls.Add(this.label18);
            this.gpLancamento.Controls.Add(this.label3);
            this.gpLancamento.Controls.Add(this.label21);
            this.gpLancamento.Controls.Add(this.label11);
            this.gpLancamento.Controls.Add(this.cbbTipoLancamento);
            this.gpLancamento.Controls.Add(this.label20);
            this.gpLancamento.Location = new System.Drawing.Point(4, 74);
            this.gpLancamento.Name = "gpLancamento";
            this.gpLancamento.Size = new System.Drawing.Size(768, 69);
            this.gpLancamento.TabIndex = 2;
            this.gpLancamento.TabStop = false;
            this.gpLancamento.Text = "Lançamento";
            // 
            // txtDataInicio
            // 
            this.txtDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.txtDataInicio.Enabled = false;
            this.txtDataInicio.Location = new System.Drawing.Point(392, 16);
            this.txtDataInicio.LockedDescription = null;
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.NaoValidarExercicio = false;
            this.txtDataInicio.ReadOnly = false;
            this.txtDataInicio.Size = new System.Drawing.Size(92, 21);
            this.txtDataInicio.TabIndex = 3;
            this.txtDataInicio.Tag = "Período Inicial";
            this.txtDataInicio.ValidaFeriado = false;
            this.txtDataInicio.ValidaMesOuDiaFechado = false;
            this.txtDataInicio.VisibleCalendar = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 179;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalarioMaternidade
            // 
            this.lblSalarioMaternidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalarioMaternidade.AutoSize = true;
            this.lblSalarioMaternidade.Location = new System.Drawing.Point(543, 44);
            this.lblSalarioMaternidade.Name = "lblSalarioMaternidade";
            this.lblSalarioMaternidade.Size = new System.Drawing.Size(101, 13);
            this.lblSalarioMaternidade.TabIndex = 222;
            this.lblSalarioMaternidade.Text = "Salário Maternidade";
            this.lblSalarioMaternidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataFim
            // 
            this.txtDataFim.BackColor = System.Drawing.Color.Transparent;
            this.txtDataFim.Enabled = false;
            this.txtDataFim.Location = new System.Drawing.Point(392, 39);
            this.txtDataFim.LockedDescription = null;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.NaoValidarExercicio = false;
            this.txtDataFim.ReadOnly = false;
            this.txtDataFim.Size = new System.Drawing.Size(92, 21);
            this.txtDataFim.TabIndex = 4;
            this.txtDataFim.Tag = "Período Final";
            this.txtDataFim.ValidaFeriado = false;
            this.txtDataFim.ValidaMesOuDiaFechado = false;
            this.txtDataFim.VisibleCalendar = false;
            // 
            // txtSalarioMaternidade
            // 
            this.txtSalarioMaternidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalarioMaternidade.CasasDecimais = 2;
            this.txtSalarioMaternidade.Location = new System.Drawing.Point(647, 40);
            this.txtSalarioMaternidade.MaxLength = 18;
            this.txtSalarioMaternidade.Name = "txtSalarioMaternidade";
            this.txtSalarioMaternidade.PermitirNegativo = false;
            this.txtSalarioMaternidade.Size = new System.Drawing.Size(91, 20);
            this.txtSalarioMaternidade.TabIndex = 6;
            this.txtSalarioMaternidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(50, 16);
            this.mskCodigo.Mask = "0000";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(45, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblDataPagamento
            // 
            this.lblDataPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataPagamento.AutoSize = true;
            this.lblDataPagamento.Location = new System.Drawing.Point(583, 19);
            this.lblDataPagamento.Name = "lblDataPagamento";
            this.lblDataPagamento.Size = new System.Drawing.Size(61, 13);
            this.lblDataPagamento.TabIndex = 213;
            this.lblDataPagamento.Text = "Pagamento";
            this.lblDataPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataPagamento.BackColor = System.Drawing.Color.Transparent;
            this.txtDataPagamento.Location = new System.Drawing.Point(647, 16);
            this.txtDataPagamento.LockedDescription = null;
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.NaoValidarExercicio = false;
            this.txtDataPagamento.ReadOnly = false;
            this.txtDataPagamento.Size = new System.Drawing.Size(92, 21);
            this.txtDataPagamento.TabIndex = 5;
            this.txtDataPagamento.ValidaFeriado = false;
            this.txtDataPagamento.ValidaMesOuDiaFechado = false;
            this.txtDataPagamento.VisibleCalendar = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(355, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 211;
            this.label19.Text = "Início";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnExcluirPagamento
            // 
            this.btnExcluirPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcluirPagamento.Image = global::Contabilis.Properties.Resources.IcoExcluirFt;
            this.btnExcluirPagamento.Location = new System.Drawing.Point(739, 15);
            this.btnExcluirPagamento.Name = "btnExcluirPagamento";
            this.btnExcluirPagamento.Size = new System.Drawing.Size(23, 23);
            this.btnExcluirPagamento.TabIndex = 219;
            this.btnExcluirPagamento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcluirPagamento.UseVisualStyleBackColor = true;
            this.btnExcluirPagamento.Click += new System.EventHandler(this.btnExcluirPagamento_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(488, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 212;
            this.label18.Text = "(*)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(310, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 218;
            this.label3.Text = "(*)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(109, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 13);
            this.label21.TabIndex = 216;
            this.label21.Text = "Tipo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(486, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 209;
            this.label11.Text = "(*)";
            // 
            // cbbTipoLancamento
            // 
            this.cbbTipoLancamento.BackColor = System.Drawing.Color.White;
            this.cbbTipoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoLancamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTipoLancamento.ForeColor = System.Drawing.Color.Black;
            this.cbbTipoLancamento.FormattingEnabled = true;
            this.cbbTipoLancamento.Location = new System.Drawing.Point(139, 16);
            this.cbbTipoLancamento.Name = "cbbTipoLancamento";
            this.cbbTipoLancamento.Size = new System.Drawing.Size(167, 21);
            this.cbbTipoLancamento.TabIndex = 2;
            this.cbbTipoLancamento.Tag = "Tipo do Lançamento";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(366, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 13);
            this.label20.TabIndex = 214;
            this.label20.Text = "Fim";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbFuncionario
            // 
            this.gbFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFuncionario.Controls.Add(this.label61);
            this.gbFuncionario.Controls.Add(this.mskDateAdmissao);
            this.gbFuncionario.Controls.Add(this.label12);
            this.gbFuncionario.Controls.Add(this.mskMatricula);
            this.gbFuncionario.Controls.Add(this.dlFuncionario);
            this.gbFuncionario.Controls.Add(this.lblAdmissao);
            this.gbFuncionario.Location = new System.Drawing.Point(5, 6);
            this.gbFuncionario.Name = "gbFuncionario";
            this.gbFuncionario.Size = new System.Drawing.Size(767, 68);
            this.gbFuncionario.TabIndex = 1;
            this.gbFuncionario.TabStop = false;
            this.gbFuncionario.Text = "Funcionário";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(29, 21);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(27, 13);
            this.label61.TabIndex = 130;
            this.label61.Text = "CPF";
            // 
            // mskDateAdmissao
            // 
            this.mskDateAdmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDateAdmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskDateAdmissao.Location = new System.Drawing.Point(647, 41);
            this.mskDateAdmissao.LockedDescription = null;
            this.mskDateAdmissao.Name = "mskDateAdmissao";
            this.mskDateAdmissao.NaoValidarExercicio = false;
            this.mskDateAdmissao.ReadOnly = true;
            this.mskDateAdmissao.Size = new System.Drawing.Size(92, 21);
            this.mskDateAdmissao.TabIndex = 3;
            this.mskDateAdmissao.ValidaFeriado = false;
            this.mskDateAdmissao.ValidaMesOuDiaFechado = false;
            this.mskDateAdmissao.VisibleCalendar = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 165;
            this.label12.Text = "Matrícula";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(59, 41);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(92, 20);
            this.mskMatricula.TabIndex = 2;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nu_cpffunc";
            dataListColumn10.HeaderText = "CPF";
            dataListColumn10.Name = "nu_cpffunc";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "chave";
            dataListColumn11.HeaderText = "chave";
            dataListColumn11.Name = "chave";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nu_matricula";
            dataListColumn12.HeaderText = "Matrícula";
            dataListColumn12.Name = "nu_matricula";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "mskMatricula";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 15;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nu_crc";
            dataListColumn13.HeaderText = "nu_crc";
            dataListColumn13.Name = "nu_crc";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_funcionario";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_funcionario";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 45;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_apelido";
            dataListColumn15.HeaderText = "Apelido";
            dataListColumn15.Name = "ds_apelido";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.icoOK;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "fl_situacao";
            dataListColumn16.HeaderText = "Ativo";
            dataListColumn16.Name = "fl_situacao";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 9;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "dt_admissao";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "dt_admissao";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "fl_gerarLancamento";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "fl_gerarLancamento";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(606, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = "";
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter_tl12.DataType = "bit";
            storedProcedureParameter_tl12.Name = "@fl_situacao";
            storedProcedureParameter_tl12.Value = null;
            storedProcedureParameter_tl12.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl12.ValueByGlobalVariable = null;
            storedProcedureParameter_tl12.ValueBySourceControl = null;
            storedProcedureParameter_tl13.DataType = "bit";
            storedProcedureParameter_tl13.Name = "@fl_folha";
            storedProcedureParameter_tl13.Value = "1";
            storedProcedureParameter_tl13.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl13.ValueByGlobalVariable = null;
            storedProcedureParameter_tl13.ValueBySourceControl = null;
            storedProcedureParameter_tl14.DataType = "varchar";
            storedProcedureParameter_tl14.Name = "@busca";
            storedProcedureParameter_tl14.Value = null;
            storedProcedureParameter_tl14.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl14.ValueByGlobalVariable = null;
            storedProcedureParameter_tl14.ValueBySourceControl = null;
            storedProcedureParameter_tl15.DataType = "varchar";
            storedProcedureParameter_tl15.Name = "@nu_cnpj";
            storedProcedureParameter_tl15.Value = "11222333000181";
            storedProcedureParameter_tl15.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter_tl15.ValueByGlobalVariable = null;
            storedProcedureParameter_tl15.ValueBySourceControl = null;
            storedProcedureParameter_tl16.DataType = "varchar";
            storedProcedureParameter_tl16.Name = "@nu_cpffunc";
            storedProcedureParameter_tl16.Value = null;
            storedProcedureParameter_tl16.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl16.ValueByGlobalVariable = null;
            storedProcedureParameter_tl16.ValueBySourceControl = null;
            storedProcedureParameter_tl17.DataType = "varchar";
            storedProcedureParameter_tl17.Name = "@nu_matricula";
            storedProcedureParameter_tl17.Value = null;
            storedProcedureParameter_tl17.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl17.ValueByGlobalVariable = null;
            storedProcedureParameter_tl17.ValueBySourceControl = null;
            storedProcedureParameter_tl18.DataType = "varchar";
            storedProcedureParameter_tl18.Name = "@dt_ano";
            storedProcedureParameter_tl18.Value = "2016";
            storedProcedureParameter_tl18.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter_tl18.ValueByGlobalVariable = null;
            storedProcedureParameter_tl18.ValueBySourceControl = null;
            storedProcedureParameter_tl19.DataType = "varchar";
            storedProcedureParameter_tl19.Name = "@ds_autoComplete";
            storedProcedureParameter_tl19.Value = null;
            storedProcedureParameter_tl19.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl19.ValueByGlobalVariable = null;
            storedProcedureParameter_tl19.ValueBySourceControl = null;
            storedProcedureParameter_tl110.DataType = "char";
            storedProcedureParameter_tl110.Name = "@tp_pessoa";
            storedProcedureParameter_tl110.Value = null;
            storedProcedureParameter_tl110.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl110.ValueByGlobalVariable = null;
            storedProcedureParameter_tl110.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter_tl12,
            storedProcedureParameter_tl13,
            storedProcedureParameter_tl14,
            storedProcedureParameter_tl15,
            storedProcedureParameter_tl16,
            storedProcedureParameter_tl17,
            storedProcedureParameter_tl18,
            storedProcedureParameter_tl19,
            storedProcedureParameter_tl110});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.UserPermission;
            this.dlFuncionario.Location = new System.Drawing.Point(59, 17);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = "Funcionário";
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(679, 20);
            this.dlFuncionario.TabIndex = 1;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            this.dlFuncionario.ValueChanged += new System.EventHandler(this.dlFuncionario_ValueChanged);
            // 
            // lblAdmissao
            // 
            this.lblAdmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdmissao.AutoSize = true;
            this.lblAdmissao.Location = new System.Drawing.Point(592, 45);
            this.lblAdmissao.Name = "lblAdmissao";
            this.lblAdmissao.Size = new System.Drawing.Size(52, 13);
            this.lblAdmissao.TabIndex = 243;
            this.lblAdmissao.Text = "Admissão";
            this.lblAdmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(398, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 228;
            this.label5.Text = "Mês Sefip";
            this.label5.Visible = false;
            // 
            // cbbMesContabil
            // 
            this.cbbMesContabil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMesContabil.BackColor = System.Drawing.Color.White;
            this.cbbMesContabil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesContabil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMesContabil.FormattingEnabled = true;
            this.cbbMesContabil.Location = new System.Drawing.Point(284, 147);
            this.cbbMesContabil.Name = "cbbMesContabil";
            this.cbbMesContabil.Size = new System.Drawing.Size(90, 21);
            this.cbbMesContabil.TabIndex = 4;
            this.cbbMesContabil.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 224;
            this.label1.Text = "Mês Contábil";
            this.label1.Visible = false;
            // 
            // cbbMesReferencia
            // 
            this.cbbMesReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMesReferencia.BackColor = System.Drawing.Color.White;
            this.cbbMesReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesReferencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMesReferencia.FormattingEnabled = true;
            this.cbbMesReferencia.Location = new System.Drawing.Point(96, 147);
            this.cbbMesReferencia.Name = "cbbMesReferencia";
            this.cbbMesReferencia.Size = new System.Drawing.Size(90, 21);
            this.cbbMesReferencia.TabIndex = 3;
            this.cbbMesReferencia.Visible = false;
            // 
            // cbbMesSefip
            // 
            this.cbbMesSefip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMesSefip.BackColor = System.Drawing.Color.White;
            this.cbbMesSefip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesSefip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMesSefip.FormattingEnabled = true;
            this.cbbMesSefip.Location = new System.Drawing.Point(455, 147);
            this.cbbMesSefip.Name = "cbbMesSefip";
            this.cbbMesSefip.Size = new System.Drawing.Size(90, 21);
            this.cbbMesSefip.TabIndex = 5;
            this.cbbMesSefip.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 226;
            this.label4.Text = "Mês Referência";
            this.label4.Visible = false;
            // 
            // tabControlItens
            // 
            this.tabControlItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlItens.Controls.Add(this.tabPageItens);
            this.tabControlItens.Controls.Add(this.tabPageCargo);
            this.tabControlItens.Location = new System.Drawing.Point(2, 174);
            this.tabControlItens.Name = "tabControlItens";
            this.tabControlItens.SelectedIndex = 0;
            this.tabControlItens.Size = new System.Drawing.Size(771, 236);
            this.tabControlItens.TabIndex = 5;
            // 
            // tabPageItens
            // 
            this.tabPageItens.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageItens.Controls.Add(this.panelEx3);
            this.tabPageItens.Controls.Add(this.txtHoraExtra1);
            this.tabPageItens.Controls.Add(this.nudRef);
            this.tabPageItens.Controls.Add(this.mskRefItem);
            this.tabPageItens.Controls.Add(this.lblReferencia);
            this.tabPageItens.Controls.Add(this.dlEvento);
            this.tabPageItens.Controls.Add(this.txtVinculo);
            this.tabPageItens.Controls.Add(this.txtDsExcecoes);
            this.tabPageItens.Controls.Add(this.txtNumParcelaAtual);
            this.tabPageItens.Controls.Add(this.chkFixo);
            this.tabPageItens.Controls.Add(this.txtTpNatureza);
            this.tabPageItens.Controls.Add(this.txtTpCalculo);
            this.tabPageItens.Controls.Add(this.lblFormula);
            this.tabPageItens.Controls.Add(this.txtFormula);
            this.tabPageItens.Controls.Add(this.lbParcela);
            this.tabPageItens.Controls.Add(this.nudQtdeParcelas);
            this.tabPageItens.Controls.Add(this.lbQtParcela);
            this.tabPageItens.Controls.Add(this.txtTipoEvento);
            this.tabPageItens.Controls.Add(this.label10);
            this.tabPageItens.Controls.Add(this.txtDataVigencia);
            this.tabPageItens.Controls.Add(this.lbVirgencia);
            this.tabPageItens.Controls.Add(this.btnCancelarEdicao);
            this.tabPageItens.Controls.Add(this.btnRemover);
            this.tabPageItens.Controls.Add(this.btnAdicionar);
            this.tabPageItens.Controls.Add(this.label8);
            this.tabPageItens.Controls.Add(this.label44);
            this.tabPageItens.Controls.Add(this.txtValor);
            this.tabPageItens.Controls.Add(this.lblValor);
            this.tabPageItens.Location = new System.Drawing.Point(4, 22);
            this.tabPageItens.Name = "tabPageItens";
            this.tabPageItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageItens.Size = new System.Drawing.Size(763, 210);
            this.tabPageItens.TabIndex = 0;
            this.tabPageItens.Text = "Itens";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtPesquisar);
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.gridEventos);
            this.panelEx3.Location = new System.Drawing.Point(3, 55);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(757, 152);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 398;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.line2);
            this.panel5.Controls.Add(this.line1);
            this.panel5.Controls.Add(this.lblLiquidoValor);
            this.panel5.Controls.Add(this.lblDescontosValor);
            this.panel5.Controls.Add(this.lblProventosValor);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.lblProventos);
            this.panel5.Controls.Add(this.picProvento);
            this.panel5.Controls.Add(this.picDescontos);
            this.panel5.Controls.Add(this.lblDescontos);
            this.panel5.Controls.Add(this.lblLiquido);
            this.panel5.Location = new System.Drawing.Point(1, 126);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(755, 25);
            this.panel5.TabIndex = 398;
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.line2.Location = new System.Drawing.Point(622, 4);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(11, 17);
            this.line2.TabIndex = 249;
            this.line2.Text = "line2";
            this.line2.VerticalLine = true;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.line1.Location = new System.Drawing.Point(480, 4);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(11, 17);
            this.line1.TabIndex = 248;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // lblLiquidoValor
            // 
            this.lblLiquidoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLiquidoValor.AutoSize = true;
            this.lblLiquidoValor.Location = new System.Drawing.Point(686, 6);
            this.lblLiquidoValor.Name = "lblLiquidoValor";
            this.lblLiquidoValor.Size = new System.Drawing.Size(28, 13);
            this.lblLiquidoValor.TabIndex = 247;
            this.lblLiquidoValor.Text = "0,00";
            this.lblLiquidoValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDescontosValor
            // 
            this.lblDescontosValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescontosValor.AutoSize = true;
            this.lblDescontosValor.Location = new System.Drawing.Point(565, 6);
            this.lblDescontosValor.Name = "lblDescontosValor";
            this.lblDescontosValor.Size = new System.Drawing.Size(28, 13);
            this.lblDescontosValor.TabIndex = 246;
            this.lblDescontosValor.Text = "0,00";
            this.lblDescontosValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProventosValor
            // 
            this.lblProventosValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProventosValor.AutoSize = true;
            this.lblProventosValor.Location = new System.Drawing.Point(420, 6);
            this.lblProventosValor.Name = "lblProventosValor";
            this.lblProventosValor.Size = new System.Drawing.Size(28, 13);
            this.lblProventosValor.TabIndex = 245;
            this.lblProventosValor.Text = "0,00";
            this.lblProventosValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.mitPagamento;
            this.pictureBox1.Location = new System.Drawing.Point(670, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 196;
            this.pictureBox1.TabStop = false;
            // 
            // lblProventos
            // 
            this.lblProventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProventos.AutoSize = true;
            this.lblProventos.Location = new System.Drawing.Point(346, 6);
            this.lblProventos.Name = "lblProventos";
            this.lblProventos.Size = new System.Drawing.Size(55, 13);
            this.lblProventos.TabIndex = 244;
            this.lblProventos.Text = "Proventos";
            this.lblProventos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picProvento
            // 
            this.picProvento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picProvento.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.picProvento.Location = new System.Drawing.Point(401, 5);
            this.picProvento.Name = "picProvento";
            this.picProvento.Size = new System.Drawing.Size(18, 15);
            this.picProvento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProvento.TabIndex = 194;
            this.picProvento.TabStop = false;
            // 
            // picDescontos
            // 
            this.picDescontos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picDescontos.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.picDescontos.Location = new System.Drawing.Point(544, 6);
            this.picDescontos.Name = "picDescontos";
            this.picDescontos.Size = new System.Drawing.Size(19, 14);
            this.picDescontos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDescontos.TabIndex = 195;
            this.picDescontos.TabStop = false;
            // 
            // lblDescontos
            // 
            this.lblDescontos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescontos.AutoSize = true;
            this.lblDescontos.Location = new System.Drawing.Point(487, 6);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Size = new System.Drawing.Size(58, 13);
            this.lblDescontos.TabIndex = 179;
            this.lblDescontos.Text = "Descontos";
            // 
            // lblLiquido
            // 
            this.lblLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLiquido.AutoSize = true;
            this.lblLiquido.Location = new System.Drawing.Point(629, 6);
            this.lblLiquido.Name = "lblLiquido";
            this.lblLiquido.Size = new System.Drawing.Size(43, 13);
            this.lblLiquido.TabIndex = 181;
            this.lblLiquido.Text = "Líquido";
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.Location = new System.Drawing.Point(6, 32);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(13, 13);
            this.chkTodosItens.TabIndex = 798;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.Click += new System.EventHandler(this.chkTodosItens_Click);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisar.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.ExceptionColumns")));
            this.txtPesquisar.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisar.GridViewSource = this.gridEventos;
            this.txtPesquisar.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisar.InvisibleColumns")));
            this.txtPesquisar.Location = new System.Drawing.Point(487, 3);
            this.txtPesquisar.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisar.SuperGridViewSource = null;
            this.txtPesquisar.TabIndex = 72;
            this.txtPesquisar.WorkFilterCellsGrid = false;
            // 
            // gridEventos
            // 
            this.gridEventos.AllowUserToAddRows = false;
            this.gridEventos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            this.gridEventos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEventos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEventos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridEventos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridEventos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridEventos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_evento,
            this.nm_evento,
            this.ds_parcela,
            this.nu_parcelaAtual,
            this.qt_parcela,
            this.tp_evento,
            this.imgTipo,
            this.dt_vigencia,
            this.vl_referencia,
            this.vl_itemLancamento,
            this.fl_eventoFixo,
            this.fl_protegido,
            this.tp_calculo,
            this.tp_natureza,
            this.ds_formula,
            this.fl_fixo,
            this.cd_vinculo,
            this.fl_substituirSalario});
            this.gridEventos.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridEventos.DefaultCellStyle = dataGridViewCellStyle12;
            this.gridEventos.Location = new System.Drawing.Point(0, 26);
            this.gridEventos.Name = "gridEventos";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridEventos.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.gridEventos.RowHeadersVisible = false;
            this.gridEventos.Size = new System.Drawing.Size(757, 101);
            this.gridEventos.TabIndex = 9;
            this.gridEventos.TabStop = false;
            this.gridEventos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridEventos_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.FillWeight = 30F;
            this.chkItem.Frozen = true;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 25;
            // 
            // sq_evento
            // 
            this.sq_evento.DataPropertyName = "sq_evento";
            this.sq_evento.FillWeight = 44.16006F;
            this.sq_evento.HeaderText = "Código";
            this.sq_evento.Name = "sq_evento";
            this.sq_evento.ReadOnly = true;
            this.sq_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nm_evento
            // 
            this.nm_evento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nm_evento.DataPropertyName = "nm_evento";
            this.nm_evento.FillWeight = 340.4348F;
            this.nm_evento.HeaderText = "Evento";
            this.nm_evento.Name = "nm_evento";
            this.nm_evento.ReadOnly = true;
            this.nm_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ds_parcela
            // 
            this.ds_parcela.DataPropertyName = "ds_parcela";
            this.ds_parcela.FillWeight = 87.39919F;
            this.ds_parcela.HeaderText = "Parcela";
            this.ds_parcela.Name = "ds_parcela";
            this.ds_parcela.ReadOnly = true;
            this.ds_parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_parcelaAtual
            // 
            this.nu_parcelaAtual.DataPropertyName = "nu_parcelaAtual";
            this.nu_parcelaAtual.HeaderText = "Parc. Atual";
            this.nu_parcelaAtual.Name = "nu_parcelaAtual";
            this.nu_parcelaAtual.ReadOnly = true;
            this.nu_parcelaAtual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_parcelaAtual.Visible = false;
            // 
            // qt_parcela
            // 
            this.qt_parcela.DataPropertyName = "qt_parcela";
            this.qt_parcela.HeaderText = "Qtd. Parcela";
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_parcela.Visible = false;
            // 
            // tp_evento
            // 
            this.tp_evento.DataPropertyName = "tp_evento";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tp_evento.DefaultCellStyle = dataGridViewCellStyle14;
            this.tp_evento.FillWeight = 41.0411F;
            this.tp_evento.HeaderText = "Tipo";
            this.tp_evento.Name = "tp_evento";
            this.tp_evento.ReadOnly = true;
            this.tp_evento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tp_evento.Visible = false;
            // 
            // imgTipo
            // 
            this.imgTipo.DataPropertyName = "imgTipo";
            this.imgTipo.FillWeight = 41F;
            this.imgTipo.HeaderText = "Tipo";
            this.imgTipo.Name = "imgTipo";
            // 
            // dt_vigencia
            // 
            this.dt_vigencia.DataPropertyName = "dt_vigencia";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.dt_vigencia.DefaultCellStyle = dataGridViewCellStyle15;
            this.dt_vigencia.FillWeight = 79.80325F;
            this.dt_vigencia.HeaderText = "Vigência";
            this.dt_vigencia.Name = "dt_vigencia";
            this.dt_vigencia.ReadOnly = true;
            this.dt_vigencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_referencia
            // 
            this.vl_referencia.DataPropertyName = "vl_referencia";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vl_referencia.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_referencia.FillWeight = 44.86315F;
            this.vl_referencia.HeaderText = "Ref.";
            this.vl_referencia.Name = "vl_referencia";
            this.vl_referencia.ReadOnly = true;
            this.vl_referencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_itemLancamento
            // 
            this.vl_itemLancamento.DataPropertyName = "vl_itemLancamento";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.vl_itemLancamento.DefaultCellStyle = dataGridViewCellStyle17;
            this.vl_itemLancamento.FillWeight = 88.21339F;
            this.vl_itemLancamento.HeaderText = "Valor";
            this.vl_itemLancamento.Name = "vl_itemLancamento";
            this.vl_itemLancamento.ReadOnly = true;
            this.vl_itemLancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // fl_eventoFixo
            // 
            this.fl_eventoFixo.DataPropertyName = "fl_eventoFixo";
            this.fl_eventoFixo.HeaderText = "fl_eventoFixo";
            this.fl_eventoFixo.Name = "fl_eventoFixo";
            this.fl_eventoFixo.ReadOnly = true;
            this.fl_eventoFixo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_eventoFixo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fl_eventoFixo.Visible = false;
            // 
            // fl_protegido
            // 
            this.fl_protegido.DataPropertyName = "fl_protegido";
            this.fl_protegido.HeaderText = "fl_protegido";
            this.fl_protegido.Name = "fl_protegido";
            this.fl_protegido.ReadOnly = true;
            this.fl_protegido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_protegido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fl_protegido.Visible = false;
            // 
            // tp_calculo
            // 
            this.tp_calculo.DataPropertyName = "tp_calculo";
            this.tp_calculo.HeaderText = "tp_calculo";
            this.tp_calculo.Name = "tp_calculo";
            this.tp_calculo.Visible = false;
            // 
            // tp_natureza
            // 
            this.tp_natureza.DataPropertyName = "tp_natureza";
            this.tp_natureza.HeaderText = "tp_natureza";
            this.tp_natureza.Name = "tp_natureza";
            this.tp_natureza.Visible = false;
            // 
            // ds_formula
            // 
            this.ds_formula.DataPropertyName = "ds_formula";
            this.ds_formula.HeaderText = "ds_formula";
            this.ds_formula.Name = "ds_formula";
            this.ds_formula.Visible = false;
            // 
            // fl_fixo
            // 
            this.fl_fixo.DataPropertyName = "fl_fixo";
            this.fl_fixo.HeaderText = "fl_fixo";
            this.fl_fixo.Name = "fl_fixo";
            this.fl_fixo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fl_fixo.Visible = false;
            // 
            // cd_vinculo
            // 
            this.cd_vinculo.DataPropertyName = "cd_vinculo";
            this.cd_vinculo.HeaderText = "cd_vinculo";
            this.cd_vinculo.Name = "cd_vinculo";
            this.cd_vinculo.Visible = false;
            // 
            // fl_substituirSalario
            // 
            this.fl_substituirSalario.HeaderText = "fl_substituirSalario";
            this.fl_substituirSalario.Name = "fl_substituirSalario";
            this.fl_substituirSalario.Visible = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editar});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // editar
            // 
            this.editar.Name = "editar";
            this.editar.Size = new System.Drawing.Size(104, 22);
            this.editar.Text = "&Editar";
            this.editar.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // txtHoraExtra1
            // 
            this.txtHoraExtra1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtHoraExtra1.ExtendHour = true;
            this.txtHoraExtra1.Hora = 0;
            this.txtHoraExtra1.HoraMaxima = "744:00";
            this.txtHoraExtra1.IncludeLiterals = true;
            this.txtHoraExtra1.Location = new System.Drawing.Point(48, 30);
            this.txtHoraExtra1.MaximumSize = new System.Drawing.Size(62, 21);
            this.txtHoraExtra1.MinimumSize = new System.Drawing.Size(62, 21);
            this.txtHoraExtra1.Minuto = 0;
            this.txtHoraExtra1.Name = "txtHoraExtra1";
            this.txtHoraExtra1.Readonly = false;
            this.txtHoraExtra1.Size = new System.Drawing.Size(62, 21);
            this.txtHoraExtra1.TabIndex = 2;
            this.txtHoraExtra1.TextoChanged += new _ixvivex.Tauro.Components.HourBox.EventHandler(this.txtHoraExtra_TextoChanged);
            // 
            // nudRef
            // 
            this.nudRef.DecimalPlaces = 2;
            this.nudRef.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudRef.Location = new System.Drawing.Point(48, 31);
            this.nudRef.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudRef.Name = "nudRef";
            this.nudRef.Size = new System.Drawing.Size(58, 20);
            this.nudRef.TabIndex = 229;
            this.nudRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRef.Visible = false;
            // 
            // mskRefItem
            // 
            this.mskRefItem.HidePromptOnLeave = true;
            this.mskRefItem.Location = new System.Drawing.Point(48, 31);
            this.mskRefItem.Name = "mskRefItem";
            this.mskRefItem.PromptChar = ' ';
            this.mskRefItem.Size = new System.Drawing.Size(33, 20);
            this.mskRefItem.TabIndex = 231;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(13, 35);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(27, 13);
            this.lblReferencia.TabIndex = 232;
            this.lblReferencia.Text = "Ref.";
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "sq_evento";
            dataListColumn19.HeaderText = "Código";
            dataListColumn19.Name = "sq_evento";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 25;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "nm_evento";
            dataListColumn20.HeaderText = "Nome";
            dataListColumn20.Name = "nm_evento";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = "";
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 174;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "ds_tpEvento";
            dataListColumn21.HeaderText = "Tipo";
            dataListColumn21.Name = "ds_tpEvento";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsNot;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "txtTipoEvento";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dataListColumn21.Visible = true;
            dataListColumn21.Width = 40;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn19,
            dataListColumn20,
            dataListColumn21});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = "";
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter_tl22.DataType = "int";
            storedProcedureParameter_tl22.Name = "@sq_evento";
            storedProcedureParameter_tl22.Value = null;
            storedProcedureParameter_tl22.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl22.ValueByGlobalVariable = null;
            storedProcedureParameter_tl22.ValueBySourceControl = null;
            storedProcedureParameter_tl23.DataType = "bit";
            storedProcedureParameter_tl23.Name = "@fl_protegido";
            storedProcedureParameter_tl23.Value = null;
            storedProcedureParameter_tl23.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl23.ValueByGlobalVariable = null;
            storedProcedureParameter_tl23.ValueBySourceControl = null;
            storedProcedureParameter_tl24.DataType = "bit";
            storedProcedureParameter_tl24.Name = "@fl_base";
            storedProcedureParameter_tl24.Value = null;
            storedProcedureParameter_tl24.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl24.ValueByGlobalVariable = null;
            storedProcedureParameter_tl24.ValueBySourceControl = null;
            storedProcedureParameter_tl25.DataType = "bit";
            storedProcedureParameter_tl25.Name = "@fl_rendimento";
            storedProcedureParameter_tl25.Value = null;
            storedProcedureParameter_tl25.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl25.ValueByGlobalVariable = null;
            storedProcedureParameter_tl25.ValueBySourceControl = null;
            storedProcedureParameter_tl26.DataType = "bit";
            storedProcedureParameter_tl26.Name = "@fl_ativo";
            storedProcedureParameter_tl26.Value = null;
            storedProcedureParameter_tl26.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl26.ValueByGlobalVariable = null;
            storedProcedureParameter_tl26.ValueBySourceControl = null;
            storedProcedureParameter_tl27.DataType = "bit";
            storedProcedureParameter_tl27.Name = "@fl_especial";
            storedProcedureParameter_tl27.Value = null;
            storedProcedureParameter_tl27.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl27.ValueByGlobalVariable = null;
            storedProcedureParameter_tl27.ValueBySourceControl = null;
            storedProcedureParameter_tl28.DataType = "varchar";
            storedProcedureParameter_tl28.Name = "@busca";
            storedProcedureParameter_tl28.Value = null;
            storedProcedureParameter_tl28.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl28.ValueByGlobalVariable = null;
            storedProcedureParameter_tl28.ValueBySourceControl = null;
            storedProcedureParameter_tl29.DataType = "varchar";
            storedProcedureParameter_tl29.Name = "@nu_cnpj";
            storedProcedureParameter_tl29.Value = "11222333000181";
            storedProcedureParameter_tl29.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter_tl29.ValueByGlobalVariable = null;
            storedProcedureParameter_tl29.ValueBySourceControl = null;
            storedProcedureParameter_tl210.DataType = "char";
            storedProcedureParameter_tl210.Name = "@tp_interno";
            storedProcedureParameter_tl210.Value = null;
            storedProcedureParameter_tl210.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl210.ValueByGlobalVariable = null;
            storedProcedureParameter_tl210.ValueBySourceControl = null;
            storedProcedureParameter_tl211.DataType = "char";
            storedProcedureParameter_tl211.Name = "@tp_evento";
            storedProcedureParameter_tl211.Value = null;
            storedProcedureParameter_tl211.ValueByFrmPrincipal = null;
            storedProcedureParameter_tl211.ValueByGlobalVariable = null;
            storedProcedureParameter_tl211.ValueBySourceControl = null;
            this.dlEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter_tl22,
            storedProcedureParameter_tl23,
            storedProcedureParameter_tl24,
            storedProcedureParameter_tl25,
            storedProcedureParameter_tl26,
            storedProcedureParameter_tl27,
            storedProcedureParameter_tl28,
            storedProcedureParameter_tl29,
            storedProcedureParameter_tl210,
            storedProcedureParameter_tl211});
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Task;
            this.dlEvento.Location = new System.Drawing.Point(48, 6);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            this.dlEvento.RequiredText = "Evento";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(347, 20);
            this.dlEvento.TabIndex = 1;
            this.dlEvento.WidthValue = 72;
            this.dlEvento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.mskEvento_TextChanged);
            this.dlEvento.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEvento_AfterCleanValueMember);
            this.dlEvento.ValueChanged += new System.EventHandler(this.mskEvento_TextChanged);
            // 
            // txtVinculo
            // 
            this.txtVinculo.Location = new System.Drawing.Point(271, 5);
            this.txtVinculo.Name = "txtVinculo";
            this.txtVinculo.Size = new System.Drawing.Size(31, 20);
            this.txtVinculo.TabIndex = 213;
            this.txtVinculo.Visible = false;
            // 
            // txtDsExcecoes
            // 
            this.txtDsExcecoes.Location = new System.Drawing.Point(307, 5);
            this.txtDsExcecoes.Name = "txtDsExcecoes";
            this.txtDsExcecoes.Size = new System.Drawing.Size(21, 20);
            this.txtDsExcecoes.TabIndex = 212;
            this.txtDsExcecoes.Visible = false;
            // 
            // txtNumParcelaAtual
            // 
            this.txtNumParcelaAtual.Location = new System.Drawing.Point(483, 8);
            this.txtNumParcelaAtual.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtNumParcelaAtual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNumParcelaAtual.Name = "txtNumParcelaAtual";
            this.txtNumParcelaAtual.Size = new System.Drawing.Size(46, 20);
            this.txtNumParcelaAtual.TabIndex = 6;
            this.txtNumParcelaAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumParcelaAtual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkFixo
            // 
            this.chkFixo.AutoSize = true;
            this.chkFixo.Location = new System.Drawing.Point(236, 34);
            this.chkFixo.Name = "chkFixo";
            this.chkFixo.Size = new System.Drawing.Size(45, 17);
            this.chkFixo.TabIndex = 4;
            this.chkFixo.Text = "Fixo";
            this.chkFixo.UseVisualStyleBackColor = true;
            // 
            // txtTpNatureza
            // 
            this.txtTpNatureza.Location = new System.Drawing.Point(351, 5);
            this.txtTpNatureza.Name = "txtTpNatureza";
            this.txtTpNatureza.Size = new System.Drawing.Size(22, 20);
            this.txtTpNatureza.TabIndex = 209;
            this.txtTpNatureza.Visible = false;
            // 
            // txtTpCalculo
            // 
            this.txtTpCalculo.Location = new System.Drawing.Point(329, 5);
            this.txtTpCalculo.Name = "txtTpCalculo";
            this.txtTpCalculo.Size = new System.Drawing.Size(21, 20);
            this.txtTpCalculo.TabIndex = 208;
            this.txtTpCalculo.Visible = false;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(109, 35);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(44, 13);
            this.lblFormula.TabIndex = 207;
            this.lblFormula.Text = "Fórmula";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(154, 31);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.ReadOnly = true;
            this.txtFormula.Size = new System.Drawing.Size(70, 20);
            this.txtFormula.TabIndex = 3;
            // 
            // lbParcela
            // 
            this.lbParcela.AutoSize = true;
            this.lbParcela.Location = new System.Drawing.Point(412, 11);
            this.lbParcela.Name = "lbParcela";
            this.lbParcela.Size = new System.Drawing.Size(69, 13);
            this.lbParcela.TabIndex = 204;
            this.lbParcela.Text = "Parcela atual";
            // 
            // nudQtdeParcelas
            // 
            this.nudQtdeParcelas.Location = new System.Drawing.Point(483, 31);
            this.nudQtdeParcelas.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudQtdeParcelas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQtdeParcelas.Name = "nudQtdeParcelas";
            this.nudQtdeParcelas.Size = new System.Drawing.Size(47, 20);
            this.nudQtdeParcelas.TabIndex = 7;
            this.nudQtdeParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQtdeParcelas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbQtParcela
            // 
            this.lbQtParcela.AutoSize = true;
            this.lbQtParcela.Location = new System.Drawing.Point(410, 34);
            this.lbQtParcela.Name = "lbQtParcela";
            this.lbQtParcela.Size = new System.Drawing.Size(71, 13);
            this.lbQtParcela.TabIndex = 202;
            this.lbQtParcela.Text = "Qtd. Parcelas";
            // 
            // txtTipoEvento
            // 
            this.txtTipoEvento.Enabled = false;
            this.txtTipoEvento.Location = new System.Drawing.Point(579, 8);
            this.txtTipoEvento.Name = "txtTipoEvento";
            this.txtTipoEvento.ReadOnly = true;
            this.txtTipoEvento.Size = new System.Drawing.Size(70, 20);
            this.txtTipoEvento.TabIndex = 8;
            this.txtTipoEvento.TextChanged += new System.EventHandler(this.txtTipoEvento_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(548, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 200;
            this.label10.Text = "Tipo";
            // 
            // txtDataVigencia
            // 
            this.txtDataVigencia.BackColor = System.Drawing.Color.Transparent;
            this.txtDataVigencia.Location = new System.Drawing.Point(579, 31);
            this.txtDataVigencia.LockedDescription = null;
            this.txtDataVigencia.Name = "txtDataVigencia";
            this.txtDataVigencia.NaoValidarExercicio = false;
            this.txtDataVigencia.ReadOnly = false;
            this.txtDataVigencia.Size = new System.Drawing.Size(94, 21);
            this.txtDataVigencia.TabIndex = 9;
            this.txtDataVigencia.ValidaFeriado = false;
            this.txtDataVigencia.ValidaMesOuDiaFechado = false;
            this.txtDataVigencia.VisibleCalendar = false;
            // 
            // lbVirgencia
            // 
            this.lbVirgencia.AutoSize = true;
            this.lbVirgencia.Location = new System.Drawing.Point(532, 34);
            this.lbVirgencia.Name = "lbVirgencia";
            this.lbVirgencia.Size = new System.Drawing.Size(48, 13);
            this.lbVirgencia.TabIndex = 192;
            this.lbVirgencia.Text = "Vigência";
            this.lbVirgencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(697, 4);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 10;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(730, 27);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 12;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(697, 27);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 11;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 172;
            this.label8.Text = "Evento";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(388, 35);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 13);
            this.label44.TabIndex = 170;
            this.label44.Text = "(*)";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(321, 31);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.Size = new System.Drawing.Size(65, 20);
            this.txtValor.TabIndex = 5;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(286, 35);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 169;
            this.lblValor.Text = "Valor";
            // 
            // tabPageCargo
            // 
            this.tabPageCargo.Controls.Add(this.panelEx1);
            this.tabPageCargo.Location = new System.Drawing.Point(4, 22);
            this.tabPageCargo.Name = "tabPageCargo";
            this.tabPageCargo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCargo.Size = new System.Drawing.Size(763, 210);
            this.tabPageCargo.TabIndex = 1;
            this.tabPageCargo.Text = "Cargo";
            this.tabPageCargo.UseVisualStyleBackColor = true;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gridCargos);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.findBoxCargo);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(757, 204);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 399;
            // 
            // gridCargos
            // 
            this.gridCargos.AllowUserToAddRows = false;
            this.gridCargos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Lavender;
            this.gridCargos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.gridCargos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCargos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCargos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCargos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridCargos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_cargo,
            this.nm_cargo,
            this.vl_salario,
            this.sq_eventoCargo,
            this.dt_admissao});
            this.gridCargos.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCargos.DefaultCellStyle = dataGridViewCellStyle20;
            this.gridCargos.Location = new System.Drawing.Point(0, 26);
            this.gridCargos.Name = "gridCargos";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCargos.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.gridCargos.RowHeadersVisible = false;
            this.gridCargos.RowTemplate.Height = 23;
            this.gridCargos.Size = new System.Drawing.Size(757, 153);
            this.gridCargos.TabIndex = 399;
            this.gridCargos.TabStop = false;
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.HeaderText = "Código";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            // 
            // nm_cargo
            // 
            this.nm_cargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.HeaderText = "Cargo";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.ReadOnly = true;
            // 
            // vl_salario
            // 
            this.vl_salario.DataPropertyName = "vl_salario";
            this.vl_salario.HeaderText = "Salário";
            this.vl_salario.Name = "vl_salario";
            this.vl_salario.ReadOnly = true;
            // 
            // sq_eventoCargo
            // 
            this.sq_eventoCargo.DataPropertyName = "sq_eventoCargo";
            this.sq_eventoCargo.HeaderText = "Rendimento";
            this.sq_eventoCargo.Name = "sq_eventoCargo";
            this.sq_eventoCargo.ReadOnly = true;
            this.sq_eventoCargo.Visible = false;
            // 
            // dt_admissao
            // 
            this.dt_admissao.DataPropertyName = "dt_admissao";
            this.dt_admissao.HeaderText = "Data Admissao";
            this.dt_admissao.Name = "dt_admissao";
            this.dt_admissao.ReadOnly = true;
            this.dt_admissao.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(1, 178);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(755, 25);
            this.panel2.TabIndex = 398;
            // 
            // findBoxCargo
            // 
            this.findBoxCargo.AllowGridViewDoubleClickOnEnter = false;
            this.findBoxCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findBoxCargo.BackColor = System.Drawing.Color.Transparent;
            this.findBoxCargo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.findBoxCargo.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxCargo.ExceptionColumns")));
            this.findBoxCargo.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findBoxCargo.GridViewSource = null;
            this.findBoxCargo.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("findBoxCargo.InvisibleColumns")));
            this.findBoxCargo.Location = new System.Drawing.Point(487, 3);
            this.findBoxCargo.Margin = new System.Windows.Forms.Padding(2);
            this.findBoxCargo.Name = "findBoxCargo";
            this.findBoxCargo.Size = new System.Drawing.Size(268, 20);
            this.findBoxCargo.SuperGridViewSource = null;
            this.findBoxCargo.TabIndex = 72;
            this.findBoxCargo.WorkFilterCellsGrid = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(775, 416);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_lancamento,
            this.TargetException,
            this.nm_tipoLancamento,
            this.dt_inicio,
            this.dt_fim,
            this.nu_matricula,
            this.nu_cpfFunc,
            this.nm_funcionario,
            this.ds_apelido,
            this.dt_pagamento,
            this.tp_cargo,
            this.cd_centroCusto,
            this.cd_orgao,
            this.cd_unidOrcamentaria,
            this.cd_localTrabalho});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle24;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.gridConsulta.Size = new System.Drawing.Size(769, 367);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_lancamento
            // 
            this.sq_lancamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sq_lancamento.DataPropertyName = "sq_lancamento";
            this.sq_lancamento.FillWeight = 55F;
            this.sq_lancamento.HeaderText = "Código";
            this.sq_lancamento.Name = "sq_lancamento";
            this.sq_lancamento.Width = 50;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_lancamento";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_tipoLancamento
            // 
            this.nm_tipoLancamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_tipoLancamento.DataPropertyName = "nm_tipoLancamento";
            this.nm_tipoLancamento.FillWeight = 60F;
            this.nm_tipoLancamento.HeaderText = "Tipo";
            this.nm_tipoLancamento.Name = "nm_tipoLancamento";
            this.nm_tipoLancamento.ReadOnly = true;
            this.nm_tipoLancamento.Width = 64;
            // 
            // dt_inicio
            // 
            this.dt_inicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_inicio.DataPropertyName = "dt_inicio";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "d";
            dataGridViewCellStyle26.NullValue = null;
            this.dt_inicio.DefaultCellStyle = dataGridViewCellStyle26;
            this.dt_inicio.FillWeight = 60F;
            this.dt_inicio.HeaderText = "Inicio";
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.ReadOnly = true;
            this.dt_inicio.Width = 65;
            // 
            // dt_fim
            // 
            this.dt_fim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_fim.DataPropertyName = "dt_fim";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = null;
            this.dt_fim.DefaultCellStyle = dataGridViewCellStyle27;
            this.dt_fim.FillWeight = 56.32391F;
            this.dt_fim.HeaderText = "Fim";
            this.dt_fim.Name = "dt_fim";
            this.dt_fim.ReadOnly = true;
            this.dt_fim.Width = 65;
            // 
            // nu_matricula
            // 
            this.nu_matricula.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.FillWeight = 67.5887F;
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.Name = "nu_matricula";
            this.nu_matricula.ReadOnly = true;
            this.nu_matricula.Width = 73;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.FillWeight = 85.96559F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            this.nu_cpfFunc.Width = 87;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 226.0943F;
            this.nm_funcionario.HeaderText = "Funcionário";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            this.nm_funcionario.Width = 230;
            // 
            // ds_apelido
            // 
            this.ds_apelido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ds_apelido.DataPropertyName = "ds_apelido";
            this.ds_apelido.HeaderText = "Apelido";
            this.ds_apelido.Name = "ds_apelido";
            this.ds_apelido.ReadOnly = true;
            this.ds_apelido.Width = 80;
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            this.dt_pagamento.FillWeight = 112.6478F;
            this.dt_pagamento.HeaderText = "Data Pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.ReadOnly = true;
            this.dt_pagamento.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dt_pagamento.Width = 121;
            // 
            // tp_cargo
            // 
            this.tp_cargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tp_cargo.DataPropertyName = "tp_cargo";
            this.tp_cargo.HeaderText = "Tipo Cargo";
            this.tp_cargo.Name = "tp_cargo";
            this.tp_cargo.ReadOnly = true;
            this.tp_cargo.Width = 150;
            // 
            // cd_centroCusto
            // 
            this.cd_centroCusto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cd_centroCusto.DataPropertyName = "cd_centroCusto";
            this.cd_centroCusto.HeaderText = "Centro Custo";
            this.cd_centroCusto.Name = "cd_centroCusto";
            this.cd_centroCusto.ReadOnly = true;
            this.cd_centroCusto.Width = 250;
            // 
            // cd_orgao
            // 
            this.cd_orgao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.Name = "cd_orgao";
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Width = 250;
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.HeaderText = "Unidade Orçamentária";
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.ReadOnly = true;
            this.cd_unidOrcamentaria.Width = 250;
            // 
            // cd_localTrabalho
            // 
            this.cd_localTrabalho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cd_localTrabalho.DataPropertyName = "cd_localTrabalho";
            this.cd_localTrabalho.HeaderText = "Local Trabalho";
            this.cd_localTrabalho.Name = "cd_localTrabalho";
            this.cd_localTrabalho.ReadOnly = true;
            this.cd_localTrabalho.Width = 250;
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
            this.panel1.Size = new System.Drawing.Size(769, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(91, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(555, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(476, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(215, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(255, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // txtHoraExtra
            // 
            this.txtHoraExtra.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtHoraExtra.ExtendHour = false;
            this.txtHoraExtra.Hora = 0;
            this.txtHoraExtra.HoraMaxima = "08:00";
            this.txtHoraExtra.IncludeLiterals = true;
            this.txtHoraExtra.Location = new System.Drawing.Point(49, 33);
            this.txtHoraExtra.MaximumSize = new System.Drawing.Size(57, 21);
            this.txtHoraExtra.MinimumSize = new System.Drawing.Size(57, 21);
            this.txtHoraExtra.Minuto = 0;
            this.txtHoraExtra.Name = "txtHoraExtra";
            this.txtHoraExtra.Readonly = false;
            this.txtHoraExtra.Size = new System.Drawing.Size(57, 21);
            this.txtHoraExtra.TabIndex = 4;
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
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Blank;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(799, 214);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 0;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(627, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ajuste Lançamento";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(783, 28);
            this.pnTopo.TabIndex = 0;
            // 
            // frmCadAjusteLancamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(783, 522);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAjusteLancamento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuste Lançamento";
            this.Load += new System.EventHandler(this.frmCadAjusteLancamento_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gpLancamento.ResumeLayout(false);
            this.gpLancamento.PerformLayout();
            this.gbFuncionario.ResumeLayout(false);
            this.gbFuncionario.PerformLayout();
            this.tabControlItens.ResumeLayout(false);
            this.tabPageItens.ResumeLayout(false);
            this.tabPageItens.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDescontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventos)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumParcelaAtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdeParcelas)).EndInit();
            this.tabPageCargo.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
