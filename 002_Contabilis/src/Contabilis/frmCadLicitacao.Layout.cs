/*
 * Builds the licitação form's layout: a search grid tab and an entry tab whose detail tabs each
 * pair an add/remove panel with a grid, wiring events to the form's handlers.
 */
namespace Contabilis
{
    partial class frmCadLicitacao
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on every container before properties are set and resumed afterwards,
        /// so docking and anchoring are computed once rather than after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLicitacao));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_licitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_tipoLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_autorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_parecer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_parecer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_respParecer = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pnDadosLicitacao = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.MaskedTextBox();
            this.btnAlterarNumero = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbModalidade = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.mskDataAutorizacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbTipoClassificacao = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.mskNuQtdLotes = new System.Windows.Forms.MaskedTextBox();
            this.lblLabelEntidade = new System.Windows.Forms.Label();
            this.dlEntidade = new _ixvivex.Tauro.Components.DataList();
            this.label11 = new System.Windows.Forms.Label();
            this.mskComissao = new System.Windows.Forms.MaskedTextBox();
            this.btnComissao = new System.Windows.Forms.Button();
            this.lblComissao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.chkObra = new System.Windows.Forms.CheckBox();
            this.chkEntregaParcelada = new System.Windows.Forms.CheckBox();
            this.chkRegistroPreco = new System.Windows.Forms.CheckBox();
            this.chkRecursoConvenio = new System.Windows.Forms.CheckBox();
            this.chkChamadaPublica = new System.Windows.Forms.CheckBox();
            this.lblTipoNatObra = new System.Windows.Forms.Label();
            this.dlTipoNaturezaObra = new _ixvivex.Tauro.Components.DataList();
            this.TabControlItens = new System.Windows.Forms.TabControl();
            this.btnUpDown2 = new System.Windows.Forms.Button();
            this.wBoxLicitacao = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabDotacao = new System.Windows.Forms.TabPage();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.tabVeiculoPublicacao = new System.Windows.Forms.TabPage();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.tabParticipante = new System.Windows.Forms.TabPage();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.tabConvenio = new System.Windows.Forms.TabPage();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.pnSD = new System.Windows.Forms.Panel();
            this.btnAddSD = new System.Windows.Forms.Button();
            this.btnRemSD = new System.Windows.Forms.Button();
            this.btnCancelarSD = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.mskSD = new System.Windows.Forms.MaskedTextBox();
            this.btnListSD = new System.Windows.Forms.Button();
            this.lblSD = new System.Windows.Forms.Label();
            this.chkTodasSDs = new System.Windows.Forms.CheckBox();
            this.gvSD = new System.Windows.Forms.DataGridView();
            this.chkSd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidGestora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subfuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.btnOpcao = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnEditarOrdenacao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlfabeticaOrdenacao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIrParaOrdenacao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditarLote = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDivisaoItensEppMePorSD = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrdemAlfabetica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblIrPara = new System.Windows.Forms.ToolStripLabel();
            this.btnIrPara = new System.Windows.Forms.ToolStripButton();
            this.lblOrdenarIntervalo = new System.Windows.Forms.ToolStripLabel();
            this.btnConcluirOrdenacao = new System.Windows.Forms.ToolStripButton();
            this.btnCancelarOrdenacao = new System.Windows.Forms.ToolStripButton();
            this.nuIrPara = new System.Windows.Forms.NumericUpDown();
            this.nuLoteGrupo = new System.Windows.Forms.NumericUpDown();
            this.chkOrdenarIntervalo = new System.Windows.Forms.CheckBox();
            this.pOrdem = new System.Windows.Forms.Panel();
            this.btnOrdemUp = new System.Windows.Forms.Button();
            this.btnOrdemDown = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.findBoxItem = new _ixvivex.Tauro.Components.FindBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_prod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_reservada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_ItemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_estimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_itemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nudItemLote = new System.Windows.Forms.NumericUpDown();
            this.nudItemLoteReservado = new System.Windows.Forms.NumericUpDown();
            this.nudItemReservado = new System.Windows.Forms.NumericUpDown();
            this.pnQtdReservada = new System.Windows.Forms.Panel();
            this.mskQtdItemReservada = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimaisQtd = new System.Windows.Forms.NumericUpDown();
            this.pnVeiculoPub = new System.Windows.Forms.Panel();
            this.btnAddVeiculoPub = new System.Windows.Forms.Button();
            this.btnRemVeiculoPub = new System.Windows.Forms.Button();
            this.btnCancelarVeiculoPub = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.dlVeiculoPub = new _ixvivex.Tauro.Components.DataList();
            this.label37 = new System.Windows.Forms.Label();
            this.mskDataPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.gvVeiculoPub = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoPublicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnDocumento = new System.Windows.Forms.Panel();
            this.btnAddDocumento = new System.Windows.Forms.Button();
            this.btnRemDocumento = new System.Windows.Forms.Button();
            this.btnCancelarDocumento = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.dlDocumento = new _ixvivex.Tauro.Components.DataList();
            this.gvDocumento = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnParticipante = new System.Windows.Forms.Panel();
            this.btnAddParticipante = new System.Windows.Forms.Button();
            this.btnRemParticipante = new System.Windows.Forms.Button();
            this.btnCancelarParticipante = new System.Windows.Forms.Button();
            this.lblCredor = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.chkHabilitacao = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.mskCPFProcurador = new System.Windows.Forms.MaskedTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtNomeProcurador = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtRGProcurador = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtOrgaoRGProcurador = new System.Windows.Forms.TextBox();
            this.gvParticipante = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_rgResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_orgExped = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_aptoPregao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.imgHabilitado = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mskNumParecer = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mskDataParecer = new _ixvivex.Tauro.Components.MaskDate();
            this.label25 = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskDataAbertura = new _ixvivex.Tauro.Components.MaskDate();
            this.label51 = new System.Windows.Forms.Label();
            this.txtHoraAbertura = new _ixvivex.Tauro.Components.HourBox();
            this.label47 = new System.Windows.Forms.Label();
            this.mskDataLicitariLiberacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.mskDataAdjudicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mskDataJulgamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label17 = new System.Windows.Forms.Label();
            this.mskDataHomologacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbCriterio = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbPublicidade = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskDataPubJulgamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbVeiculo = new System.Windows.Forms.ComboBox();
            this.pnConvenio = new System.Windows.Forms.Panel();
            this.btnAddConvenio = new System.Windows.Forms.Button();
            this.btnRemConvenio = new System.Windows.Forms.Button();
            this.btnCancelarConvenio = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.dlConvenio = new _ixvivex.Tauro.Components.DataList();
            this.gvConvenio = new System.Windows.Forms.DataGridView();
            this.chkConvenio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnDadosLicitacao.SuspendLayout();
            this.TabControlItens.SuspendLayout();
            this.tabDotacao.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabVeiculoPublicacao.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            this.tabParticipante.SuspendLayout();
            this.tabComplemento.SuspendLayout();
            this.tabConvenio.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.pnSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).BeginInit();
            this.panel2.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuIrPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuLoteGrupo)).BeginInit();
            this.pOrdem.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemLoteReservado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemReservado)).BeginInit();
            this.pnQtdReservada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtd)).BeginInit();
            this.pnVeiculoPub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculoPub)).BeginInit();
            this.pnDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).BeginInit();
            this.pnParticipante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnConvenio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvConvenio)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(940, 30);
            this.pnTopo.TabIndex = 0;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label6.Location = new System.Drawing.Point(680, 4);
            this.label6.AutoSize = true;
            this.label6.TabIndex = 0;
            this.label6.Text = "Licitação";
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
            this.btnAutoInsert});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(940, 25);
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
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Size = new System.Drawing.Size(940, 523);
            this.paginas.TabIndex = 2;
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.splitContainer);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Size = new System.Drawing.Size(932, 494);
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
            this.tabConsulta.Size = new System.Drawing.Size(932, 494);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_licitacao,
            this.nm_modalidade,
            this.ds_tipoLicitacao,
            this.ds_objeto,
            this.dt_autorizacao,
            this.nu_parecer,
            this.dt_parecer,
            this.nm_respParecer});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.TabIndex = 0;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.ContextMenuStrip = this.contextMenuStrip;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_licitacao
            // 
            this.nu_licitacao.HeaderText = "Número";
            this.nu_licitacao.DataPropertyName = "nu_licitacao";
            this.nu_licitacao.Width = 70;
            this.nu_licitacao.ReadOnly = true;
            this.nu_licitacao.Name = "nu_licitacao";
            // 
            // nm_modalidade
            // 
            this.nm_modalidade.HeaderText = "Modalidade";
            this.nm_modalidade.DataPropertyName = "nm_modalidade";
            this.nm_modalidade.Width = 130;
            this.nm_modalidade.ReadOnly = true;
            this.nm_modalidade.Name = "nm_modalidade";
            // 
            // ds_tipoLicitacao
            // 
            this.ds_tipoLicitacao.HeaderText = "Classificação";
            this.ds_tipoLicitacao.DataPropertyName = "ds_tipoLicitacao";
            this.ds_tipoLicitacao.Width = 80;
            this.ds_tipoLicitacao.ReadOnly = true;
            this.ds_tipoLicitacao.Name = "ds_tipoLicitacao";
            // 
            // ds_objeto
            // 
            this.ds_objeto.HeaderText = "Objeto";
            this.ds_objeto.DataPropertyName = "ds_objeto";
            this.ds_objeto.Width = 280;
            this.ds_objeto.ReadOnly = true;
            this.ds_objeto.Name = "ds_objeto";
            // 
            // dt_autorizacao
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_autorizacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_autorizacao_estilo.Format = "d";
            dt_autorizacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_autorizacao.HeaderText = "Autorização";
            this.dt_autorizacao.DataPropertyName = "dt_autorizacao";
            this.dt_autorizacao.Width = 80;
            this.dt_autorizacao.ReadOnly = true;
            this.dt_autorizacao.DefaultCellStyle = dt_autorizacao_estilo;
            this.dt_autorizacao.Name = "dt_autorizacao";
            // 
            // nu_parecer
            // 
            this.nu_parecer.HeaderText = "Parecer";
            this.nu_parecer.DataPropertyName = "nu_parecer";
            this.nu_parecer.Width = 70;
            this.nu_parecer.ReadOnly = true;
            this.nu_parecer.Name = "nu_parecer";
            // 
            // dt_parecer
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_parecer_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_parecer_estilo.Format = "d";
            dt_parecer_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_parecer.HeaderText = "Data Parecer";
            this.dt_parecer.DataPropertyName = "dt_parecer";
            this.dt_parecer.Width = 80;
            this.dt_parecer.ReadOnly = true;
            this.dt_parecer.DefaultCellStyle = dt_parecer_estilo;
            this.dt_parecer.Name = "dt_parecer";
            // 
            // nm_respParecer
            // 
            this.nm_respParecer.HeaderText = "Responsável";
            this.nm_respParecer.DataPropertyName = "nm_respparecer";
            this.nm_respParecer.Width = 150;
            this.nm_respParecer.ReadOnly = true;
            this.nm_respParecer.Name = "nm_respParecer";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(926, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(690, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBuscar.Location = new System.Drawing.Point(744, 4);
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
            this.btnRetornar.Location = new System.Drawing.Point(824, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 578);
            this.statusStrip.Size = new System.Drawing.Size(940, 22);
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
            // splitContainer
            // 
            this.splitContainer.Panel2.Controls.Add(this.btnUpDown2);
            this.splitContainer.Panel1.Controls.Add(this.pnDadosLicitacao);
            this.splitContainer.Panel2.Controls.Add(this.TabControlItens);
            this.splitContainer.Panel2.Controls.Add(this.wBoxLicitacao);
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.TabIndex = 0;
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.SplitterWidth = 4;
            this.splitContainer.Name = "splitContainer";
            // 
            // pnDadosLicitacao
            // 
            this.pnDadosLicitacao.Controls.Add(this.label8);
            this.pnDadosLicitacao.Controls.Add(this.txtNumero);
            this.pnDadosLicitacao.Controls.Add(this.btnAlterarNumero);
            this.pnDadosLicitacao.Controls.Add(this.label13);
            this.pnDadosLicitacao.Controls.Add(this.cbbModalidade);
            this.pnDadosLicitacao.Controls.Add(this.label27);
            this.pnDadosLicitacao.Controls.Add(this.mskDataAutorizacao);
            this.pnDadosLicitacao.Controls.Add(this.label4);
            this.pnDadosLicitacao.Controls.Add(this.cbbTipoClassificacao);
            this.pnDadosLicitacao.Controls.Add(this.label3);
            this.pnDadosLicitacao.Controls.Add(this.dlBaseLegal);
            this.pnDadosLicitacao.Controls.Add(this.label12);
            this.pnDadosLicitacao.Controls.Add(this.mskNuQtdLotes);
            this.pnDadosLicitacao.Controls.Add(this.lblLabelEntidade);
            this.pnDadosLicitacao.Controls.Add(this.dlEntidade);
            this.pnDadosLicitacao.Controls.Add(this.label11);
            this.pnDadosLicitacao.Controls.Add(this.mskComissao);
            this.pnDadosLicitacao.Controls.Add(this.btnComissao);
            this.pnDadosLicitacao.Controls.Add(this.lblComissao);
            this.pnDadosLicitacao.Controls.Add(this.label2);
            this.pnDadosLicitacao.Controls.Add(this.txtObjeto);
            this.pnDadosLicitacao.Controls.Add(this.label5);
            this.pnDadosLicitacao.Controls.Add(this.mskValorTotal);
            this.pnDadosLicitacao.Controls.Add(this.chkObra);
            this.pnDadosLicitacao.Controls.Add(this.chkEntregaParcelada);
            this.pnDadosLicitacao.Controls.Add(this.chkRegistroPreco);
            this.pnDadosLicitacao.Controls.Add(this.chkRecursoConvenio);
            this.pnDadosLicitacao.Controls.Add(this.chkChamadaPublica);
            this.pnDadosLicitacao.Controls.Add(this.lblTipoNatObra);
            this.pnDadosLicitacao.Controls.Add(this.dlTipoNaturezaObra);
            this.pnDadosLicitacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDadosLicitacao.TabIndex = 0;
            this.pnDadosLicitacao.AutoScroll = true;
            this.pnDadosLicitacao.Name = "pnDadosLicitacao";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.AutoSize = true;
            this.label8.TabIndex = 0;
            this.label8.Text = "Número *";
            this.label8.Name = "label8";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(95, 6);
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Tag = "Número da Licitação";
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.TextChanged += new System.EventHandler(this.txtNumero_TextChanged);
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
            // 
            // btnAlterarNumero
            // 
            this.btnAlterarNumero.Location = new System.Drawing.Point(178, 5);
            this.btnAlterarNumero.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarNumero.TabIndex = 2;
            this.btnAlterarNumero.Text = "...";
            this.btnAlterarNumero.Enabled = false;
            this.btnAlterarNumero.UseVisualStyleBackColor = true;
            this.btnAlterarNumero.Name = "btnAlterarNumero";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(215, 9);
            this.label13.AutoSize = true;
            this.label13.TabIndex = 3;
            this.label13.Text = "Modalidade *";
            this.label13.Name = "label13";
            // 
            // cbbModalidade
            // 
            this.cbbModalidade.Location = new System.Drawing.Point(290, 6);
            this.cbbModalidade.Size = new System.Drawing.Size(190, 21);
            this.cbbModalidade.TabIndex = 4;
            this.cbbModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbModalidade.Tag = "Modalidade";
            this.cbbModalidade.Name = "cbbModalidade";
            this.cbbModalidade.SelectedIndexChanged += new System.EventHandler(this.cbbModalidade_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(495, 9);
            this.label27.AutoSize = true;
            this.label27.TabIndex = 5;
            this.label27.Text = "Autorização *";
            this.label27.Name = "label27";
            // 
            // mskDataAutorizacao
            // 
            this.mskDataAutorizacao.Location = new System.Drawing.Point(575, 5);
            this.mskDataAutorizacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAutorizacao.TabIndex = 6;
            this.mskDataAutorizacao.Tag = "Data de Autorização";
            this.mskDataAutorizacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAutorizacao.ValidaFeriado = false;
            this.mskDataAutorizacao.ValidaMesOuDiaFechado = false;
            this.mskDataAutorizacao.Name = "mskDataAutorizacao";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(690, 9);
            this.label4.AutoSize = true;
            this.label4.TabIndex = 7;
            this.label4.Text = "Classificação";
            this.label4.Name = "label4";
            // 
            // cbbTipoClassificacao
            // 
            this.cbbTipoClassificacao.Items.AddRange(new object[] { "", "Global", "Lote", "Item" });
            this.cbbTipoClassificacao.Location = new System.Drawing.Point(770, 6);
            this.cbbTipoClassificacao.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoClassificacao.TabIndex = 8;
            this.cbbTipoClassificacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoClassificacao.Name = "cbbTipoClassificacao";
            this.cbbTipoClassificacao.SelectedIndexChanged += new System.EventHandler(this.cbbTipoClassificacao_SelectedIndexChanged);
            this.cbbTipoClassificacao.Leave += new System.EventHandler(this.cbbTipoClassificao_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.AutoSize = true;
            this.label3.TabIndex = 9;
            this.label3.Text = "Base Legal *";
            this.label3.Name = "label3";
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
            dlBaseLegal_col2.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_col3.DataKey = false;
            dlBaseLegal_col3.DataPropertyName = "ds_baseLegal";
            dlBaseLegal_col3.HeaderText = "Descrição";
            dlBaseLegal_col3.Name = "ds_baseLegal";
            dlBaseLegal_col3.TargetControl = null;
            dlBaseLegal_col3.Visible = true;
            dlBaseLegal_col3.Width = 250;
            this.dlBaseLegal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlBaseLegal_col1,
            dlBaseLegal_col2,
            dlBaseLegal_col3});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par1.DataType = "varchar";
            dlBaseLegal_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par2.DataType = "bit";
            dlBaseLegal_par2.Name = "@fl_dispensaInexibilidade";
            dlBaseLegal_par2.Value = "0";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par3.DataType = "varchar";
            dlBaseLegal_par3.Name = "@cd_baselegal";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par4.DataType = "varchar";
            dlBaseLegal_par4.Name = "@tpModalidade";
            dlBaseLegal_par4.ValueBySourceControl = "cbbModalidade";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_par5.DataType = "varchar";
            dlBaseLegal_par5.Name = "@nu_cnpj";
            dlBaseLegal_par5.ValueByFrmPrincipal = "nu_cnpj";
            this.dlBaseLegal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlBaseLegal_par1,
            dlBaseLegal_par2,
            dlBaseLegal_par3,
            dlBaseLegal_par4,
            dlBaseLegal_par5});
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Title = "Base Legal";
            this.dlBaseLegal.DataListConfig.DisplayMember = "nm_baselegal";
            this.dlBaseLegal.DataListConfig.StoredProcedure = "pd_ConsBase_legal";
            this.dlBaseLegal.DataListConfig.ValueMember = "cd_baselegal";
            this.dlBaseLegal.Location = new System.Drawing.Point(95, 32);
            this.dlBaseLegal.Size = new System.Drawing.Size(385, 20);
            this.dlBaseLegal.TabIndex = 10;
            this.dlBaseLegal.WidthValue = 50;
            this.dlBaseLegal.MaxLength = 2;
            this.dlBaseLegal.Required = true;
            this.dlBaseLegal.RequiredText = "Base Legal";
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBaseLegal_AfterLoadedValueMember);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(495, 35);
            this.label12.AutoSize = true;
            this.label12.TabIndex = 11;
            this.label12.Text = "Qtd. Lotes";
            this.label12.Name = "label12";
            // 
            // mskNuQtdLotes
            // 
            this.mskNuQtdLotes.Location = new System.Drawing.Point(575, 32);
            this.mskNuQtdLotes.Size = new System.Drawing.Size(50, 20);
            this.mskNuQtdLotes.TabIndex = 12;
            this.mskNuQtdLotes.Mask = "999";
            this.mskNuQtdLotes.ReadOnly = true;
            this.mskNuQtdLotes.Name = "mskNuQtdLotes";
            // 
            // lblLabelEntidade
            // 
            this.lblLabelEntidade.Location = new System.Drawing.Point(690, 35);
            this.lblLabelEntidade.AutoSize = true;
            this.lblLabelEntidade.TabIndex = 13;
            this.lblLabelEntidade.Text = "Entidade";
            this.lblLabelEntidade.Name = "lblLabelEntidade";
            // 
            // dlEntidade
            // 
            _ixvivex.Tauro.Components.DataListColumn dlEntidade_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEntidade_col1.DataKey = false;
            dlEntidade_col1.DataPropertyName = "nu_cnpj";
            dlEntidade_col1.HeaderText = "CNPJ";
            dlEntidade_col1.Name = "nu_cnpj";
            dlEntidade_col1.TargetControl = null;
            dlEntidade_col1.Visible = true;
            dlEntidade_col1.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlEntidade_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEntidade_col2.DataKey = false;
            dlEntidade_col2.DataPropertyName = "nm_unidGestora";
            dlEntidade_col2.HeaderText = "Unidade Gestora";
            dlEntidade_col2.Name = "nm_unidGestora";
            dlEntidade_col2.TargetControl = null;
            dlEntidade_col2.Visible = true;
            dlEntidade_col2.Width = 300;
            this.dlEntidade.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlEntidade_col1,
            dlEntidade_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEntidade_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEntidade_par1.DataType = "varchar";
            dlEntidade_par1.Name = "@nu_cpf";
            dlEntidade_par1.ValueByFrmPrincipal = "nu_cpfUsuario";
            this.dlEntidade.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlEntidade_par1});
            this.dlEntidade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlEntidade.DataListConfig.DataListFormSettings.Title = "Entidades";
            this.dlEntidade.DataListConfig.DisplayMember = "nm_unidGestora";
            this.dlEntidade.DataListConfig.StoredProcedure = "pd_Dominus_ConsUnidGestoraUsuario";
            this.dlEntidade.DataListConfig.ValueMember = "nu_cnpj";
            this.dlEntidade.Location = new System.Drawing.Point(770, 32);
            this.dlEntidade.Size = new System.Drawing.Size(130, 20);
            this.dlEntidade.TabIndex = 14;
            this.dlEntidade.WidthValue = 110;
            this.dlEntidade.Name = "dlEntidade";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 61);
            this.label11.AutoSize = true;
            this.label11.TabIndex = 15;
            this.label11.Text = "Comissão";
            this.label11.Name = "label11";
            // 
            // mskComissao
            // 
            this.mskComissao.Location = new System.Drawing.Point(95, 58);
            this.mskComissao.Size = new System.Drawing.Size(50, 20);
            this.mskComissao.TabIndex = 16;
            this.mskComissao.Mask = "99999";
            this.mskComissao.Name = "mskComissao";
            this.mskComissao.TextChanged += new System.EventHandler(this.mskComissao_TextChanged);
            // 
            // btnComissao
            // 
            this.btnComissao.Location = new System.Drawing.Point(148, 57);
            this.btnComissao.Size = new System.Drawing.Size(24, 22);
            this.btnComissao.TabIndex = 17;
            this.btnComissao.Text = "...";
            this.btnComissao.UseVisualStyleBackColor = true;
            this.btnComissao.Name = "btnComissao";
            this.btnComissao.Click += new System.EventHandler(this.btnComissao_Click);
            // 
            // lblComissao
            // 
            this.lblComissao.Location = new System.Drawing.Point(178, 61);
            this.lblComissao.AutoSize = true;
            this.lblComissao.TabIndex = 18;
            this.lblComissao.Text = "";
            this.lblComissao.Name = "lblComissao";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 87);
            this.label2.AutoSize = true;
            this.label2.TabIndex = 19;
            this.label2.Text = "Objeto *";
            this.label2.Name = "label2";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(95, 84);
            this.txtObjeto.Size = new System.Drawing.Size(805, 44);
            this.txtObjeto.TabIndex = 20;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.MaxLength = 4000;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObjeto.Tag = "Objeto";
            this.txtObjeto.Name = "txtObjeto";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 139);
            this.label5.AutoSize = true;
            this.label5.TabIndex = 21;
            this.label5.Text = "Valor Total";
            this.label5.Name = "label5";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Location = new System.Drawing.Point(95, 136);
            this.mskValorTotal.Size = new System.Drawing.Size(110, 20);
            this.mskValorTotal.TabIndex = 22;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.TabStop = false;
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.Name = "mskValorTotal";
            // 
            // chkObra
            // 
            this.chkObra.Location = new System.Drawing.Point(225, 138);
            this.chkObra.AutoSize = true;
            this.chkObra.TabIndex = 23;
            this.chkObra.Text = "Obra";
            this.chkObra.Name = "chkObra";
            this.chkObra.CheckedChanged += new System.EventHandler(this.chkObra_CheckedChanged);
            // 
            // chkEntregaParcelada
            // 
            this.chkEntregaParcelada.Location = new System.Drawing.Point(290, 138);
            this.chkEntregaParcelada.AutoSize = true;
            this.chkEntregaParcelada.TabIndex = 24;
            this.chkEntregaParcelada.Text = "Entrega parcelada";
            this.chkEntregaParcelada.Name = "chkEntregaParcelada";
            // 
            // chkRegistroPreco
            // 
            this.chkRegistroPreco.Location = new System.Drawing.Point(415, 138);
            this.chkRegistroPreco.AutoSize = true;
            this.chkRegistroPreco.TabIndex = 25;
            this.chkRegistroPreco.Text = "Registro de preço";
            this.chkRegistroPreco.Name = "chkRegistroPreco";
            this.chkRegistroPreco.CheckedChanged += new System.EventHandler(this.chkRegistroPreco_CheckedChanged);
            // 
            // chkRecursoConvenio
            // 
            this.chkRecursoConvenio.Location = new System.Drawing.Point(540, 138);
            this.chkRecursoConvenio.AutoSize = true;
            this.chkRecursoConvenio.TabIndex = 26;
            this.chkRecursoConvenio.Text = "Recurso de convênio";
            this.chkRecursoConvenio.Name = "chkRecursoConvenio";
            this.chkRecursoConvenio.CheckedChanged += new System.EventHandler(this.chkRecursoConvenio_CheckedChanged);
            // 
            // chkChamadaPublica
            // 
            this.chkChamadaPublica.Location = new System.Drawing.Point(680, 138);
            this.chkChamadaPublica.AutoSize = true;
            this.chkChamadaPublica.TabIndex = 27;
            this.chkChamadaPublica.Text = "Chamada pública";
            this.chkChamadaPublica.Name = "chkChamadaPublica";
            // 
            // lblTipoNatObra
            // 
            this.lblTipoNatObra.Location = new System.Drawing.Point(8, 165);
            this.lblTipoNatObra.AutoSize = true;
            this.lblTipoNatObra.TabIndex = 28;
            this.lblTipoNatObra.Text = "Natureza Obra";
            this.lblTipoNatObra.Visible = false;
            this.lblTipoNatObra.Name = "lblTipoNatObra";
            // 
            // dlTipoNaturezaObra
            // 
            _ixvivex.Tauro.Components.DataListColumn dlTipoNaturezaObra_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoNaturezaObra_col1.DataKey = false;
            dlTipoNaturezaObra_col1.DataPropertyName = "tp_naturezaObra";
            dlTipoNaturezaObra_col1.HeaderText = "Código";
            dlTipoNaturezaObra_col1.Name = "tp_naturezaObra";
            dlTipoNaturezaObra_col1.TargetControl = null;
            dlTipoNaturezaObra_col1.Visible = true;
            dlTipoNaturezaObra_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTipoNaturezaObra_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoNaturezaObra_col2.DataKey = false;
            dlTipoNaturezaObra_col2.DataPropertyName = "nm_naturezaObra";
            dlTipoNaturezaObra_col2.HeaderText = "Natureza da Obra";
            dlTipoNaturezaObra_col2.Name = "nm_naturezaObra";
            dlTipoNaturezaObra_col2.TargetControl = null;
            dlTipoNaturezaObra_col2.Visible = true;
            dlTipoNaturezaObra_col2.Width = 300;
            this.dlTipoNaturezaObra.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTipoNaturezaObra_col1,
            dlTipoNaturezaObra_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoNaturezaObra_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoNaturezaObra_par1.DataType = "varchar";
            dlTipoNaturezaObra_par1.Name = "@busca";
            this.dlTipoNaturezaObra.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTipoNaturezaObra_par1});
            this.dlTipoNaturezaObra.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlTipoNaturezaObra.DataListConfig.DataListFormSettings.Title = "Natureza da Obra";
            this.dlTipoNaturezaObra.DataListConfig.DisplayMember = "nm_naturezaObra";
            this.dlTipoNaturezaObra.DataListConfig.StoredProcedure = "pd_Licitacao_ConsTipoNaturezaObra";
            this.dlTipoNaturezaObra.DataListConfig.ValueMember = "tp_naturezaObra";
            this.dlTipoNaturezaObra.Location = new System.Drawing.Point(95, 162);
            this.dlTipoNaturezaObra.Size = new System.Drawing.Size(385, 20);
            this.dlTipoNaturezaObra.TabIndex = 29;
            this.dlTipoNaturezaObra.Visible = false;
            this.dlTipoNaturezaObra.WidthValue = 40;
            this.dlTipoNaturezaObra.Name = "dlTipoNaturezaObra";
            // 
            // TabControlItens
            // 
            this.TabControlItens.Controls.Add(this.tabDotacao);
            this.TabControlItens.Controls.Add(this.tabItens);
            this.TabControlItens.Controls.Add(this.tabVeiculoPublicacao);
            this.TabControlItens.Controls.Add(this.tabDocumento);
            this.TabControlItens.Controls.Add(this.tabParticipante);
            this.TabControlItens.Controls.Add(this.tabComplemento);
            this.TabControlItens.Controls.Add(this.tabConvenio);
            this.TabControlItens.Controls.Add(this.tabAnexos);
            this.TabControlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlItens.TabIndex = 1;
            this.TabControlItens.Name = "TabControlItens";
            // 
            // btnUpDown2
            // 
            this.btnUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnUpDown2.Location = new System.Drawing.Point(900, 0);
            this.btnUpDown2.Size = new System.Drawing.Size(24, 20);
            this.btnUpDown2.TabIndex = 2;
            this.btnUpDown2.Text = "↕";
            this.btnUpDown2.Tag = "Expandir";
            this.btnUpDown2.UseVisualStyleBackColor = true;
            this.btnUpDown2.Name = "btnUpDown2";
            this.btnUpDown2.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // wBoxLicitacao
            // 
            this.wBoxLicitacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wBoxLicitacao.TabIndex = 3;
            this.wBoxLicitacao.Size = new System.Drawing.Size(920, 28);
            this.wBoxLicitacao.Visible = false;
            this.wBoxLicitacao.Text = "";
            this.wBoxLicitacao.OptionsButtonVisible = false;
            this.wBoxLicitacao.CloseButtonVisible = false;
            this.wBoxLicitacao.Name = "wBoxLicitacao";
            // 
            // tabDotacao
            // 
            this.tabDotacao.Controls.Add(this.gvSD);
            this.tabDotacao.Controls.Add(this.pnSD);
            this.tabDotacao.Location = new System.Drawing.Point(4, 22);
            this.tabDotacao.Size = new System.Drawing.Size(910, 300);
            this.tabDotacao.TabIndex = 0;
            this.tabDotacao.Text = "Dotação";
            this.tabDotacao.UseVisualStyleBackColor = true;
            this.tabDotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabDotacao.Name = "tabDotacao";
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.panel2);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Size = new System.Drawing.Size(910, 300);
            this.tabItens.TabIndex = 1;
            this.tabItens.Text = "Itens";
            this.tabItens.UseVisualStyleBackColor = true;
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Name = "tabItens";
            // 
            // tabVeiculoPublicacao
            // 
            this.tabVeiculoPublicacao.Controls.Add(this.gvVeiculoPub);
            this.tabVeiculoPublicacao.Controls.Add(this.pnVeiculoPub);
            this.tabVeiculoPublicacao.Location = new System.Drawing.Point(4, 22);
            this.tabVeiculoPublicacao.Size = new System.Drawing.Size(910, 300);
            this.tabVeiculoPublicacao.TabIndex = 2;
            this.tabVeiculoPublicacao.Text = "Publicações";
            this.tabVeiculoPublicacao.UseVisualStyleBackColor = true;
            this.tabVeiculoPublicacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabVeiculoPublicacao.Name = "tabVeiculoPublicacao";
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.gvDocumento);
            this.tabDocumento.Controls.Add(this.pnDocumento);
            this.tabDocumento.Location = new System.Drawing.Point(4, 22);
            this.tabDocumento.Size = new System.Drawing.Size(910, 300);
            this.tabDocumento.TabIndex = 3;
            this.tabDocumento.Text = "Documentos";
            this.tabDocumento.UseVisualStyleBackColor = true;
            this.tabDocumento.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumento.Name = "tabDocumento";
            // 
            // tabParticipante
            // 
            this.tabParticipante.Controls.Add(this.gvParticipante);
            this.tabParticipante.Controls.Add(this.pnParticipante);
            this.tabParticipante.Location = new System.Drawing.Point(4, 22);
            this.tabParticipante.Size = new System.Drawing.Size(910, 300);
            this.tabParticipante.TabIndex = 4;
            this.tabParticipante.Text = "Participantes";
            this.tabParticipante.UseVisualStyleBackColor = true;
            this.tabParticipante.Padding = new System.Windows.Forms.Padding(3);
            this.tabParticipante.Name = "tabParticipante";
            // 
            // tabComplemento
            // 
            this.tabComplemento.Controls.Add(this.groupBox3);
            this.tabComplemento.Controls.Add(this.groupBox2);
            this.tabComplemento.Location = new System.Drawing.Point(4, 22);
            this.tabComplemento.Size = new System.Drawing.Size(910, 300);
            this.tabComplemento.TabIndex = 5;
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Name = "tabComplemento";
            // 
            // tabConvenio
            // 
            this.tabConvenio.Controls.Add(this.gvConvenio);
            this.tabConvenio.Controls.Add(this.pnConvenio);
            this.tabConvenio.Location = new System.Drawing.Point(4, 22);
            this.tabConvenio.Size = new System.Drawing.Size(910, 300);
            this.tabConvenio.TabIndex = 6;
            this.tabConvenio.Text = "Convênios";
            this.tabConvenio.UseVisualStyleBackColor = true;
            this.tabConvenio.Padding = new System.Windows.Forms.Padding(3);
            this.tabConvenio.Name = "tabConvenio";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Size = new System.Drawing.Size(910, 300);
            this.tabAnexos.TabIndex = 7;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Name = "tabAnexos";
            // 
            // pnSD
            // 
            this.pnSD.Controls.Add(this.btnAddSD);
            this.pnSD.Controls.Add(this.btnRemSD);
            this.pnSD.Controls.Add(this.btnCancelarSD);
            this.pnSD.Controls.Add(this.label52);
            this.pnSD.Controls.Add(this.mskSD);
            this.pnSD.Controls.Add(this.btnListSD);
            this.pnSD.Controls.Add(this.lblSD);
            this.pnSD.Controls.Add(this.chkTodasSDs);
            this.pnSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSD.TabIndex = 0;
            this.pnSD.Size = new System.Drawing.Size(900, 34);
            this.pnSD.Name = "pnSD";
            // 
            // btnAddSD
            // 
            this.btnAddSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddSD.Location = new System.Drawing.Point(620, 5);
            this.btnAddSD.Size = new System.Drawing.Size(85, 23);
            this.btnAddSD.TabIndex = 0;
            this.btnAddSD.Text = "Adicionar";
            this.btnAddSD.UseVisualStyleBackColor = true;
            this.btnAddSD.Name = "btnAddSD";
            this.btnAddSD.Click += new System.EventHandler(this.btnAddSD_Click);
            // 
            // btnRemSD
            // 
            this.btnRemSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemSD.Location = new System.Drawing.Point(710, 5);
            this.btnRemSD.Size = new System.Drawing.Size(85, 23);
            this.btnRemSD.TabIndex = 1;
            this.btnRemSD.Text = "Remover";
            this.btnRemSD.UseVisualStyleBackColor = true;
            this.btnRemSD.Name = "btnRemSD";
            this.btnRemSD.Click += new System.EventHandler(this.btnRemSD_Click);
            // 
            // btnCancelarSD
            // 
            this.btnCancelarSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarSD.Location = new System.Drawing.Point(800, 5);
            this.btnCancelarSD.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarSD.TabIndex = 2;
            this.btnCancelarSD.Text = "Cancelar";
            this.btnCancelarSD.Visible = false;
            this.btnCancelarSD.UseVisualStyleBackColor = true;
            this.btnCancelarSD.Name = "btnCancelarSD";
            this.btnCancelarSD.Click += new System.EventHandler(this.btnCancelarSD_Click);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 10);
            this.label52.AutoSize = true;
            this.label52.TabIndex = 3;
            this.label52.Text = "SD";
            this.label52.Name = "label52";
            // 
            // mskSD
            // 
            this.mskSD.Location = new System.Drawing.Point(35, 7);
            this.mskSD.Size = new System.Drawing.Size(60, 20);
            this.mskSD.TabIndex = 4;
            this.mskSD.Mask = "99999";
            this.mskSD.Name = "mskSD";
            this.mskSD.TextChanged += new System.EventHandler(this.mskSD_TextChanged);
            // 
            // btnListSD
            // 
            this.btnListSD.Location = new System.Drawing.Point(98, 6);
            this.btnListSD.Size = new System.Drawing.Size(24, 22);
            this.btnListSD.TabIndex = 5;
            this.btnListSD.Text = "...";
            this.btnListSD.UseVisualStyleBackColor = true;
            this.btnListSD.Name = "btnListSD";
            this.btnListSD.Click += new System.EventHandler(this.btnSD_Click);
            // 
            // lblSD
            // 
            this.lblSD.Location = new System.Drawing.Point(128, 10);
            this.lblSD.AutoSize = true;
            this.lblSD.TabIndex = 6;
            this.lblSD.Text = "";
            this.lblSD.Name = "lblSD";
            // 
            // chkTodasSDs
            // 
            this.chkTodasSDs.Location = new System.Drawing.Point(460, 9);
            this.chkTodasSDs.AutoSize = true;
            this.chkTodasSDs.TabIndex = 7;
            this.chkTodasSDs.Text = "Marcar todas";
            this.chkTodasSDs.Name = "chkTodasSDs";
            this.chkTodasSDs.CheckedChanged += new System.EventHandler(this.chkTodasSDs_CheckedChanged);
            // 
            // gvSD
            // 
            this.gvSD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSd,
            this.cd_solicitacao,
            this.nm_unidGestora,
            this.nu_cnpjSD,
            this.cd_acao,
            this.cd_orgao,
            this.cd_unidOrcamentaria,
            this.cd_funcao,
            this.cd_subfuncao,
            this.cd_programa,
            this.nm_itemDespesa,
            this.nm_fonterecurso,
            this.vl_totalSD});
            this.gvSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSD.TabIndex = 1;
            this.gvSD.AllowUserToAddRows = false;
            this.gvSD.AllowUserToDeleteRows = false;
            this.gvSD.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvSD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSD.MultiSelect = false;
            this.gvSD.RowHeadersVisible = false;
            this.gvSD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSD.Name = "gvSD";
            // 
            // chkSd
            // 
            this.chkSd.HeaderText = "";
            this.chkSd.DataPropertyName = "";
            this.chkSd.Width = 30;
            this.chkSd.ReadOnly = false;
            this.chkSd.Name = "chkSd";
            // 
            // cd_solicitacao
            // 
            this.cd_solicitacao.HeaderText = "Nº SD";
            this.cd_solicitacao.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacao.Width = 55;
            this.cd_solicitacao.ReadOnly = true;
            this.cd_solicitacao.Name = "cd_solicitacao";
            // 
            // nm_unidGestora
            // 
            this.nm_unidGestora.HeaderText = "Unidade Gestora";
            this.nm_unidGestora.DataPropertyName = "nm_unidGestora";
            this.nm_unidGestora.Width = 150;
            this.nm_unidGestora.ReadOnly = true;
            this.nm_unidGestora.Name = "nm_unidGestora";
            // 
            // nu_cnpjSD
            // 
            this.nu_cnpjSD.HeaderText = "CNPJ";
            this.nu_cnpjSD.DataPropertyName = "nu_cnpjSd";
            this.nu_cnpjSD.Width = 110;
            this.nu_cnpjSD.Visible = false;
            this.nu_cnpjSD.ReadOnly = true;
            this.nu_cnpjSD.Name = "nu_cnpjSD";
            // 
            // cd_acao
            // 
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.Width = 55;
            this.cd_acao.ReadOnly = true;
            this.cd_acao.Name = "cd_acao";
            // 
            // cd_orgao
            // 
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.Width = 45;
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Name = "cd_orgao";
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.HeaderText = "Unidade";
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.Width = 55;
            this.cd_unidOrcamentaria.ReadOnly = true;
            this.cd_unidOrcamentaria.Name = "cd_unidOrcamentaria";
            // 
            // cd_funcao
            // 
            this.cd_funcao.HeaderText = "Função";
            this.cd_funcao.DataPropertyName = "cd_funcao";
            this.cd_funcao.Width = 50;
            this.cd_funcao.ReadOnly = true;
            this.cd_funcao.Name = "cd_funcao";
            // 
            // cd_subfuncao
            // 
            this.cd_subfuncao.HeaderText = "Subfunção";
            this.cd_subfuncao.DataPropertyName = "cd_subfuncao";
            this.cd_subfuncao.Width = 60;
            this.cd_subfuncao.ReadOnly = true;
            this.cd_subfuncao.Name = "cd_subfuncao";
            // 
            // cd_programa
            // 
            this.cd_programa.HeaderText = "Programa";
            this.cd_programa.DataPropertyName = "cd_programa";
            this.cd_programa.Width = 60;
            this.cd_programa.ReadOnly = true;
            this.cd_programa.Name = "cd_programa";
            // 
            // nm_itemDespesa
            // 
            this.nm_itemDespesa.HeaderText = "Elemento";
            this.nm_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.nm_itemDespesa.Width = 80;
            this.nm_itemDespesa.ReadOnly = true;
            this.nm_itemDespesa.Name = "nm_itemDespesa";
            // 
            // nm_fonterecurso
            // 
            this.nm_fonterecurso.HeaderText = "Fonte";
            this.nm_fonterecurso.DataPropertyName = "cd_fonterecurso";
            this.nm_fonterecurso.Width = 70;
            this.nm_fonterecurso.ReadOnly = true;
            this.nm_fonterecurso.Name = "nm_fonterecurso";
            // 
            // vl_totalSD
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_totalSD_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_totalSD_estilo.Format = "N2";
            vl_totalSD_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_totalSD.HeaderText = "Valor";
            this.vl_totalSD.DataPropertyName = "vl_total";
            this.vl_totalSD.Width = 90;
            this.vl_totalSD.ReadOnly = true;
            this.vl_totalSD.DefaultCellStyle = vl_totalSD_estilo;
            this.vl_totalSD.Name = "vl_totalSD";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.nuIrPara);
            this.panel2.Controls.Add(this.nuLoteGrupo);
            this.panel2.Controls.Add(this.chkOrdenarIntervalo);
            this.panel2.Controls.Add(this.nudItemLote);
            this.panel2.Controls.Add(this.nudItemLoteReservado);
            this.panel2.Controls.Add(this.nudItemReservado);
            this.panel2.Controls.Add(this.pnQtdReservada);
            this.panel2.Controls.Add(this.gvItem);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pOrdem);
            this.panel2.Controls.Add(this.tsMovimentacao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.TabIndex = 0;
            this.panel2.Name = "panel2";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpcao,
            this.btnOrdemAlfabetica,
            this.toolStripSeparator3,
            this.lblIrPara,
            this.btnIrPara,
            this.lblOrdenarIntervalo,
            this.btnConcluirOrdenacao,
            this.btnCancelarOrdenacao});
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsMovimentacao.Location = new System.Drawing.Point(0, 0);
            this.tsMovimentacao.Size = new System.Drawing.Size(900, 25);
            this.tsMovimentacao.TabIndex = 0;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Name = "tsMovimentacao";
            // 
            // btnOpcao
            // 
            this.btnOpcao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEditarOrdenacao,
            this.btnEditarLote,
            this.btnDivisaoItensEppMePorSD});
            this.btnOpcao.Text = "Opções";
            this.btnOpcao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOpcao.Name = "btnOpcao";
            // 
            // btnEditarOrdenacao
            // 
            this.btnEditarOrdenacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAlfabeticaOrdenacao,
            this.btnIrParaOrdenacao});
            this.btnEditarOrdenacao.Text = "Ordenação";
            this.btnEditarOrdenacao.Name = "btnEditarOrdenacao";
            // 
            // btnAlfabeticaOrdenacao
            // 
            this.btnAlfabeticaOrdenacao.Text = "Alfabética";
            this.btnAlfabeticaOrdenacao.Name = "btnAlfabeticaOrdenacao";
            this.btnAlfabeticaOrdenacao.Click += new System.EventHandler(this.btnAlfabeticaOrdenacao_Click);
            // 
            // btnIrParaOrdenacao
            // 
            this.btnIrParaOrdenacao.Text = "Ir para posição";
            this.btnIrParaOrdenacao.Name = "btnIrParaOrdenacao";
            this.btnIrParaOrdenacao.Click += new System.EventHandler(this.btnIrParaOrdenacao_Click);
            // 
            // btnEditarLote
            // 
            this.btnEditarLote.Text = "Editar lote";
            this.btnEditarLote.Name = "btnEditarLote";
            this.btnEditarLote.Click += new System.EventHandler(this.btnEditarLote_Click);
            // 
            // btnDivisaoItensEppMePorSD
            // 
            this.btnDivisaoItensEppMePorSD.Text = "Divisão de cotas EPP/ME por SD";
            this.btnDivisaoItensEppMePorSD.Name = "btnDivisaoItensEppMePorSD";
            this.btnDivisaoItensEppMePorSD.Click += new System.EventHandler(this.btnDivisaoItensEppMePorSD_Click_1);
            // 
            // btnOrdemAlfabetica
            // 
            this.btnOrdemAlfabetica.Text = "Ordem alfabética";
            this.btnOrdemAlfabetica.Visible = false;
            this.btnOrdemAlfabetica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOrdemAlfabetica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOrdemAlfabetica.Name = "btnOrdemAlfabetica";
            this.btnOrdemAlfabetica.Click += new System.EventHandler(this.btnOrdemAlfabetica_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // lblIrPara
            // 
            this.lblIrPara.Text = "Ir para";
            this.lblIrPara.Visible = false;
            this.lblIrPara.Name = "lblIrPara";
            // 
            // btnIrPara
            // 
            this.btnIrPara.Text = "Ir";
            this.btnIrPara.Visible = false;
            this.btnIrPara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnIrPara.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIrPara.Name = "btnIrPara";
            this.btnIrPara.Click += new System.EventHandler(this.btnIrPara_Click);
            // 
            // lblOrdenarIntervalo
            // 
            this.lblOrdenarIntervalo.Text = "Ordenar o intervalo";
            this.lblOrdenarIntervalo.Visible = false;
            this.lblOrdenarIntervalo.Name = "lblOrdenarIntervalo";
            // 
            // btnConcluirOrdenacao
            // 
            this.btnConcluirOrdenacao.Text = "Concluir";
            this.btnConcluirOrdenacao.Visible = false;
            this.btnConcluirOrdenacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConcluirOrdenacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConcluirOrdenacao.Name = "btnConcluirOrdenacao";
            this.btnConcluirOrdenacao.Click += new System.EventHandler(this.btnConcluirOrdenacao_Click);
            // 
            // btnCancelarOrdenacao
            // 
            this.btnCancelarOrdenacao.Text = "Descartar";
            this.btnCancelarOrdenacao.Visible = false;
            this.btnCancelarOrdenacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancelarOrdenacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarOrdenacao.Name = "btnCancelarOrdenacao";
            this.btnCancelarOrdenacao.Click += new System.EventHandler(this.btnCancelarOrdenacao_Click);
            // 
            // nuIrPara
            // 
            this.nuIrPara.Location = new System.Drawing.Point(420, 2);
            this.nuIrPara.Size = new System.Drawing.Size(55, 20);
            this.nuIrPara.TabIndex = 1;
            this.nuIrPara.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nuIrPara.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nuIrPara.Visible = false;
            this.nuIrPara.Enabled = false;
            this.nuIrPara.Name = "nuIrPara";
            this.nuIrPara.Leave += new System.EventHandler(this.nuIrPara_Leave);
            // 
            // nuLoteGrupo
            // 
            this.nuLoteGrupo.Location = new System.Drawing.Point(480, 2);
            this.nuLoteGrupo.Size = new System.Drawing.Size(55, 20);
            this.nuLoteGrupo.TabIndex = 2;
            this.nuLoteGrupo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nuLoteGrupo.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nuLoteGrupo.Visible = false;
            this.nuLoteGrupo.Enabled = false;
            this.nuLoteGrupo.Name = "nuLoteGrupo";
            this.nuLoteGrupo.Leave += new System.EventHandler(this.nuLoteGrupo_Leave);
            // 
            // chkOrdenarIntervalo
            // 
            this.chkOrdenarIntervalo.Location = new System.Drawing.Point(545, 4);
            this.chkOrdenarIntervalo.AutoSize = true;
            this.chkOrdenarIntervalo.TabIndex = 3;
            this.chkOrdenarIntervalo.Text = "Intervalo";
            this.chkOrdenarIntervalo.Visible = false;
            this.chkOrdenarIntervalo.Name = "chkOrdenarIntervalo";
            // 
            // pOrdem
            // 
            this.pOrdem.Controls.Add(this.btnOrdemUp);
            this.pOrdem.Controls.Add(this.btnOrdemDown);
            this.pOrdem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pOrdem.TabIndex = 4;
            this.pOrdem.Size = new System.Drawing.Size(30, 200);
            this.pOrdem.Name = "pOrdem";
            // 
            // btnOrdemUp
            // 
            this.btnOrdemUp.Location = new System.Drawing.Point(3, 40);
            this.btnOrdemUp.Size = new System.Drawing.Size(24, 24);
            this.btnOrdemUp.TabIndex = 0;
            this.btnOrdemUp.Text = "▲";
            this.btnOrdemUp.Enabled = false;
            this.btnOrdemUp.UseVisualStyleBackColor = true;
            this.btnOrdemUp.Name = "btnOrdemUp";
            this.btnOrdemUp.Click += new System.EventHandler(this.btnOrdemUp_Click);
            // 
            // btnOrdemDown
            // 
            this.btnOrdemDown.Location = new System.Drawing.Point(3, 70);
            this.btnOrdemDown.Size = new System.Drawing.Size(24, 24);
            this.btnOrdemDown.TabIndex = 1;
            this.btnOrdemDown.Text = "▼";
            this.btnOrdemDown.Enabled = false;
            this.btnOrdemDown.UseVisualStyleBackColor = true;
            this.btnOrdemDown.Name = "btnOrdemDown";
            this.btnOrdemDown.Click += new System.EventHandler(this.btnOrdemDown_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblTotalRegistros);
            this.panel4.Controls.Add(this.findBoxItem);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.TabIndex = 5;
            this.panel4.Size = new System.Drawing.Size(900, 26);
            this.panel4.Name = "panel4";
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Location = new System.Drawing.Point(6, 6);
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.TabIndex = 0;
            this.lblTotalRegistros.Text = "Registro(s): 0          Total : R$ 0,00";
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            // 
            // findBoxItem
            // 
            this.findBoxItem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.findBoxItem.Location = new System.Drawing.Point(640, 3);
            this.findBoxItem.Size = new System.Drawing.Size(250, 20);
            this.findBoxItem.TabIndex = 1;
            this.findBoxItem.Name = "findBoxItem";
            // 
            // gvItem
            // 
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nu_ordem,
            this.sq_prod,
            this.nm_grupo,
            this.nm_produto,
            this.nu_lote,
            this.sg_Unidade,
            this.qt_reservada,
            this.nu_referencia,
            this.qt_ItemLicitacao,
            this.vl_estimado,
            this.vl_total,
            this.sq_produto,
            this.cd_item,
            this.sq_itemLicitacao});
            this.gvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItem.TabIndex = 6;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.gvItem.MultiSelect = false;
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Name = "gvItem";
            this.gvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvItem_CellClick);
            this.gvItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvItem_Scroll);
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.Visible = false;
            this.chkItem.DataPropertyName = "";
            this.chkItem.Width = 30;
            this.chkItem.ReadOnly = false;
            this.chkItem.Name = "chkItem";
            // 
            // nu_ordem
            // 
            this.nu_ordem.HeaderText = "Item";
            this.nu_ordem.DataPropertyName = "nu_ordem";
            this.nu_ordem.Width = 45;
            this.nu_ordem.ReadOnly = true;
            this.nu_ordem.Name = "nu_ordem";
            // 
            // sq_prod
            // 
            this.sq_prod.HeaderText = "Código";
            this.sq_prod.DataPropertyName = "sq_produto";
            this.sq_prod.Width = 60;
            this.sq_prod.ReadOnly = true;
            this.sq_prod.Name = "sq_prod";
            // 
            // nm_grupo
            // 
            this.nm_grupo.HeaderText = "Grupo";
            this.nm_grupo.DataPropertyName = "nm_grupo";
            this.nm_grupo.Width = 110;
            this.nm_grupo.ReadOnly = true;
            this.nm_grupo.Name = "nm_grupo";
            // 
            // nm_produto
            // 
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.Width = 240;
            this.nm_produto.ReadOnly = true;
            this.nm_produto.Name = "nm_produto";
            // 
            // nu_lote
            // 
            this.nu_lote.HeaderText = "Lote";
            this.nu_lote.DataPropertyName = "nu_lote";
            this.nu_lote.Width = 45;
            this.nu_lote.Visible = false;
            this.nu_lote.ReadOnly = true;
            this.nu_lote.Name = "nu_lote";
            // 
            // sg_Unidade
            // 
            this.sg_Unidade.HeaderText = "Unid.";
            this.sg_Unidade.DataPropertyName = "sg_unidade";
            this.sg_Unidade.Width = 45;
            this.sg_Unidade.ReadOnly = true;
            this.sg_Unidade.Name = "sg_Unidade";
            // 
            // qt_reservada
            // 
            System.Windows.Forms.DataGridViewCellStyle qt_reservada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            qt_reservada_estilo.Format = "N4";
            qt_reservada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qt_reservada.HeaderText = "Qtd. Reservada";
            this.qt_reservada.DataPropertyName = "qt_reservada";
            this.qt_reservada.Width = 80;
            this.qt_reservada.Visible = false;
            this.qt_reservada.ReadOnly = true;
            this.qt_reservada.DefaultCellStyle = qt_reservada_estilo;
            this.qt_reservada.Name = "qt_reservada";
            // 
            // nu_referencia
            // 
            this.nu_referencia.HeaderText = "Item EPP/ME";
            this.nu_referencia.DataPropertyName = "nu_referencia";
            this.nu_referencia.Width = 70;
            this.nu_referencia.Visible = false;
            this.nu_referencia.ReadOnly = true;
            this.nu_referencia.Name = "nu_referencia";
            // 
            // qt_ItemLicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle qt_ItemLicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            qt_ItemLicitacao_estilo.Format = "N4";
            qt_ItemLicitacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qt_ItemLicitacao.HeaderText = "Quantidade";
            this.qt_ItemLicitacao.DataPropertyName = "qt_itemLicitacao";
            this.qt_ItemLicitacao.Width = 80;
            this.qt_ItemLicitacao.ReadOnly = true;
            this.qt_ItemLicitacao.DefaultCellStyle = qt_ItemLicitacao_estilo;
            this.qt_ItemLicitacao.Name = "qt_ItemLicitacao";
            // 
            // vl_estimado
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_estimado_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_estimado_estilo.Format = "N2";
            vl_estimado_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_estimado.HeaderText = "Valor Estimado";
            this.vl_estimado.DataPropertyName = "vl_estimado";
            this.vl_estimado.Width = 95;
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
            this.vl_total.Width = 100;
            this.vl_total.ReadOnly = true;
            this.vl_total.DefaultCellStyle = vl_total_estilo;
            this.vl_total.Name = "vl_total";
            // 
            // sq_produto
            // 
            this.sq_produto.HeaderText = "sq_produto";
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.Width = 40;
            this.sq_produto.Visible = false;
            this.sq_produto.ReadOnly = true;
            this.sq_produto.Name = "sq_produto";
            // 
            // cd_item
            // 
            this.cd_item.HeaderText = "cd_item";
            this.cd_item.DataPropertyName = "cd_item";
            this.cd_item.Width = 40;
            this.cd_item.Visible = false;
            this.cd_item.ReadOnly = true;
            this.cd_item.Name = "cd_item";
            // 
            // sq_itemLicitacao
            // 
            this.sq_itemLicitacao.HeaderText = "sq_itemLicitacao";
            this.sq_itemLicitacao.DataPropertyName = "sq_itemlicitacao";
            this.sq_itemLicitacao.Width = 40;
            this.sq_itemLicitacao.Visible = false;
            this.sq_itemLicitacao.ReadOnly = true;
            this.sq_itemLicitacao.Name = "sq_itemLicitacao";
            // 
            // nudItemLote
            // 
            this.nudItemLote.Location = new System.Drawing.Point(100, 60);
            this.nudItemLote.Size = new System.Drawing.Size(45, 20);
            this.nudItemLote.TabIndex = 7;
            this.nudItemLote.Visible = false;
            this.nudItemLote.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudItemLote.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudItemLote.Name = "nudItemLote";
            this.nudItemLote.Leave += new System.EventHandler(this.nudItemLote_Leave);
            this.nudItemLote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudItemLote_KeyDown);
            this.nudItemLote.ValueChanged += new System.EventHandler(this.nudItemLote_ValueChanged);
            // 
            // nudItemLoteReservado
            // 
            this.nudItemLoteReservado.Location = new System.Drawing.Point(100, 60);
            this.nudItemLoteReservado.Size = new System.Drawing.Size(45, 20);
            this.nudItemLoteReservado.TabIndex = 8;
            this.nudItemLoteReservado.Visible = false;
            this.nudItemLoteReservado.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudItemLoteReservado.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudItemLoteReservado.Name = "nudItemLoteReservado";
            this.nudItemLoteReservado.Leave += new System.EventHandler(this.nudItemLoteReservado_Leave);
            this.nudItemLoteReservado.Click += new System.EventHandler(this.nudItemLoteReservado_Click);
            this.nudItemLoteReservado.ValueChanged += new System.EventHandler(this.nudItemLoteReservado_ValueChanged);
            // 
            // nudItemReservado
            // 
            this.nudItemReservado.Location = new System.Drawing.Point(100, 60);
            this.nudItemReservado.Size = new System.Drawing.Size(45, 20);
            this.nudItemReservado.TabIndex = 9;
            this.nudItemReservado.Visible = false;
            this.nudItemReservado.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudItemReservado.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudItemReservado.Name = "nudItemReservado";
            this.nudItemReservado.Leave += new System.EventHandler(this.nudItemReservado_Leave);
            // 
            // pnQtdReservada
            // 
            this.pnQtdReservada.Controls.Add(this.mskQtdItemReservada);
            this.pnQtdReservada.Controls.Add(this.nudCasasDecimaisQtd);
            this.pnQtdReservada.Location = new System.Drawing.Point(100, 60);
            this.pnQtdReservada.Size = new System.Drawing.Size(120, 20);
            this.pnQtdReservada.TabIndex = 10;
            this.pnQtdReservada.Visible = false;
            this.pnQtdReservada.Name = "pnQtdReservada";
            this.pnQtdReservada.Leave += new System.EventHandler(this.pnQtdReservada_Leave);
            // 
            // mskQtdItemReservada
            // 
            this.mskQtdItemReservada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskQtdItemReservada.TabIndex = 0;
            this.mskQtdItemReservada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdItemReservada.Name = "mskQtdItemReservada";
            // 
            // nudCasasDecimaisQtd
            // 
            this.nudCasasDecimaisQtd.Dock = System.Windows.Forms.DockStyle.Right;
            this.nudCasasDecimaisQtd.TabIndex = 1;
            this.nudCasasDecimaisQtd.Size = new System.Drawing.Size(36, 20);
            this.nudCasasDecimaisQtd.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudCasasDecimaisQtd.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudCasasDecimaisQtd.Name = "nudCasasDecimaisQtd";
            // 
            // pnVeiculoPub
            // 
            this.pnVeiculoPub.Controls.Add(this.btnAddVeiculoPub);
            this.pnVeiculoPub.Controls.Add(this.btnRemVeiculoPub);
            this.pnVeiculoPub.Controls.Add(this.btnCancelarVeiculoPub);
            this.pnVeiculoPub.Controls.Add(this.label35);
            this.pnVeiculoPub.Controls.Add(this.dlVeiculoPub);
            this.pnVeiculoPub.Controls.Add(this.label37);
            this.pnVeiculoPub.Controls.Add(this.mskDataPublicacao);
            this.pnVeiculoPub.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVeiculoPub.TabIndex = 0;
            this.pnVeiculoPub.Size = new System.Drawing.Size(900, 34);
            this.pnVeiculoPub.Name = "pnVeiculoPub";
            // 
            // btnAddVeiculoPub
            // 
            this.btnAddVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddVeiculoPub.Location = new System.Drawing.Point(620, 5);
            this.btnAddVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnAddVeiculoPub.TabIndex = 0;
            this.btnAddVeiculoPub.Text = "Adicionar";
            this.btnAddVeiculoPub.UseVisualStyleBackColor = true;
            this.btnAddVeiculoPub.Name = "btnAddVeiculoPub";
            this.btnAddVeiculoPub.Click += new System.EventHandler(this.btnAddVeiculoPub_Click);
            // 
            // btnRemVeiculoPub
            // 
            this.btnRemVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemVeiculoPub.Location = new System.Drawing.Point(710, 5);
            this.btnRemVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnRemVeiculoPub.TabIndex = 1;
            this.btnRemVeiculoPub.Text = "Remover";
            this.btnRemVeiculoPub.UseVisualStyleBackColor = true;
            this.btnRemVeiculoPub.Name = "btnRemVeiculoPub";
            this.btnRemVeiculoPub.Click += new System.EventHandler(this.btnRemVeiculoPub_Click);
            // 
            // btnCancelarVeiculoPub
            // 
            this.btnCancelarVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarVeiculoPub.Location = new System.Drawing.Point(800, 5);
            this.btnCancelarVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarVeiculoPub.TabIndex = 2;
            this.btnCancelarVeiculoPub.Text = "Cancelar";
            this.btnCancelarVeiculoPub.Visible = false;
            this.btnCancelarVeiculoPub.UseVisualStyleBackColor = true;
            this.btnCancelarVeiculoPub.Name = "btnCancelarVeiculoPub";
            this.btnCancelarVeiculoPub.Click += new System.EventHandler(this.btnCancelarVeiculoPub_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 10);
            this.label35.AutoSize = true;
            this.label35.TabIndex = 3;
            this.label35.Text = "Veículo";
            this.label35.Name = "label35";
            // 
            // dlVeiculoPub
            // 
            _ixvivex.Tauro.Components.DataListColumn dlVeiculoPub_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlVeiculoPub_col1.DataKey = false;
            dlVeiculoPub_col1.DataPropertyName = "tp_publicacao";
            dlVeiculoPub_col1.HeaderText = "Código";
            dlVeiculoPub_col1.Name = "tp_publicacao";
            dlVeiculoPub_col1.TargetControl = null;
            dlVeiculoPub_col1.Visible = true;
            dlVeiculoPub_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlVeiculoPub_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlVeiculoPub_col2.DataKey = false;
            dlVeiculoPub_col2.DataPropertyName = "nm_tipoPublicacao";
            dlVeiculoPub_col2.HeaderText = "Veículo";
            dlVeiculoPub_col2.Name = "nm_tipoPublicacao";
            dlVeiculoPub_col2.TargetControl = null;
            dlVeiculoPub_col2.Visible = true;
            dlVeiculoPub_col2.Width = 250;
            this.dlVeiculoPub.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlVeiculoPub_col1,
            dlVeiculoPub_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlVeiculoPub_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlVeiculoPub_par1.DataType = "varchar";
            dlVeiculoPub_par1.Name = "@busca";
            this.dlVeiculoPub.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlVeiculoPub_par1});
            this.dlVeiculoPub.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlVeiculoPub.DataListConfig.DataListFormSettings.Title = "Veículos de Publicação";
            this.dlVeiculoPub.DataListConfig.DisplayMember = "nm_tipoPublicacao";
            this.dlVeiculoPub.DataListConfig.StoredProcedure = "pc_Tipo_publicacao";
            this.dlVeiculoPub.DataListConfig.ValueMember = "tp_publicacao";
            this.dlVeiculoPub.Location = new System.Drawing.Point(60, 7);
            this.dlVeiculoPub.Size = new System.Drawing.Size(300, 20);
            this.dlVeiculoPub.TabIndex = 4;
            this.dlVeiculoPub.Tag = "Veículo de publicação";
            this.dlVeiculoPub.WidthValue = 40;
            this.dlVeiculoPub.Name = "dlVeiculoPub";
            this.dlVeiculoPub.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlVeiculoPub_AfterLoadedValueMember);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(375, 10);
            this.label37.AutoSize = true;
            this.label37.TabIndex = 5;
            this.label37.Text = "Data";
            this.label37.Name = "label37";
            // 
            // mskDataPublicacao
            // 
            this.mskDataPublicacao.Location = new System.Drawing.Point(410, 6);
            this.mskDataPublicacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataPublicacao.TabIndex = 6;
            this.mskDataPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacao.ValidaFeriado = false;
            this.mskDataPublicacao.ValidaMesOuDiaFechado = false;
            this.mskDataPublicacao.Name = "mskDataPublicacao";
            // 
            // gvVeiculoPub
            // 
            this.gvVeiculoPub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.tp_publicacao,
            this.nm_tipoPublicacao,
            this.dt_publicacao});
            this.gvVeiculoPub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvVeiculoPub.TabIndex = 1;
            this.gvVeiculoPub.AllowUserToAddRows = false;
            this.gvVeiculoPub.AllowUserToDeleteRows = false;
            this.gvVeiculoPub.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvVeiculoPub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvVeiculoPub.MultiSelect = false;
            this.gvVeiculoPub.RowHeadersVisible = false;
            this.gvVeiculoPub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvVeiculoPub.Name = "gvVeiculoPub";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn2.Width = 30;
            this.dataGridViewCheckBoxColumn2.ReadOnly = false;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // tp_publicacao
            // 
            this.tp_publicacao.HeaderText = "Código";
            this.tp_publicacao.DataPropertyName = "tp_publicacao";
            this.tp_publicacao.Width = 60;
            this.tp_publicacao.ReadOnly = true;
            this.tp_publicacao.Name = "tp_publicacao";
            // 
            // nm_tipoPublicacao
            // 
            this.nm_tipoPublicacao.HeaderText = "Veículo";
            this.nm_tipoPublicacao.DataPropertyName = "nm_tipoPublicacao";
            this.nm_tipoPublicacao.Width = 300;
            this.nm_tipoPublicacao.ReadOnly = true;
            this.nm_tipoPublicacao.Name = "nm_tipoPublicacao";
            // 
            // dt_publicacao
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_publicacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_publicacao_estilo.Format = "d";
            dt_publicacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_publicacao.HeaderText = "Data";
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.Width = 90;
            this.dt_publicacao.ReadOnly = true;
            this.dt_publicacao.DefaultCellStyle = dt_publicacao_estilo;
            this.dt_publicacao.Name = "dt_publicacao";
            // 
            // pnDocumento
            // 
            this.pnDocumento.Controls.Add(this.btnAddDocumento);
            this.pnDocumento.Controls.Add(this.btnRemDocumento);
            this.pnDocumento.Controls.Add(this.btnCancelarDocumento);
            this.pnDocumento.Controls.Add(this.label29);
            this.pnDocumento.Controls.Add(this.dlDocumento);
            this.pnDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDocumento.TabIndex = 0;
            this.pnDocumento.Size = new System.Drawing.Size(900, 34);
            this.pnDocumento.Name = "pnDocumento";
            // 
            // btnAddDocumento
            // 
            this.btnAddDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddDocumento.Location = new System.Drawing.Point(620, 5);
            this.btnAddDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnAddDocumento.TabIndex = 0;
            this.btnAddDocumento.Text = "Adicionar";
            this.btnAddDocumento.UseVisualStyleBackColor = true;
            this.btnAddDocumento.Name = "btnAddDocumento";
            this.btnAddDocumento.Click += new System.EventHandler(this.btnAddDocumento_Click);
            // 
            // btnRemDocumento
            // 
            this.btnRemDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemDocumento.Location = new System.Drawing.Point(710, 5);
            this.btnRemDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnRemDocumento.TabIndex = 1;
            this.btnRemDocumento.Text = "Remover";
            this.btnRemDocumento.UseVisualStyleBackColor = true;
            this.btnRemDocumento.Name = "btnRemDocumento";
            this.btnRemDocumento.Click += new System.EventHandler(this.btnRemDocumento_Click);
            // 
            // btnCancelarDocumento
            // 
            this.btnCancelarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarDocumento.Location = new System.Drawing.Point(800, 5);
            this.btnCancelarDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarDocumento.TabIndex = 2;
            this.btnCancelarDocumento.Text = "Cancelar";
            this.btnCancelarDocumento.Visible = false;
            this.btnCancelarDocumento.UseVisualStyleBackColor = true;
            this.btnCancelarDocumento.Name = "btnCancelarDocumento";
            this.btnCancelarDocumento.Click += new System.EventHandler(this.btnCancelarDocumento_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 10);
            this.label29.AutoSize = true;
            this.label29.TabIndex = 3;
            this.label29.Text = "Documento";
            this.label29.Name = "label29";
            // 
            // dlDocumento
            // 
            _ixvivex.Tauro.Components.DataListColumn dlDocumento_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDocumento_col1.DataKey = false;
            dlDocumento_col1.DataPropertyName = "sq_documento";
            dlDocumento_col1.HeaderText = "Código";
            dlDocumento_col1.Name = "sq_documento";
            dlDocumento_col1.TargetControl = null;
            dlDocumento_col1.Visible = true;
            dlDocumento_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlDocumento_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDocumento_col2.DataKey = false;
            dlDocumento_col2.DataPropertyName = "ds_documento";
            dlDocumento_col2.HeaderText = "Documento";
            dlDocumento_col2.Name = "ds_documento";
            dlDocumento_col2.TargetControl = null;
            dlDocumento_col2.Visible = true;
            dlDocumento_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlDocumento_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDocumento_col3.DataKey = true;
            dlDocumento_col3.DataPropertyName = "dt_desativacao";
            dlDocumento_col3.HeaderText = "";
            dlDocumento_col3.Name = "dt_desativacao";
            dlDocumento_col3.TargetControl = null;
            dlDocumento_col3.Visible = false;
            dlDocumento_col3.Width = 20;
            this.dlDocumento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlDocumento_col1,
            dlDocumento_col2,
            dlDocumento_col3});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDocumento_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDocumento_par1.DataType = "varchar";
            dlDocumento_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDocumento_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDocumento_par2.DataType = "varchar";
            dlDocumento_par2.Name = "@nu_cnpj";
            dlDocumento_par2.ValueByFrmPrincipal = "nu_cnpj";
            this.dlDocumento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlDocumento_par1,
            dlDocumento_par2});
            this.dlDocumento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlDocumento.DataListConfig.DataListFormSettings.Title = "Documentos Exigidos";
            this.dlDocumento.DataListConfig.DisplayMember = "ds_documento";
            this.dlDocumento.DataListConfig.StoredProcedure = "pc_Documento_exigido";
            this.dlDocumento.DataListConfig.ValueMember = "sq_documento";
            this.dlDocumento.Location = new System.Drawing.Point(75, 7);
            this.dlDocumento.Size = new System.Drawing.Size(360, 20);
            this.dlDocumento.TabIndex = 4;
            this.dlDocumento.Tag = "Documento";
            this.dlDocumento.WidthValue = 50;
            this.dlDocumento.Name = "dlDocumento";
            this.dlDocumento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlDocumento_AfterLoadedValueMember);
            // 
            // gvDocumento
            // 
            this.gvDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.sq_documento,
            this.ds_documento});
            this.gvDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDocumento.TabIndex = 1;
            this.gvDocumento.AllowUserToAddRows = false;
            this.gvDocumento.AllowUserToDeleteRows = false;
            this.gvDocumento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvDocumento.MultiSelect = false;
            this.gvDocumento.RowHeadersVisible = false;
            this.gvDocumento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvDocumento.Name = "gvDocumento";
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.DataPropertyName = "";
            this.chk.Width = 30;
            this.chk.ReadOnly = false;
            this.chk.Name = "chk";
            // 
            // sq_documento
            // 
            this.sq_documento.HeaderText = "Código";
            this.sq_documento.DataPropertyName = "sq_documento";
            this.sq_documento.Width = 60;
            this.sq_documento.ReadOnly = true;
            this.sq_documento.Name = "sq_documento";
            // 
            // ds_documento
            // 
            this.ds_documento.HeaderText = "Documento";
            this.ds_documento.DataPropertyName = "ds_documento";
            this.ds_documento.Width = 450;
            this.ds_documento.ReadOnly = true;
            this.ds_documento.Name = "ds_documento";
            // 
            // pnParticipante
            // 
            this.pnParticipante.Controls.Add(this.btnAddParticipante);
            this.pnParticipante.Controls.Add(this.btnRemParticipante);
            this.pnParticipante.Controls.Add(this.btnCancelarParticipante);
            this.pnParticipante.Controls.Add(this.lblCredor);
            this.pnParticipante.Controls.Add(this.dlFornecedor);
            this.pnParticipante.Controls.Add(this.chkHabilitacao);
            this.pnParticipante.Controls.Add(this.label53);
            this.pnParticipante.Controls.Add(this.mskCPFProcurador);
            this.pnParticipante.Controls.Add(this.label54);
            this.pnParticipante.Controls.Add(this.txtNomeProcurador);
            this.pnParticipante.Controls.Add(this.label55);
            this.pnParticipante.Controls.Add(this.txtRGProcurador);
            this.pnParticipante.Controls.Add(this.label56);
            this.pnParticipante.Controls.Add(this.txtOrgaoRGProcurador);
            this.pnParticipante.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnParticipante.TabIndex = 0;
            this.pnParticipante.Size = new System.Drawing.Size(900, 62);
            this.pnParticipante.Name = "pnParticipante";
            // 
            // btnAddParticipante
            // 
            this.btnAddParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddParticipante.Location = new System.Drawing.Point(620, 5);
            this.btnAddParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnAddParticipante.TabIndex = 0;
            this.btnAddParticipante.Text = "Adicionar";
            this.btnAddParticipante.UseVisualStyleBackColor = true;
            this.btnAddParticipante.Name = "btnAddParticipante";
            this.btnAddParticipante.Click += new System.EventHandler(this.btnAddParticipante_Click);
            // 
            // btnRemParticipante
            // 
            this.btnRemParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemParticipante.Location = new System.Drawing.Point(710, 5);
            this.btnRemParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnRemParticipante.TabIndex = 1;
            this.btnRemParticipante.Text = "Remover";
            this.btnRemParticipante.UseVisualStyleBackColor = true;
            this.btnRemParticipante.Name = "btnRemParticipante";
            this.btnRemParticipante.Click += new System.EventHandler(this.btnRemParticipante_Click);
            // 
            // btnCancelarParticipante
            // 
            this.btnCancelarParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarParticipante.Location = new System.Drawing.Point(800, 5);
            this.btnCancelarParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarParticipante.TabIndex = 2;
            this.btnCancelarParticipante.Text = "Cancelar";
            this.btnCancelarParticipante.Visible = false;
            this.btnCancelarParticipante.UseVisualStyleBackColor = true;
            this.btnCancelarParticipante.Name = "btnCancelarParticipante";
            this.btnCancelarParticipante.Click += new System.EventHandler(this.btnCancelarParticipante_Click);
            // 
            // lblCredor
            // 
            this.lblCredor.Location = new System.Drawing.Point(6, 10);
            this.lblCredor.AutoSize = true;
            this.lblCredor.TabIndex = 3;
            this.lblCredor.Text = "Fornecedor";
            this.lblCredor.Name = "lblCredor";
            // 
            // dlFornecedor
            // 
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col1.DataKey = false;
            dlFornecedor_col1.DataPropertyName = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.HeaderText = "CNPJ/CPF";
            dlFornecedor_col1.Name = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.TargetControl = null;
            dlFornecedor_col1.Visible = true;
            dlFornecedor_col1.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col2.DataKey = false;
            dlFornecedor_col2.DataPropertyName = "nm_fornecredor";
            dlFornecedor_col2.HeaderText = "Nome";
            dlFornecedor_col2.Name = "nm_fornecredor";
            dlFornecedor_col2.TargetControl = null;
            dlFornecedor_col2.Visible = true;
            dlFornecedor_col2.Width = 300;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlFornecedor_col1,
            dlFornecedor_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par1.DataType = "varchar";
            dlFornecedor_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par2.DataType = "varchar";
            dlFornecedor_par2.Name = "@nu_cnpj";
            dlFornecedor_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par3.DataType = "varchar";
            dlFornecedor_par3.Name = "@nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlFornecedor_par1,
            dlFornecedor_par2,
            dlFornecedor_par3});
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Fornecedores";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.Location = new System.Drawing.Point(75, 7);
            this.dlFornecedor.Size = new System.Drawing.Size(360, 20);
            this.dlFornecedor.TabIndex = 4;
            this.dlFornecedor.Tag = "Fornecedor";
            this.dlFornecedor.WidthValue = 110;
            this.dlFornecedor.Name = "dlFornecedor";
            // 
            // chkHabilitacao
            // 
            this.chkHabilitacao.Location = new System.Drawing.Point(450, 9);
            this.chkHabilitacao.AutoSize = true;
            this.chkHabilitacao.TabIndex = 5;
            this.chkHabilitacao.Text = "Apto (habilitado)";
            this.chkHabilitacao.Name = "chkHabilitacao";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 38);
            this.label53.AutoSize = true;
            this.label53.TabIndex = 6;
            this.label53.Text = "CPF Proc.";
            this.label53.Name = "label53";
            // 
            // mskCPFProcurador
            // 
            this.mskCPFProcurador.Location = new System.Drawing.Point(75, 35);
            this.mskCPFProcurador.Size = new System.Drawing.Size(95, 20);
            this.mskCPFProcurador.TabIndex = 7;
            this.mskCPFProcurador.Mask = "999,999,999-99";
            this.mskCPFProcurador.Name = "mskCPFProcurador";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(180, 38);
            this.label54.AutoSize = true;
            this.label54.TabIndex = 8;
            this.label54.Text = "Nome";
            this.label54.Name = "label54";
            // 
            // txtNomeProcurador
            // 
            this.txtNomeProcurador.Location = new System.Drawing.Point(215, 35);
            this.txtNomeProcurador.Size = new System.Drawing.Size(220, 20);
            this.txtNomeProcurador.TabIndex = 9;
            this.txtNomeProcurador.MaxLength = 255;
            this.txtNomeProcurador.Name = "txtNomeProcurador";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(445, 38);
            this.label55.AutoSize = true;
            this.label55.TabIndex = 10;
            this.label55.Text = "RG";
            this.label55.Name = "label55";
            // 
            // txtRGProcurador
            // 
            this.txtRGProcurador.Location = new System.Drawing.Point(470, 35);
            this.txtRGProcurador.Size = new System.Drawing.Size(90, 20);
            this.txtRGProcurador.TabIndex = 11;
            this.txtRGProcurador.MaxLength = 30;
            this.txtRGProcurador.Name = "txtRGProcurador";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(565, 38);
            this.label56.AutoSize = true;
            this.label56.TabIndex = 12;
            this.label56.Text = "Órgão";
            this.label56.Name = "label56";
            // 
            // txtOrgaoRGProcurador
            // 
            this.txtOrgaoRGProcurador.Location = new System.Drawing.Point(605, 35);
            this.txtOrgaoRGProcurador.Size = new System.Drawing.Size(60, 20);
            this.txtOrgaoRGProcurador.TabIndex = 13;
            this.txtOrgaoRGProcurador.MaxLength = 20;
            this.txtOrgaoRGProcurador.Name = "txtOrgaoRGProcurador";
            // 
            // gvParticipante
            // 
            this.gvParticipante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.nu_cnpjCpfForneCredor,
            this.nm_forneCredor,
            this.nu_cpfResponsavel,
            this.nm_responsavel,
            this.nu_rgResponsavel,
            this.sg_orgExped,
            this.fl_aptoPregao,
            this.imgHabilitado});
            this.gvParticipante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvParticipante.TabIndex = 1;
            this.gvParticipante.AllowUserToAddRows = false;
            this.gvParticipante.AllowUserToDeleteRows = false;
            this.gvParticipante.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvParticipante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvParticipante.MultiSelect = false;
            this.gvParticipante.RowHeadersVisible = false;
            this.gvParticipante.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvParticipante.Name = "gvParticipante";
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn3.Width = 30;
            this.dataGridViewCheckBoxColumn3.ReadOnly = false;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.HeaderText = "CNPJ/CPF";
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.Width = 115;
            this.nu_cnpjCpfForneCredor.ReadOnly = true;
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.Width = 230;
            this.nm_forneCredor.ReadOnly = true;
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // nu_cpfResponsavel
            // 
            this.nu_cpfResponsavel.HeaderText = "CPF Procurador";
            this.nu_cpfResponsavel.DataPropertyName = "nu_cpfResponsavel";
            this.nu_cpfResponsavel.Width = 100;
            this.nu_cpfResponsavel.ReadOnly = true;
            this.nu_cpfResponsavel.Name = "nu_cpfResponsavel";
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.HeaderText = "Procurador";
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.Width = 160;
            this.nm_responsavel.ReadOnly = true;
            this.nm_responsavel.Name = "nm_responsavel";
            // 
            // nu_rgResponsavel
            // 
            this.nu_rgResponsavel.HeaderText = "RG";
            this.nu_rgResponsavel.DataPropertyName = "nu_rgResponsavel";
            this.nu_rgResponsavel.Width = 70;
            this.nu_rgResponsavel.ReadOnly = true;
            this.nu_rgResponsavel.Name = "nu_rgResponsavel";
            // 
            // sg_orgExped
            // 
            this.sg_orgExped.HeaderText = "Órgão";
            this.sg_orgExped.DataPropertyName = "sg_orgExped";
            this.sg_orgExped.Width = 50;
            this.sg_orgExped.ReadOnly = true;
            this.sg_orgExped.Name = "sg_orgExped";
            // 
            // fl_aptoPregao
            // 
            this.fl_aptoPregao.HeaderText = "Apto";
            this.fl_aptoPregao.DataPropertyName = "fl_aptoPregao";
            this.fl_aptoPregao.Width = 40;
            this.fl_aptoPregao.Visible = false;
            this.fl_aptoPregao.ReadOnly = true;
            this.fl_aptoPregao.Name = "fl_aptoPregao";
            // 
            // imgHabilitado
            // 
            this.imgHabilitado.HeaderText = "Apto";
            this.imgHabilitado.DataPropertyName = "im_habilitado";
            this.imgHabilitado.Width = 40;
            this.imgHabilitado.ReadOnly = true;
            this.imgHabilitado.Name = "imgHabilitado";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.mskNumParecer);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.mskDataParecer);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtResponsavel);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.mskDataAbertura);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.txtHoraAbertura);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.mskDataLicitariLiberacao);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.mskDataAdjudicacao);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Size = new System.Drawing.Size(430, 185);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "Parecer e abertura";
            this.groupBox3.Name = "groupBox3";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 24);
            this.label23.AutoSize = true;
            this.label23.TabIndex = 0;
            this.label23.Text = "Nº Parecer";
            this.label23.Name = "label23";
            // 
            // mskNumParecer
            // 
            this.mskNumParecer.Location = new System.Drawing.Point(110, 21);
            this.mskNumParecer.Size = new System.Drawing.Size(90, 20);
            this.mskNumParecer.TabIndex = 1;
            this.mskNumParecer.Name = "mskNumParecer";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(215, 24);
            this.label24.AutoSize = true;
            this.label24.TabIndex = 2;
            this.label24.Text = "Data";
            this.label24.Name = "label24";
            // 
            // mskDataParecer
            // 
            this.mskDataParecer.Location = new System.Drawing.Point(255, 20);
            this.mskDataParecer.Size = new System.Drawing.Size(94, 21);
            this.mskDataParecer.TabIndex = 3;
            this.mskDataParecer.BackColor = System.Drawing.Color.Transparent;
            this.mskDataParecer.ValidaFeriado = false;
            this.mskDataParecer.ValidaMesOuDiaFechado = false;
            this.mskDataParecer.Name = "mskDataParecer";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 51);
            this.label25.AutoSize = true;
            this.label25.TabIndex = 4;
            this.label25.Text = "Responsável";
            this.label25.Name = "label25";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(110, 48);
            this.txtResponsavel.Size = new System.Drawing.Size(300, 20);
            this.txtResponsavel.TabIndex = 5;
            this.txtResponsavel.MaxLength = 255;
            this.txtResponsavel.Name = "txtResponsavel";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 79);
            this.label14.AutoSize = true;
            this.label14.TabIndex = 6;
            this.label14.Text = "Abertura *";
            this.label14.Name = "label14";
            // 
            // mskDataAbertura
            // 
            this.mskDataAbertura.Location = new System.Drawing.Point(110, 75);
            this.mskDataAbertura.Size = new System.Drawing.Size(94, 21);
            this.mskDataAbertura.TabIndex = 7;
            this.mskDataAbertura.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAbertura.ValidaFeriado = false;
            this.mskDataAbertura.ValidaMesOuDiaFechado = false;
            this.mskDataAbertura.Name = "mskDataAbertura";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(215, 79);
            this.label51.AutoSize = true;
            this.label51.TabIndex = 8;
            this.label51.Text = "Hora *";
            this.label51.Name = "label51";
            // 
            // txtHoraAbertura
            // 
            this.txtHoraAbertura.Location = new System.Drawing.Point(255, 76);
            this.txtHoraAbertura.Size = new System.Drawing.Size(50, 20);
            this.txtHoraAbertura.TabIndex = 9;
            this.txtHoraAbertura.Name = "txtHoraAbertura";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 106);
            this.label47.AutoSize = true;
            this.label47.TabIndex = 10;
            this.label47.Text = "Liberação Licitari";
            this.label47.Name = "label47";
            // 
            // mskDataLicitariLiberacao
            // 
            this.mskDataLicitariLiberacao.Location = new System.Drawing.Point(110, 102);
            this.mskDataLicitariLiberacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataLicitariLiberacao.TabIndex = 11;
            this.mskDataLicitariLiberacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataLicitariLiberacao.ValidaFeriado = false;
            this.mskDataLicitariLiberacao.ValidaMesOuDiaFechado = false;
            this.mskDataLicitariLiberacao.Name = "mskDataLicitariLiberacao";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 133);
            this.label26.AutoSize = true;
            this.label26.TabIndex = 12;
            this.label26.Text = "Adjudicação";
            this.label26.Name = "label26";
            // 
            // mskDataAdjudicacao
            // 
            this.mskDataAdjudicacao.Location = new System.Drawing.Point(110, 129);
            this.mskDataAdjudicacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAdjudicacao.TabIndex = 13;
            this.mskDataAdjudicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAdjudicacao.ValidaFeriado = false;
            this.mskDataAdjudicacao.ValidaMesOuDiaFechado = false;
            this.mskDataAdjudicacao.Name = "mskDataAdjudicacao";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.mskDataJulgamento);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.mskDataHomologacao);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cbbCriterio);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.cbbPublicidade);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.mskDataPubJulgamento);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cbbVeiculo);
            this.groupBox2.Location = new System.Drawing.Point(450, 6);
            this.groupBox2.Size = new System.Drawing.Size(440, 185);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Julgamento";
            this.groupBox2.Name = "groupBox2";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 24);
            this.label16.AutoSize = true;
            this.label16.TabIndex = 0;
            this.label16.Text = "Julgamento";
            this.label16.Name = "label16";
            // 
            // mskDataJulgamento
            // 
            this.mskDataJulgamento.Location = new System.Drawing.Point(100, 20);
            this.mskDataJulgamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataJulgamento.TabIndex = 1;
            this.mskDataJulgamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataJulgamento.ValidaFeriado = false;
            this.mskDataJulgamento.ValidaMesOuDiaFechado = false;
            this.mskDataJulgamento.Name = "mskDataJulgamento";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(210, 24);
            this.label17.AutoSize = true;
            this.label17.TabIndex = 2;
            this.label17.Text = "Homologação";
            this.label17.Name = "label17";
            // 
            // mskDataHomologacao
            // 
            this.mskDataHomologacao.Location = new System.Drawing.Point(290, 20);
            this.mskDataHomologacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataHomologacao.TabIndex = 3;
            this.mskDataHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataHomologacao.ValidaFeriado = false;
            this.mskDataHomologacao.ValidaMesOuDiaFechado = false;
            this.mskDataHomologacao.Name = "mskDataHomologacao";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 51);
            this.label18.AutoSize = true;
            this.label18.TabIndex = 4;
            this.label18.Text = "Critério";
            this.label18.Name = "label18";
            // 
            // cbbCriterio
            // 
            this.cbbCriterio.Location = new System.Drawing.Point(100, 48);
            this.cbbCriterio.Size = new System.Drawing.Size(310, 21);
            this.cbbCriterio.TabIndex = 5;
            this.cbbCriterio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCriterio.Tag = "Critério de Julgamento";
            this.cbbCriterio.Name = "cbbCriterio";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 78);
            this.label20.AutoSize = true;
            this.label20.TabIndex = 6;
            this.label20.Text = "Publicidade";
            this.label20.Name = "label20";
            // 
            // cbbPublicidade
            // 
            this.cbbPublicidade.Items.AddRange(new object[] { "Sim", "Não" });
            this.cbbPublicidade.Location = new System.Drawing.Point(100, 75);
            this.cbbPublicidade.Size = new System.Drawing.Size(80, 21);
            this.cbbPublicidade.TabIndex = 7;
            this.cbbPublicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPublicidade.Name = "cbbPublicidade";
            this.cbbPublicidade.SelectedIndexChanged += new System.EventHandler(this.cbbPublicidade_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(195, 78);
            this.label19.AutoSize = true;
            this.label19.TabIndex = 8;
            this.label19.Text = "Publicação";
            this.label19.Name = "label19";
            // 
            // mskDataPubJulgamento
            // 
            this.mskDataPubJulgamento.Location = new System.Drawing.Point(260, 74);
            this.mskDataPubJulgamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataPubJulgamento.TabIndex = 9;
            this.mskDataPubJulgamento.ReadOnly = true;
            this.mskDataPubJulgamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPubJulgamento.ValidaFeriado = false;
            this.mskDataPubJulgamento.ValidaMesOuDiaFechado = false;
            this.mskDataPubJulgamento.Name = "mskDataPubJulgamento";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 105);
            this.label22.AutoSize = true;
            this.label22.TabIndex = 10;
            this.label22.Text = "Veículo";
            this.label22.Name = "label22";
            // 
            // cbbVeiculo
            // 
            this.cbbVeiculo.Location = new System.Drawing.Point(100, 102);
            this.cbbVeiculo.Size = new System.Drawing.Size(310, 21);
            this.cbbVeiculo.TabIndex = 11;
            this.cbbVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVeiculo.Name = "cbbVeiculo";
            // 
            // pnConvenio
            // 
            this.pnConvenio.Controls.Add(this.btnAddConvenio);
            this.pnConvenio.Controls.Add(this.btnRemConvenio);
            this.pnConvenio.Controls.Add(this.btnCancelarConvenio);
            this.pnConvenio.Controls.Add(this.label36);
            this.pnConvenio.Controls.Add(this.dlConvenio);
            this.pnConvenio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnConvenio.TabIndex = 0;
            this.pnConvenio.Size = new System.Drawing.Size(900, 34);
            this.pnConvenio.Name = "pnConvenio";
            // 
            // btnAddConvenio
            // 
            this.btnAddConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddConvenio.Location = new System.Drawing.Point(620, 5);
            this.btnAddConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnAddConvenio.TabIndex = 0;
            this.btnAddConvenio.Text = "Adicionar";
            this.btnAddConvenio.UseVisualStyleBackColor = true;
            this.btnAddConvenio.Name = "btnAddConvenio";
            this.btnAddConvenio.Click += new System.EventHandler(this.btnAddConvenio_Click);
            // 
            // btnRemConvenio
            // 
            this.btnRemConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemConvenio.Location = new System.Drawing.Point(710, 5);
            this.btnRemConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnRemConvenio.TabIndex = 1;
            this.btnRemConvenio.Text = "Remover";
            this.btnRemConvenio.UseVisualStyleBackColor = true;
            this.btnRemConvenio.Name = "btnRemConvenio";
            this.btnRemConvenio.Click += new System.EventHandler(this.btnRemConvenio_Click);
            // 
            // btnCancelarConvenio
            // 
            this.btnCancelarConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarConvenio.Location = new System.Drawing.Point(800, 5);
            this.btnCancelarConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarConvenio.TabIndex = 2;
            this.btnCancelarConvenio.Text = "Cancelar";
            this.btnCancelarConvenio.Visible = false;
            this.btnCancelarConvenio.UseVisualStyleBackColor = true;
            this.btnCancelarConvenio.Name = "btnCancelarConvenio";
            this.btnCancelarConvenio.Click += new System.EventHandler(this.btnCancelarConvenio_Click);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 10);
            this.label36.AutoSize = true;
            this.label36.TabIndex = 3;
            this.label36.Text = "Convênio";
            this.label36.Name = "label36";
            // 
            // dlConvenio
            // 
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col1.DataKey = false;
            dlConvenio_col1.DataPropertyName = "nu_convenio";
            dlConvenio_col1.HeaderText = "Número";
            dlConvenio_col1.Name = "nu_convenio";
            dlConvenio_col1.TargetControl = null;
            dlConvenio_col1.Visible = true;
            dlConvenio_col1.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col2.DataKey = false;
            dlConvenio_col2.DataPropertyName = "dt_ano";
            dlConvenio_col2.HeaderText = "Ano";
            dlConvenio_col2.Name = "dt_ano";
            dlConvenio_col2.TargetControl = null;
            dlConvenio_col2.Visible = true;
            dlConvenio_col2.Width = 45;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col3.DataKey = false;
            dlConvenio_col3.DataPropertyName = "nm_tipoConvenio";
            dlConvenio_col3.HeaderText = "Tipo";
            dlConvenio_col3.Name = "nm_tipoConvenio";
            dlConvenio_col3.TargetControl = null;
            dlConvenio_col3.Visible = true;
            dlConvenio_col3.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col4.DataKey = false;
            dlConvenio_col4.DataPropertyName = "ds_objeto";
            dlConvenio_col4.HeaderText = "Objeto";
            dlConvenio_col4.Name = "ds_objeto";
            dlConvenio_col4.TargetControl = null;
            dlConvenio_col4.Visible = true;
            dlConvenio_col4.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col5.DataKey = false;
            dlConvenio_col5.DataPropertyName = "vl_total";
            dlConvenio_col5.HeaderText = "Valor";
            dlConvenio_col5.Name = "vl_total";
            dlConvenio_col5.TargetControl = null;
            dlConvenio_col5.Visible = true;
            dlConvenio_col5.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col6.DataKey = true;
            dlConvenio_col6.DataPropertyName = "sq_convenio";
            dlConvenio_col6.HeaderText = "";
            dlConvenio_col6.Name = "sq_convenio";
            dlConvenio_col6.TargetControl = null;
            dlConvenio_col6.Visible = false;
            dlConvenio_col6.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col7.DataKey = true;
            dlConvenio_col7.DataPropertyName = "tp_convenio";
            dlConvenio_col7.HeaderText = "";
            dlConvenio_col7.Name = "tp_convenio";
            dlConvenio_col7.TargetControl = null;
            dlConvenio_col7.Visible = false;
            dlConvenio_col7.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col8.DataKey = true;
            dlConvenio_col8.DataPropertyName = "sg_uf";
            dlConvenio_col8.HeaderText = "";
            dlConvenio_col8.Name = "sg_uf";
            dlConvenio_col8.TargetControl = null;
            dlConvenio_col8.Visible = false;
            dlConvenio_col8.Width = 20;
            this.dlConvenio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlConvenio_col1,
            dlConvenio_col2,
            dlConvenio_col3,
            dlConvenio_col4,
            dlConvenio_col5,
            dlConvenio_col6,
            dlConvenio_col7,
            dlConvenio_col8});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_par1.DataType = "varchar";
            dlConvenio_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_par2.DataType = "varchar";
            dlConvenio_par2.Name = "@nu_cnpj";
            dlConvenio_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_par3.DataType = "varchar";
            dlConvenio_par3.Name = "@dt_ano";
            dlConvenio_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_par4.DataType = "varchar";
            dlConvenio_par4.Name = "@sg_uf";
            dlConvenio_par4.ValueByFrmPrincipal = "sg_uf";
            this.dlConvenio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlConvenio_par1,
            dlConvenio_par2,
            dlConvenio_par3,
            dlConvenio_par4});
            this.dlConvenio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlConvenio.DataListConfig.DataListFormSettings.Title = "Convênios";
            this.dlConvenio.DataListConfig.DisplayMember = "ds_objeto";
            this.dlConvenio.DataListConfig.StoredProcedure = "pd_convenio_ObterConvenio";
            this.dlConvenio.DataListConfig.ValueMember = "nu_convenio";
            this.dlConvenio.Location = new System.Drawing.Point(70, 7);
            this.dlConvenio.Size = new System.Drawing.Size(360, 20);
            this.dlConvenio.TabIndex = 4;
            this.dlConvenio.Tag = "Convênio";
            this.dlConvenio.WidthValue = 60;
            this.dlConvenio.Name = "dlConvenio";
            this.dlConvenio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlConvenio_AfterLoadedValueMember);
            // 
            // gvConvenio
            // 
            this.gvConvenio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkConvenio,
            this.nu_convenio,
            this.dt_ano,
            this.nm_tipoConvenio,
            this.ds_objetoConvenio,
            this.vl_totalConvenio});
            this.gvConvenio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvConvenio.TabIndex = 1;
            this.gvConvenio.AllowUserToAddRows = false;
            this.gvConvenio.AllowUserToDeleteRows = false;
            this.gvConvenio.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvConvenio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvConvenio.MultiSelect = false;
            this.gvConvenio.RowHeadersVisible = false;
            this.gvConvenio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvConvenio.Name = "gvConvenio";
            // 
            // chkConvenio
            // 
            this.chkConvenio.HeaderText = "";
            this.chkConvenio.DataPropertyName = "";
            this.chkConvenio.Width = 30;
            this.chkConvenio.ReadOnly = false;
            this.chkConvenio.Name = "chkConvenio";
            // 
            // nu_convenio
            // 
            this.nu_convenio.HeaderText = "Número";
            this.nu_convenio.DataPropertyName = "nu_convenio";
            this.nu_convenio.Width = 70;
            this.nu_convenio.ReadOnly = true;
            this.nu_convenio.Name = "nu_convenio";
            // 
            // dt_ano
            // 
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.Width = 45;
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Name = "dt_ano";
            // 
            // nm_tipoConvenio
            // 
            this.nm_tipoConvenio.HeaderText = "Tipo";
            this.nm_tipoConvenio.DataPropertyName = "nm_tipoConvenio";
            this.nm_tipoConvenio.Width = 110;
            this.nm_tipoConvenio.ReadOnly = true;
            this.nm_tipoConvenio.Name = "nm_tipoConvenio";
            // 
            // ds_objetoConvenio
            // 
            this.ds_objetoConvenio.HeaderText = "Objeto";
            this.ds_objetoConvenio.DataPropertyName = "ds_objeto";
            this.ds_objetoConvenio.Width = 330;
            this.ds_objetoConvenio.ReadOnly = true;
            this.ds_objetoConvenio.Name = "ds_objetoConvenio";
            // 
            // vl_totalConvenio
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_totalConvenio_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_totalConvenio_estilo.Format = "N2";
            vl_totalConvenio_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_totalConvenio.HeaderText = "Valor";
            this.vl_totalConvenio.DataPropertyName = "vl_total";
            this.vl_totalConvenio.Width = 100;
            this.vl_totalConvenio.ReadOnly = true;
            this.vl_totalConvenio.DefaultCellStyle = vl_totalConvenio_estilo;
            this.vl_totalConvenio.Name = "vl_totalConvenio";
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.TabIndex = 0;
            this.docGrid.ParentFormName = "frmCadLicitacao";
            this.docGrid.Name = "docGrid";
            // 
            // frmCadLicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCadLicitacao";
            this.Text = "Licitação";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvConvenio)).EndInit();
            this.pnConvenio.ResumeLayout(false);
            this.pnConvenio.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).EndInit();
            this.pnParticipante.ResumeLayout(false);
            this.pnParticipante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).EndInit();
            this.pnDocumento.ResumeLayout(false);
            this.pnDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculoPub)).EndInit();
            this.pnVeiculoPub.ResumeLayout(false);
            this.pnVeiculoPub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtd)).EndInit();
            this.pnQtdReservada.ResumeLayout(false);
            this.pnQtdReservada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemReservado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemLoteReservado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pOrdem.ResumeLayout(false);
            this.pOrdem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuLoteGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuIrPara)).EndInit();
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).EndInit();
            this.pnSD.ResumeLayout(false);
            this.pnSD.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabAnexos.PerformLayout();
            this.tabConvenio.ResumeLayout(false);
            this.tabConvenio.PerformLayout();
            this.tabComplemento.ResumeLayout(false);
            this.tabComplemento.PerformLayout();
            this.tabParticipante.ResumeLayout(false);
            this.tabParticipante.PerformLayout();
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.tabVeiculoPublicacao.ResumeLayout(false);
            this.tabVeiculoPublicacao.PerformLayout();
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.tabDotacao.ResumeLayout(false);
            this.tabDotacao.PerformLayout();
            this.TabControlItens.ResumeLayout(false);
            this.pnDadosLicitacao.ResumeLayout(false);
            this.pnDadosLicitacao.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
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

        private System.Windows.Forms.Panel pnSD;
        private System.Windows.Forms.ToolStripMenuItem btnDivisaoItensEppMePorSD;
        private System.Windows.Forms.Panel pnVeiculoPub;
        private System.Windows.Forms.Panel pnDocumento;
        private System.Windows.Forms.Panel pnParticipante;
        private System.Windows.Forms.Panel pnConvenio;
    }
}
