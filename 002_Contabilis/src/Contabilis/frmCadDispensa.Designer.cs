namespace Contabilis
{
    partial class frmCadDispensa
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadDispensa));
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
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1_cab = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbModalidade = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.mskDataAutorizacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label3 = new System.Windows.Forms.Label();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.chkObra = new System.Windows.Forms.CheckBox();
            this.chkEntregaParcelada = new System.Windows.Forms.CheckBox();
            this.chkRegistroPreco = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mskComissao = new System.Windows.Forms.MaskedTextBox();
            this.btnComissao = new System.Windows.Forms.Button();
            this.lblComissao = new System.Windows.Forms.Label();
            this.lblLabelEntidade = new System.Windows.Forms.Label();
            this.dlEntidade = new _ixvivex.Tauro.Components.DataList();
            this.label2 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.mskVlComplementar = new _ixvivex.Tauro.Components.MaskMoney();
            this.chkRecursoConvenio = new System.Windows.Forms.CheckBox();
            this.TabControlItens = new System.Windows.Forms.TabControl();
            this.tabDotacao = new System.Windows.Forms.TabPage();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.tabConvenio = new System.Windows.Forms.TabPage();
            this.tabParticipante = new System.Windows.Forms.TabPage();
            this.tabVeiculoPublicacao = new System.Windows.Forms.TabPage();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.btnAddSD = new System.Windows.Forms.Button();
            this.btnRemSD = new System.Windows.Forms.Button();
            this.btnCancelarSD = new System.Windows.Forms.Button();
            this.mskSD = new System.Windows.Forms.MaskedTextBox();
            this.btnListSD = new System.Windows.Forms.Button();
            this.lblSD = new System.Windows.Forms.Label();
            this.gvSD = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidGestora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subfuncao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.cd_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_ItemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_estimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.btnAddDocumento = new System.Windows.Forms.Button();
            this.btnRemDocumento = new System.Windows.Forms.Button();
            this.btnCancelarDocumento = new System.Windows.Forms.Button();
            this.dlDocumento = new _ixvivex.Tauro.Components.DataList();
            this.gvDocumento = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_documentoExigido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.btnAddConvenio = new System.Windows.Forms.Button();
            this.btnRemConvenio = new System.Windows.Forms.Button();
            this.btnCancelarConvenio = new System.Windows.Forms.Button();
            this.dlConvenio = new _ixvivex.Tauro.Components.DataList();
            this.gvConvenio = new System.Windows.Forms.DataGridView();
            this.chkConvenio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.btnAddParticipante = new System.Windows.Forms.Button();
            this.btnRemParticipante = new System.Windows.Forms.Button();
            this.btnCancelarParticipante = new System.Windows.Forms.Button();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.gvParticipante = new System.Windows.Forms.DataGridView();
            this.chkParticipante = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgCertidao = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.btnAddVeiculoPub = new System.Windows.Forms.Button();
            this.btnRemVeiculoPub = new System.Windows.Forms.Button();
            this.btnCancelarVeiculoPub = new System.Windows.Forms.Button();
            this.dlVeiculoPub = new _ixvivex.Tauro.Components.DataList();
            this.label37 = new System.Windows.Forms.Label();
            this.mskDataPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.gvVeiculoPub = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoPublicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_publicacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mskNumParecer = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.mskDataParecer = new _ixvivex.Tauro.Components.MaskDate();
            this.label25 = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.mskDataAbertura = new _ixvivex.Tauro.Components.MaskDate();
            this.label39 = new System.Windows.Forms.Label();
            this.mskDataJulgamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label33 = new System.Windows.Forms.Label();
            this.mskDataHomologacao = new _ixvivex.Tauro.Components.MaskDate();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbCriterio = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbPublicidade = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskDataPubJulgamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbVeiculo = new System.Windows.Forms.ComboBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel1_cab.SuspendLayout();
            this.TabControlItens.SuspendLayout();
            this.tabDotacao.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            this.tabConvenio.SuspendLayout();
            this.tabParticipante.SuspendLayout();
            this.tabVeiculoPublicacao.SuspendLayout();
            this.tabComplemento.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvConvenio)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculoPub)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.label6.Text = "Dispensa / Inexigibilidade";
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
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Size = new System.Drawing.Size(900, 483);
            this.paginas.TabIndex = 2;
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.TabControlItens);
            this.tabCadastro.Controls.Add(this.panel1_cab);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Size = new System.Drawing.Size(892, 454);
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
            this.tabConsulta.Size = new System.Drawing.Size(892, 454);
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
            this.TargetException,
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
            // TargetException
            // 
            this.TargetException.HeaderText = "Ano";
            this.TargetException.DataPropertyName = "dt_ano";
            this.TargetException.Width = 45;
            this.TargetException.ReadOnly = true;
            this.TargetException.Name = "TargetException";
            // 
            // ds_tipoLicitacao
            // 
            this.ds_tipoLicitacao.HeaderText = "Modalidade";
            this.ds_tipoLicitacao.DataPropertyName = "nm_modalidade";
            this.ds_tipoLicitacao.Width = 110;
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
            this.dt_autorizacao.HeaderText = "Autorização";
            this.dt_autorizacao.DataPropertyName = "dt_autorizacao";
            this.dt_autorizacao.Width = 80;
            this.dt_autorizacao.ReadOnly = true;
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
            this.dt_parecer.HeaderText = "Data Parecer";
            this.dt_parecer.DataPropertyName = "dt_parecer";
            this.dt_parecer.Width = 80;
            this.dt_parecer.ReadOnly = true;
            this.dt_parecer.Name = "dt_parecer";
            // 
            // nm_respParecer
            // 
            this.nm_respParecer.HeaderText = "Responsável";
            this.nm_respParecer.DataPropertyName = "nm_respParecer";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 538);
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
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // panel1_cab
            // 
            this.panel1_cab.Controls.Add(this.label8);
            this.panel1_cab.Controls.Add(this.txtNumero);
            this.panel1_cab.Controls.Add(this.label9);
            this.panel1_cab.Controls.Add(this.mskAno);
            this.panel1_cab.Controls.Add(this.label13);
            this.panel1_cab.Controls.Add(this.cbbModalidade);
            this.panel1_cab.Controls.Add(this.label27);
            this.panel1_cab.Controls.Add(this.mskDataAutorizacao);
            this.panel1_cab.Controls.Add(this.label3);
            this.panel1_cab.Controls.Add(this.dlBaseLegal);
            this.panel1_cab.Controls.Add(this.chkObra);
            this.panel1_cab.Controls.Add(this.chkEntregaParcelada);
            this.panel1_cab.Controls.Add(this.chkRegistroPreco);
            this.panel1_cab.Controls.Add(this.label11);
            this.panel1_cab.Controls.Add(this.mskComissao);
            this.panel1_cab.Controls.Add(this.btnComissao);
            this.panel1_cab.Controls.Add(this.lblComissao);
            this.panel1_cab.Controls.Add(this.lblLabelEntidade);
            this.panel1_cab.Controls.Add(this.dlEntidade);
            this.panel1_cab.Controls.Add(this.label2);
            this.panel1_cab.Controls.Add(this.txtObjeto);
            this.panel1_cab.Controls.Add(this.label5);
            this.panel1_cab.Controls.Add(this.mskValorTotal);
            this.panel1_cab.Controls.Add(this.label10);
            this.panel1_cab.Controls.Add(this.mskVlComplementar);
            this.panel1_cab.Controls.Add(this.chkRecursoConvenio);
            this.panel1_cab.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1_cab.TabIndex = 0;
            this.panel1_cab.Size = new System.Drawing.Size(886, 166);
            this.panel1_cab.Name = "panel1_cab";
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
            this.txtNumero.Location = new System.Drawing.Point(85, 6);
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.MaxLength = 20;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.TextChanged += new System.EventHandler(this.txtNumero_TextChanged);
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(175, 9);
            this.label9.AutoSize = true;
            this.label9.TabIndex = 2;
            this.label9.Text = "Ano";
            this.label9.Name = "label9";
            // 
            // mskAno
            // 
            this.mskAno.Location = new System.Drawing.Point(205, 6);
            this.mskAno.Size = new System.Drawing.Size(45, 20);
            this.mskAno.TabIndex = 3;
            this.mskAno.Mask = "9999";
            this.mskAno.ReadOnly = true;
            this.mskAno.TabStop = false;
            this.mskAno.Name = "mskAno";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(265, 9);
            this.label13.AutoSize = true;
            this.label13.TabIndex = 4;
            this.label13.Text = "Modalidade *";
            this.label13.Name = "label13";
            // 
            // cbbModalidade
            // 
            this.cbbModalidade.Location = new System.Drawing.Point(340, 6);
            this.cbbModalidade.Size = new System.Drawing.Size(220, 21);
            this.cbbModalidade.TabIndex = 5;
            this.cbbModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbModalidade.Tag = "Modalidade";
            this.cbbModalidade.Name = "cbbModalidade";
            this.cbbModalidade.SelectedIndexChanged += new System.EventHandler(this.cbbModalidade_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(580, 9);
            this.label27.AutoSize = true;
            this.label27.TabIndex = 6;
            this.label27.Text = "Autorização *";
            this.label27.Name = "label27";
            // 
            // mskDataAutorizacao
            // 
            this.mskDataAutorizacao.Location = new System.Drawing.Point(660, 5);
            this.mskDataAutorizacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAutorizacao.TabIndex = 7;
            this.mskDataAutorizacao.Tag = "Data de Autorização";
            this.mskDataAutorizacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAutorizacao.ValidaFeriado = false;
            this.mskDataAutorizacao.ValidaMesOuDiaFechado = false;
            this.mskDataAutorizacao.Name = "mskDataAutorizacao";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.AutoSize = true;
            this.label3.TabIndex = 8;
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
            dlBaseLegal_par2.Value = "1";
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
            this.dlBaseLegal.Location = new System.Drawing.Point(85, 32);
            this.dlBaseLegal.Size = new System.Drawing.Size(475, 20);
            this.dlBaseLegal.TabIndex = 9;
            this.dlBaseLegal.WidthValue = 50;
            this.dlBaseLegal.MaxLength = 2;
            this.dlBaseLegal.Required = true;
            this.dlBaseLegal.RequiredText = "Base Legal";
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBaseLegal_AfterLoadedValueMember);
            // 
            // chkObra
            // 
            this.chkObra.Location = new System.Drawing.Point(580, 34);
            this.chkObra.AutoSize = true;
            this.chkObra.TabIndex = 10;
            this.chkObra.Text = "Obra";
            this.chkObra.Name = "chkObra";
            // 
            // chkEntregaParcelada
            // 
            this.chkEntregaParcelada.Location = new System.Drawing.Point(640, 34);
            this.chkEntregaParcelada.AutoSize = true;
            this.chkEntregaParcelada.TabIndex = 11;
            this.chkEntregaParcelada.Text = "Entrega parcelada";
            this.chkEntregaParcelada.Name = "chkEntregaParcelada";
            // 
            // chkRegistroPreco
            // 
            this.chkRegistroPreco.Location = new System.Drawing.Point(770, 34);
            this.chkRegistroPreco.AutoSize = true;
            this.chkRegistroPreco.TabIndex = 12;
            this.chkRegistroPreco.Text = "Registro de preço";
            this.chkRegistroPreco.Name = "chkRegistroPreco";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 61);
            this.label11.AutoSize = true;
            this.label11.TabIndex = 13;
            this.label11.Text = "Comissão";
            this.label11.Name = "label11";
            // 
            // mskComissao
            // 
            this.mskComissao.Location = new System.Drawing.Point(85, 58);
            this.mskComissao.Size = new System.Drawing.Size(50, 20);
            this.mskComissao.TabIndex = 14;
            this.mskComissao.Mask = "99999";
            this.mskComissao.Name = "mskComissao";
            this.mskComissao.TextChanged += new System.EventHandler(this.mskComissao_TextChanged);
            // 
            // btnComissao
            // 
            this.btnComissao.Location = new System.Drawing.Point(138, 57);
            this.btnComissao.Size = new System.Drawing.Size(24, 22);
            this.btnComissao.TabIndex = 15;
            this.btnComissao.Text = "...";
            this.btnComissao.UseVisualStyleBackColor = true;
            this.btnComissao.Name = "btnComissao";
            this.btnComissao.Click += new System.EventHandler(this.btnComissao_Click);
            // 
            // lblComissao
            // 
            this.lblComissao.Location = new System.Drawing.Point(168, 61);
            this.lblComissao.AutoSize = true;
            this.lblComissao.TabIndex = 16;
            this.lblComissao.Text = "";
            this.lblComissao.Name = "lblComissao";
            // 
            // lblLabelEntidade
            // 
            this.lblLabelEntidade.Location = new System.Drawing.Point(580, 61);
            this.lblLabelEntidade.AutoSize = true;
            this.lblLabelEntidade.TabIndex = 17;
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
            this.dlEntidade.Location = new System.Drawing.Point(640, 58);
            this.dlEntidade.Size = new System.Drawing.Size(220, 20);
            this.dlEntidade.TabIndex = 18;
            this.dlEntidade.WidthValue = 110;
            this.dlEntidade.Name = "dlEntidade";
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
            this.txtObjeto.Location = new System.Drawing.Point(85, 84);
            this.txtObjeto.Size = new System.Drawing.Size(775, 44);
            this.txtObjeto.TabIndex = 20;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.MaxLength = 4000;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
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
            this.mskValorTotal.Location = new System.Drawing.Point(85, 136);
            this.mskValorTotal.Size = new System.Drawing.Size(110, 20);
            this.mskValorTotal.TabIndex = 22;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.TabStop = false;
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.Name = "mskValorTotal";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(210, 139);
            this.label10.AutoSize = true;
            this.label10.TabIndex = 23;
            this.label10.Text = "Vl. Complementar";
            this.label10.Name = "label10";
            // 
            // mskVlComplementar
            // 
            this.mskVlComplementar.Location = new System.Drawing.Point(310, 136);
            this.mskVlComplementar.Size = new System.Drawing.Size(100, 20);
            this.mskVlComplementar.TabIndex = 24;
            this.mskVlComplementar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlComplementar.Name = "mskVlComplementar";
            this.mskVlComplementar.TextChanged += new System.EventHandler(this.mskVlComplementar_TextChanged);
            // 
            // chkRecursoConvenio
            // 
            this.chkRecursoConvenio.Location = new System.Drawing.Point(430, 138);
            this.chkRecursoConvenio.AutoSize = true;
            this.chkRecursoConvenio.TabIndex = 25;
            this.chkRecursoConvenio.Text = "Recurso de convênio";
            this.chkRecursoConvenio.Name = "chkRecursoConvenio";
            this.chkRecursoConvenio.CheckedChanged += new System.EventHandler(this.chkRecursoConvenio_CheckedChanged);
            // 
            // TabControlItens
            // 
            this.TabControlItens.Controls.Add(this.tabDotacao);
            this.TabControlItens.Controls.Add(this.tabItens);
            this.TabControlItens.Controls.Add(this.tabDocumento);
            this.TabControlItens.Controls.Add(this.tabConvenio);
            this.TabControlItens.Controls.Add(this.tabParticipante);
            this.TabControlItens.Controls.Add(this.tabVeiculoPublicacao);
            this.TabControlItens.Controls.Add(this.tabComplemento);
            this.TabControlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlItens.TabIndex = 1;
            this.TabControlItens.Name = "TabControlItens";
            // 
            // tabDotacao
            // 
            this.tabDotacao.Controls.Add(this.gvSD);
            this.tabDotacao.Controls.Add(this.panel6);
            this.tabDotacao.Location = new System.Drawing.Point(4, 22);
            this.tabDotacao.Size = new System.Drawing.Size(878, 240);
            this.tabDotacao.TabIndex = 0;
            this.tabDotacao.Text = "Dotação";
            this.tabDotacao.AutoScroll = true;
            this.tabDotacao.UseVisualStyleBackColor = true;
            this.tabDotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabDotacao.Name = "tabDotacao";
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.gvItem);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Size = new System.Drawing.Size(878, 240);
            this.tabItens.TabIndex = 1;
            this.tabItens.Text = "Itens";
            this.tabItens.AutoScroll = true;
            this.tabItens.UseVisualStyleBackColor = true;
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Name = "tabItens";
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.gvDocumento);
            this.tabDocumento.Controls.Add(this.panel2);
            this.tabDocumento.Location = new System.Drawing.Point(4, 22);
            this.tabDocumento.Size = new System.Drawing.Size(878, 240);
            this.tabDocumento.TabIndex = 2;
            this.tabDocumento.Text = "Documentos";
            this.tabDocumento.AutoScroll = true;
            this.tabDocumento.UseVisualStyleBackColor = true;
            this.tabDocumento.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumento.Name = "tabDocumento";
            // 
            // tabConvenio
            // 
            this.tabConvenio.Controls.Add(this.gvConvenio);
            this.tabConvenio.Controls.Add(this.panel3);
            this.tabConvenio.Location = new System.Drawing.Point(4, 22);
            this.tabConvenio.Size = new System.Drawing.Size(878, 240);
            this.tabConvenio.TabIndex = 3;
            this.tabConvenio.Text = "Convênios";
            this.tabConvenio.AutoScroll = true;
            this.tabConvenio.UseVisualStyleBackColor = true;
            this.tabConvenio.Padding = new System.Windows.Forms.Padding(3);
            this.tabConvenio.Name = "tabConvenio";
            // 
            // tabParticipante
            // 
            this.tabParticipante.Controls.Add(this.gvParticipante);
            this.tabParticipante.Controls.Add(this.panel7);
            this.tabParticipante.Controls.Add(this.panel4);
            this.tabParticipante.Location = new System.Drawing.Point(4, 22);
            this.tabParticipante.Size = new System.Drawing.Size(878, 240);
            this.tabParticipante.TabIndex = 4;
            this.tabParticipante.Text = "Participantes";
            this.tabParticipante.AutoScroll = true;
            this.tabParticipante.UseVisualStyleBackColor = true;
            this.tabParticipante.Padding = new System.Windows.Forms.Padding(3);
            this.tabParticipante.Name = "tabParticipante";
            // 
            // tabVeiculoPublicacao
            // 
            this.tabVeiculoPublicacao.Controls.Add(this.gvVeiculoPub);
            this.tabVeiculoPublicacao.Controls.Add(this.panel5);
            this.tabVeiculoPublicacao.Location = new System.Drawing.Point(4, 22);
            this.tabVeiculoPublicacao.Size = new System.Drawing.Size(878, 240);
            this.tabVeiculoPublicacao.TabIndex = 5;
            this.tabVeiculoPublicacao.Text = "Publicações";
            this.tabVeiculoPublicacao.AutoScroll = true;
            this.tabVeiculoPublicacao.UseVisualStyleBackColor = true;
            this.tabVeiculoPublicacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabVeiculoPublicacao.Name = "tabVeiculoPublicacao";
            // 
            // tabComplemento
            // 
            this.tabComplemento.Controls.Add(this.groupBox1);
            this.tabComplemento.Controls.Add(this.groupBox3);
            this.tabComplemento.Controls.Add(this.groupBox2);
            this.tabComplemento.Location = new System.Drawing.Point(4, 22);
            this.tabComplemento.Size = new System.Drawing.Size(878, 240);
            this.tabComplemento.TabIndex = 6;
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.AutoScroll = true;
            this.tabComplemento.UseVisualStyleBackColor = true;
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Name = "tabComplemento";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.btnAddSD);
            this.panel6.Controls.Add(this.btnRemSD);
            this.panel6.Controls.Add(this.btnCancelarSD);
            this.panel6.Controls.Add(this.mskSD);
            this.panel6.Controls.Add(this.btnListSD);
            this.panel6.Controls.Add(this.lblSD);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.TabIndex = 0;
            this.panel6.Size = new System.Drawing.Size(870, 34);
            this.panel6.Name = "panel6";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 10);
            this.label52.AutoSize = true;
            this.label52.TabIndex = 0;
            this.label52.Text = "SD";
            this.label52.Name = "label52";
            // 
            // btnAddSD
            // 
            this.btnAddSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddSD.Location = new System.Drawing.Point(600, 5);
            this.btnAddSD.Size = new System.Drawing.Size(85, 23);
            this.btnAddSD.TabIndex = 1;
            this.btnAddSD.Text = "Adicionar";
            this.btnAddSD.UseVisualStyleBackColor = true;
            this.btnAddSD.Name = "btnAddSD";
            this.btnAddSD.Click += new System.EventHandler(this.btnAddSD_Click);
            // 
            // btnRemSD
            // 
            this.btnRemSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemSD.Location = new System.Drawing.Point(690, 5);
            this.btnRemSD.Size = new System.Drawing.Size(85, 23);
            this.btnRemSD.TabIndex = 2;
            this.btnRemSD.Text = "Remover";
            this.btnRemSD.UseVisualStyleBackColor = true;
            this.btnRemSD.Name = "btnRemSD";
            this.btnRemSD.Click += new System.EventHandler(this.btnRemSD_Click);
            // 
            // btnCancelarSD
            // 
            this.btnCancelarSD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarSD.Location = new System.Drawing.Point(780, 5);
            this.btnCancelarSD.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarSD.TabIndex = 3;
            this.btnCancelarSD.Text = "Cancelar";
            this.btnCancelarSD.Visible = false;
            this.btnCancelarSD.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.btnCancelarSD.UseVisualStyleBackColor = true;
            this.btnCancelarSD.Name = "btnCancelarSD";
            // 
            // mskSD
            // 
            this.mskSD.Location = new System.Drawing.Point(40, 7);
            this.mskSD.Size = new System.Drawing.Size(60, 20);
            this.mskSD.TabIndex = 4;
            this.mskSD.Tag = "Solicitação de Despesa";
            this.mskSD.Name = "mskSD";
            // 
            // btnListSD
            // 
            this.btnListSD.Location = new System.Drawing.Point(103, 6);
            this.btnListSD.Size = new System.Drawing.Size(24, 22);
            this.btnListSD.TabIndex = 5;
            this.btnListSD.Text = "...";
            this.btnListSD.UseVisualStyleBackColor = true;
            this.btnListSD.Name = "btnListSD";
            this.btnListSD.Click += new System.EventHandler(this.btnSD_Click);
            // 
            // lblSD
            // 
            this.lblSD.Location = new System.Drawing.Point(132, 10);
            this.lblSD.AutoSize = true;
            this.lblSD.TabIndex = 6;
            this.lblSD.Text = "";
            this.lblSD.Name = "lblSD";
            // 
            // gvSD
            // 
            this.gvSD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.cd_solicitacao,
            this.nm_unidGestora,
            this.cd_acao,
            this.cd_orgao,
            this.cd_unidOrcamentaria,
            this.cd_funcao,
            this.cd_subfuncao,
            this.cd_programa,
            this.nm_itemDespesa,
            this.nm_fonterecurso});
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
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chk";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            this.dataGridViewCheckBoxColumn1.ReadOnly = false;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // cd_solicitacao
            // 
            this.cd_solicitacao.HeaderText = "Nº SD";
            this.cd_solicitacao.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacao.Width = 60;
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
            // cd_acao
            // 
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.Width = 60;
            this.cd_acao.ReadOnly = true;
            this.cd_acao.Name = "cd_acao";
            // 
            // cd_orgao
            // 
            this.cd_orgao.HeaderText = "Órgão";
            this.cd_orgao.DataPropertyName = "cd_orgao";
            this.cd_orgao.Width = 50;
            this.cd_orgao.ReadOnly = true;
            this.cd_orgao.Name = "cd_orgao";
            // 
            // cd_unidOrcamentaria
            // 
            this.cd_unidOrcamentaria.HeaderText = "Unidade";
            this.cd_unidOrcamentaria.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentaria.Width = 60;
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
            this.nm_fonterecurso.Width = 80;
            this.nm_fonterecurso.ReadOnly = true;
            this.nm_fonterecurso.Name = "nm_fonterecurso";
            // 
            // gvItem
            // 
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_item,
            this.sq_produto,
            this.nm_produto,
            this.nm_grupo,
            this.sg_Unidade,
            this.qt_ItemLicitacao,
            this.vl_estimado,
            this.vl_total,
            this.nu_lote});
            this.gvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItem.TabIndex = 0;
            this.gvItem.ContextMenuStrip = this.contextMenuStrip;
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvItem.MultiSelect = false;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItem.Name = "gvItem";
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseDown);
            // 
            // cd_item
            // 
            this.cd_item.HeaderText = "Item";
            this.cd_item.DataPropertyName = "nu_ordem";
            this.cd_item.Width = 45;
            this.cd_item.ReadOnly = true;
            this.cd_item.Name = "cd_item";
            // 
            // sq_produto
            // 
            this.sq_produto.HeaderText = "Código";
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.Width = 60;
            this.sq_produto.ReadOnly = true;
            this.sq_produto.Name = "sq_produto";
            // 
            // nm_produto
            // 
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.Width = 260;
            this.nm_produto.ReadOnly = true;
            this.nm_produto.Name = "nm_produto";
            // 
            // nm_grupo
            // 
            this.nm_grupo.HeaderText = "Grupo";
            this.nm_grupo.DataPropertyName = "nm_grupo";
            this.nm_grupo.Width = 120;
            this.nm_grupo.ReadOnly = true;
            this.nm_grupo.Name = "nm_grupo";
            // 
            // sg_Unidade
            // 
            this.sg_Unidade.HeaderText = "Unid.";
            this.sg_Unidade.DataPropertyName = "sg_unidade";
            this.sg_Unidade.Width = 50;
            this.sg_Unidade.ReadOnly = true;
            this.sg_Unidade.Name = "sg_Unidade";
            // 
            // qt_ItemLicitacao
            // 
            System.Windows.Forms.DataGridViewCellStyle qt_ItemLicitacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            qt_ItemLicitacao_estilo.Format = "N2";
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
            this.vl_total.Width = 100;
            this.vl_total.ReadOnly = true;
            this.vl_total.DefaultCellStyle = vl_total_estilo;
            this.vl_total.Name = "vl_total";
            // 
            // nu_lote
            // 
            this.nu_lote.HeaderText = "Lote";
            this.nu_lote.DataPropertyName = "nu_lote";
            this.nu_lote.Width = 45;
            this.nu_lote.ReadOnly = true;
            this.nu_lote.Name = "nu_lote";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.btnAddDocumento);
            this.panel2.Controls.Add(this.btnRemDocumento);
            this.panel2.Controls.Add(this.btnCancelarDocumento);
            this.panel2.Controls.Add(this.dlDocumento);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.TabIndex = 0;
            this.panel2.Size = new System.Drawing.Size(870, 34);
            this.panel2.Name = "panel2";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 10);
            this.label29.AutoSize = true;
            this.label29.TabIndex = 0;
            this.label29.Text = "Documento";
            this.label29.Name = "label29";
            // 
            // btnAddDocumento
            // 
            this.btnAddDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddDocumento.Location = new System.Drawing.Point(600, 5);
            this.btnAddDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnAddDocumento.TabIndex = 1;
            this.btnAddDocumento.Text = "Adicionar";
            this.btnAddDocumento.UseVisualStyleBackColor = true;
            this.btnAddDocumento.Name = "btnAddDocumento";
            this.btnAddDocumento.Click += new System.EventHandler(this.btnAddDocumento_Click);
            // 
            // btnRemDocumento
            // 
            this.btnRemDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemDocumento.Location = new System.Drawing.Point(690, 5);
            this.btnRemDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnRemDocumento.TabIndex = 2;
            this.btnRemDocumento.Text = "Remover";
            this.btnRemDocumento.UseVisualStyleBackColor = true;
            this.btnRemDocumento.Name = "btnRemDocumento";
            this.btnRemDocumento.Click += new System.EventHandler(this.btnRemDocumento_Click);
            // 
            // btnCancelarDocumento
            // 
            this.btnCancelarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarDocumento.Location = new System.Drawing.Point(780, 5);
            this.btnCancelarDocumento.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarDocumento.TabIndex = 3;
            this.btnCancelarDocumento.Text = "Cancelar";
            this.btnCancelarDocumento.Visible = false;
            this.btnCancelarDocumento.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.btnCancelarDocumento.UseVisualStyleBackColor = true;
            this.btnCancelarDocumento.Name = "btnCancelarDocumento";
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
            this.dlDocumento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlDocumento_col1,
            dlDocumento_col2});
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
            this.dlDocumento.Location = new System.Drawing.Point(70, 7);
            this.dlDocumento.Size = new System.Drawing.Size(360, 20);
            this.dlDocumento.TabIndex = 4;
            this.dlDocumento.WidthValue = 50;
            this.dlDocumento.Name = "dlDocumento";
            this.dlDocumento.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlDocumento_AfterLoadedValueMember);
            // 
            // gvDocumento
            // 
            this.gvDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.sq_documento,
            this.nm_documentoExigido});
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
            this.chk.DataPropertyName = "chk";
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
            // nm_documentoExigido
            // 
            this.nm_documentoExigido.HeaderText = "Documento";
            this.nm_documentoExigido.DataPropertyName = "ds_documento";
            this.nm_documentoExigido.Width = 400;
            this.nm_documentoExigido.ReadOnly = true;
            this.nm_documentoExigido.Name = "nm_documentoExigido";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.btnAddConvenio);
            this.panel3.Controls.Add(this.btnRemConvenio);
            this.panel3.Controls.Add(this.btnCancelarConvenio);
            this.panel3.Controls.Add(this.dlConvenio);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.TabIndex = 0;
            this.panel3.Size = new System.Drawing.Size(870, 34);
            this.panel3.Name = "panel3";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 10);
            this.label36.AutoSize = true;
            this.label36.TabIndex = 0;
            this.label36.Text = "Convênio";
            this.label36.Name = "label36";
            // 
            // btnAddConvenio
            // 
            this.btnAddConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddConvenio.Location = new System.Drawing.Point(600, 5);
            this.btnAddConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnAddConvenio.TabIndex = 1;
            this.btnAddConvenio.Text = "Adicionar";
            this.btnAddConvenio.UseVisualStyleBackColor = true;
            this.btnAddConvenio.Name = "btnAddConvenio";
            this.btnAddConvenio.Click += new System.EventHandler(this.btnAddConvenio_Click);
            // 
            // btnRemConvenio
            // 
            this.btnRemConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemConvenio.Location = new System.Drawing.Point(690, 5);
            this.btnRemConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnRemConvenio.TabIndex = 2;
            this.btnRemConvenio.Text = "Remover";
            this.btnRemConvenio.UseVisualStyleBackColor = true;
            this.btnRemConvenio.Name = "btnRemConvenio";
            this.btnRemConvenio.Click += new System.EventHandler(this.btnRemConvenio_Click);
            // 
            // btnCancelarConvenio
            // 
            this.btnCancelarConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarConvenio.Location = new System.Drawing.Point(780, 5);
            this.btnCancelarConvenio.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarConvenio.TabIndex = 3;
            this.btnCancelarConvenio.Text = "Cancelar";
            this.btnCancelarConvenio.Visible = false;
            this.btnCancelarConvenio.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.btnCancelarConvenio.UseVisualStyleBackColor = true;
            this.btnCancelarConvenio.Name = "btnCancelarConvenio";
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
            dlConvenio_col6.DataKey = false;
            dlConvenio_col6.DataPropertyName = "sq_convenio";
            dlConvenio_col6.HeaderText = "";
            dlConvenio_col6.Name = "sq_convenio";
            dlConvenio_col6.TargetControl = null;
            dlConvenio_col6.Visible = false;
            dlConvenio_col6.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col7.DataKey = false;
            dlConvenio_col7.DataPropertyName = "tp_convenio";
            dlConvenio_col7.HeaderText = "";
            dlConvenio_col7.Name = "tp_convenio";
            dlConvenio_col7.TargetControl = null;
            dlConvenio_col7.Visible = false;
            dlConvenio_col7.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_col8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_col8.DataKey = false;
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
            this.chkConvenio.DataPropertyName = "chk";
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
            this.ds_objetoConvenio.Width = 300;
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
            // panel4
            // 
            this.panel4.Controls.Add(this.label40);
            this.panel4.Controls.Add(this.btnAddParticipante);
            this.panel4.Controls.Add(this.btnRemParticipante);
            this.panel4.Controls.Add(this.btnCancelarParticipante);
            this.panel4.Controls.Add(this.dlFornecedor);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.TabIndex = 0;
            this.panel4.Size = new System.Drawing.Size(870, 34);
            this.panel4.Name = "panel4";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 10);
            this.label40.AutoSize = true;
            this.label40.TabIndex = 0;
            this.label40.Text = "Fornecedor";
            this.label40.Name = "label40";
            // 
            // btnAddParticipante
            // 
            this.btnAddParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddParticipante.Location = new System.Drawing.Point(600, 5);
            this.btnAddParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnAddParticipante.TabIndex = 1;
            this.btnAddParticipante.Text = "Adicionar";
            this.btnAddParticipante.UseVisualStyleBackColor = true;
            this.btnAddParticipante.Name = "btnAddParticipante";
            this.btnAddParticipante.Click += new System.EventHandler(this.btnAddParticipante_Click);
            // 
            // btnRemParticipante
            // 
            this.btnRemParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemParticipante.Location = new System.Drawing.Point(690, 5);
            this.btnRemParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnRemParticipante.TabIndex = 2;
            this.btnRemParticipante.Text = "Remover";
            this.btnRemParticipante.UseVisualStyleBackColor = true;
            this.btnRemParticipante.Name = "btnRemParticipante";
            this.btnRemParticipante.Click += new System.EventHandler(this.btnRemParticipante_Click);
            // 
            // btnCancelarParticipante
            // 
            this.btnCancelarParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarParticipante.Location = new System.Drawing.Point(780, 5);
            this.btnCancelarParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarParticipante.TabIndex = 3;
            this.btnCancelarParticipante.Text = "Cancelar";
            this.btnCancelarParticipante.Visible = false;
            this.btnCancelarParticipante.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.btnCancelarParticipante.UseVisualStyleBackColor = true;
            this.btnCancelarParticipante.Name = "btnCancelarParticipante";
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
            this.dlFornecedor.Location = new System.Drawing.Point(70, 7);
            this.dlFornecedor.Size = new System.Drawing.Size(360, 20);
            this.dlFornecedor.TabIndex = 4;
            this.dlFornecedor.WidthValue = 110;
            this.dlFornecedor.Name = "dlFornecedor";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox3);
            this.panel7.Controls.Add(this.label48);
            this.panel7.Controls.Add(this.pictureBox4);
            this.panel7.Controls.Add(this.label49);
            this.panel7.Controls.Add(this.pictureBox5);
            this.panel7.Controls.Add(this.label50);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.TabIndex = 1;
            this.panel7.Size = new System.Drawing.Size(870, 24);
            this.panel7.Name = "panel7";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(6, 4);
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(26, 5);
            this.label48.AutoSize = true;
            this.label48.TabIndex = 1;
            this.label48.Text = "Certidões regulares";
            this.label48.Name = "label48";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(176, 4);
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(196, 5);
            this.label49.AutoSize = true;
            this.label49.TabIndex = 3;
            this.label49.Text = "Certidão vencida";
            this.label49.Name = "label49";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(346, 4);
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(366, 5);
            this.label50.AutoSize = true;
            this.label50.TabIndex = 5;
            this.label50.Text = "Sem certidão";
            this.label50.Name = "label50";
            // 
            // gvParticipante
            // 
            this.gvParticipante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkParticipante,
            this.nu_cnpjCpfForneCredor,
            this.nm_forneCredor,
            this.tp_certidao,
            this.imgCertidao});
            this.gvParticipante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvParticipante.TabIndex = 2;
            this.gvParticipante.AllowUserToAddRows = false;
            this.gvParticipante.AllowUserToDeleteRows = false;
            this.gvParticipante.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvParticipante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvParticipante.MultiSelect = false;
            this.gvParticipante.RowHeadersVisible = false;
            this.gvParticipante.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvParticipante.Name = "gvParticipante";
            // 
            // chkParticipante
            // 
            this.chkParticipante.HeaderText = "";
            this.chkParticipante.DataPropertyName = "chk";
            this.chkParticipante.Width = 30;
            this.chkParticipante.ReadOnly = false;
            this.chkParticipante.Name = "chkParticipante";
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.HeaderText = "CNPJ/CPF";
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjcpfforneCredor";
            this.nu_cnpjCpfForneCredor.Width = 120;
            this.nu_cnpjCpfForneCredor.ReadOnly = true;
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.Width = 300;
            this.nm_forneCredor.ReadOnly = true;
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // tp_certidao
            // 
            this.tp_certidao.HeaderText = "Certidão";
            this.tp_certidao.DataPropertyName = "tp_certidao";
            this.tp_certidao.Width = 60;
            this.tp_certidao.Visible = false;
            this.tp_certidao.ReadOnly = true;
            this.tp_certidao.Name = "tp_certidao";
            // 
            // imgCertidao
            // 
            this.imgCertidao.HeaderText = "Certidão";
            this.imgCertidao.DataPropertyName = "im_certidao";
            this.imgCertidao.Width = 60;
            this.imgCertidao.ReadOnly = true;
            this.imgCertidao.Name = "imgCertidao";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.btnAddVeiculoPub);
            this.panel5.Controls.Add(this.btnRemVeiculoPub);
            this.panel5.Controls.Add(this.btnCancelarVeiculoPub);
            this.panel5.Controls.Add(this.dlVeiculoPub);
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.mskDataPublicacao);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.TabIndex = 0;
            this.panel5.Size = new System.Drawing.Size(870, 34);
            this.panel5.Name = "panel5";
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 10);
            this.label35.AutoSize = true;
            this.label35.TabIndex = 0;
            this.label35.Text = "Veículo";
            this.label35.Name = "label35";
            // 
            // btnAddVeiculoPub
            // 
            this.btnAddVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddVeiculoPub.Location = new System.Drawing.Point(600, 5);
            this.btnAddVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnAddVeiculoPub.TabIndex = 1;
            this.btnAddVeiculoPub.Text = "Adicionar";
            this.btnAddVeiculoPub.UseVisualStyleBackColor = true;
            this.btnAddVeiculoPub.Name = "btnAddVeiculoPub";
            this.btnAddVeiculoPub.Click += new System.EventHandler(this.btnAddVeiculoPub_Click);
            // 
            // btnRemVeiculoPub
            // 
            this.btnRemVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemVeiculoPub.Location = new System.Drawing.Point(690, 5);
            this.btnRemVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnRemVeiculoPub.TabIndex = 2;
            this.btnRemVeiculoPub.Text = "Remover";
            this.btnRemVeiculoPub.UseVisualStyleBackColor = true;
            this.btnRemVeiculoPub.Name = "btnRemVeiculoPub";
            this.btnRemVeiculoPub.Click += new System.EventHandler(this.btnRemVeiculoPub_Click);
            // 
            // btnCancelarVeiculoPub
            // 
            this.btnCancelarVeiculoPub.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarVeiculoPub.Location = new System.Drawing.Point(780, 5);
            this.btnCancelarVeiculoPub.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarVeiculoPub.TabIndex = 3;
            this.btnCancelarVeiculoPub.Text = "Cancelar";
            this.btnCancelarVeiculoPub.Visible = false;
            this.btnCancelarVeiculoPub.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.btnCancelarVeiculoPub.UseVisualStyleBackColor = true;
            this.btnCancelarVeiculoPub.Name = "btnCancelarVeiculoPub";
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
            this.dlVeiculoPub.Location = new System.Drawing.Point(70, 7);
            this.dlVeiculoPub.Size = new System.Drawing.Size(260, 20);
            this.dlVeiculoPub.TabIndex = 4;
            this.dlVeiculoPub.WidthValue = 40;
            this.dlVeiculoPub.Name = "dlVeiculoPub";
            this.dlVeiculoPub.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlVeiculoPub_AfterLoadedValueMember);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(340, 10);
            this.label37.AutoSize = true;
            this.label37.TabIndex = 5;
            this.label37.Text = "Data";
            this.label37.Name = "label37";
            // 
            // mskDataPublicacao
            // 
            this.mskDataPublicacao.Location = new System.Drawing.Point(375, 6);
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
            this.gvVeiculoPub.ContextMenuStrip = this.contextMenuStrip;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "chk";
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
            this.dt_publicacao.HeaderText = "Data";
            this.dt_publicacao.DataPropertyName = "dt_publicacao";
            this.dt_publicacao.Width = 90;
            this.dt_publicacao.ReadOnly = true;
            this.dt_publicacao.Name = "dt_publicacao";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.mskNumParecer);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.mskDataParecer);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtResponsavel);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(420, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Parecer";
            this.groupBox1.Name = "groupBox1";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 24);
            this.label23.AutoSize = true;
            this.label23.TabIndex = 0;
            this.label23.Text = "Número";
            this.label23.Name = "label23";
            // 
            // mskNumParecer
            // 
            this.mskNumParecer.Location = new System.Drawing.Point(95, 21);
            this.mskNumParecer.Size = new System.Drawing.Size(90, 20);
            this.mskNumParecer.TabIndex = 1;
            this.mskNumParecer.Name = "mskNumParecer";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(200, 24);
            this.label24.AutoSize = true;
            this.label24.TabIndex = 2;
            this.label24.Text = "Data";
            this.label24.Name = "label24";
            // 
            // mskDataParecer
            // 
            this.mskDataParecer.Location = new System.Drawing.Point(240, 20);
            this.mskDataParecer.Size = new System.Drawing.Size(94, 21);
            this.mskDataParecer.TabIndex = 3;
            this.mskDataParecer.BackColor = System.Drawing.Color.Transparent;
            this.mskDataParecer.ValidaFeriado = false;
            this.mskDataParecer.ValidaMesOuDiaFechado = false;
            this.mskDataParecer.Name = "mskDataParecer";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 52);
            this.label25.AutoSize = true;
            this.label25.TabIndex = 4;
            this.label25.Text = "Responsável";
            this.label25.Name = "label25";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(95, 49);
            this.txtResponsavel.Size = new System.Drawing.Size(310, 20);
            this.txtResponsavel.TabIndex = 5;
            this.txtResponsavel.MaxLength = 255;
            this.txtResponsavel.Name = "txtResponsavel";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.mskDataAbertura);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.mskDataJulgamento);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.mskDataHomologacao);
            this.groupBox3.Location = new System.Drawing.Point(6, 112);
            this.groupBox3.Size = new System.Drawing.Size(420, 110);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "Datas";
            this.groupBox3.Name = "groupBox3";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 24);
            this.label38.AutoSize = true;
            this.label38.TabIndex = 0;
            this.label38.Text = "Abertura";
            this.label38.Name = "label38";
            // 
            // mskDataAbertura
            // 
            this.mskDataAbertura.Location = new System.Drawing.Point(95, 20);
            this.mskDataAbertura.Size = new System.Drawing.Size(94, 21);
            this.mskDataAbertura.TabIndex = 1;
            this.mskDataAbertura.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAbertura.ValidaFeriado = false;
            this.mskDataAbertura.ValidaMesOuDiaFechado = false;
            this.mskDataAbertura.Name = "mskDataAbertura";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 51);
            this.label39.AutoSize = true;
            this.label39.TabIndex = 2;
            this.label39.Text = "Julgamento";
            this.label39.Name = "label39";
            // 
            // mskDataJulgamento
            // 
            this.mskDataJulgamento.Location = new System.Drawing.Point(95, 47);
            this.mskDataJulgamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataJulgamento.TabIndex = 3;
            this.mskDataJulgamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataJulgamento.ValidaFeriado = false;
            this.mskDataJulgamento.ValidaMesOuDiaFechado = false;
            this.mskDataJulgamento.Name = "mskDataJulgamento";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 78);
            this.label33.AutoSize = true;
            this.label33.TabIndex = 4;
            this.label33.Text = "Homologação";
            this.label33.Name = "label33";
            // 
            // mskDataHomologacao
            // 
            this.mskDataHomologacao.Location = new System.Drawing.Point(95, 74);
            this.mskDataHomologacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataHomologacao.TabIndex = 5;
            this.mskDataHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataHomologacao.ValidaFeriado = false;
            this.mskDataHomologacao.ValidaMesOuDiaFechado = false;
            this.mskDataHomologacao.Name = "mskDataHomologacao";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cbbCriterio);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.cbbPublicidade);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.mskDataPubJulgamento);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cbbVeiculo);
            this.groupBox2.Location = new System.Drawing.Point(440, 6);
            this.groupBox2.Size = new System.Drawing.Size(420, 130);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Julgamento";
            this.groupBox2.Name = "groupBox2";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 24);
            this.label18.AutoSize = true;
            this.label18.TabIndex = 0;
            this.label18.Text = "Critério";
            this.label18.Name = "label18";
            // 
            // cbbCriterio
            // 
            this.cbbCriterio.Location = new System.Drawing.Point(95, 21);
            this.cbbCriterio.Size = new System.Drawing.Size(300, 21);
            this.cbbCriterio.TabIndex = 1;
            this.cbbCriterio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCriterio.Tag = "Critério de Julgamento";
            this.cbbCriterio.Name = "cbbCriterio";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 51);
            this.label20.AutoSize = true;
            this.label20.TabIndex = 2;
            this.label20.Text = "Publicidade";
            this.label20.Name = "label20";
            // 
            // cbbPublicidade
            // 
            this.cbbPublicidade.Items.AddRange(new object[] { "Sim", "Não" });
            this.cbbPublicidade.Location = new System.Drawing.Point(95, 48);
            this.cbbPublicidade.Size = new System.Drawing.Size(80, 21);
            this.cbbPublicidade.TabIndex = 3;
            this.cbbPublicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPublicidade.Name = "cbbPublicidade";
            this.cbbPublicidade.SelectedIndexChanged += new System.EventHandler(this.cbbPublicidade_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 78);
            this.label19.AutoSize = true;
            this.label19.TabIndex = 4;
            this.label19.Text = "Publicação";
            this.label19.Name = "label19";
            // 
            // mskDataPubJulgamento
            // 
            this.mskDataPubJulgamento.Location = new System.Drawing.Point(95, 74);
            this.mskDataPubJulgamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataPubJulgamento.TabIndex = 5;
            this.mskDataPubJulgamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPubJulgamento.ValidaFeriado = false;
            this.mskDataPubJulgamento.ValidaMesOuDiaFechado = false;
            this.mskDataPubJulgamento.Name = "mskDataPubJulgamento";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 105);
            this.label22.AutoSize = true;
            this.label22.TabIndex = 6;
            this.label22.Text = "Veículo";
            this.label22.Name = "label22";
            // 
            // cbbVeiculo
            // 
            this.cbbVeiculo.Location = new System.Drawing.Point(95, 102);
            this.cbbVeiculo.Size = new System.Drawing.Size(300, 21);
            this.cbbVeiculo.TabIndex = 7;
            this.cbbVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVeiculo.Name = "cbbVeiculo";
            // 
            // frmCadDispensa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCadDispensa";
            this.Text = "Dispensa / Inexigibilidade";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculoPub)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvConvenio)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSD)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabComplemento.ResumeLayout(false);
            this.tabComplemento.PerformLayout();
            this.tabVeiculoPublicacao.ResumeLayout(false);
            this.tabVeiculoPublicacao.PerformLayout();
            this.tabParticipante.ResumeLayout(false);
            this.tabParticipante.PerformLayout();
            this.tabConvenio.ResumeLayout(false);
            this.tabConvenio.PerformLayout();
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.tabItens.ResumeLayout(false);
            this.tabItens.PerformLayout();
            this.tabDotacao.ResumeLayout(false);
            this.tabDotacao.PerformLayout();
            this.TabControlItens.ResumeLayout(false);
            this.panel1_cab.ResumeLayout(false);
            this.panel1_cab.PerformLayout();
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

        private System.Windows.Forms.Panel panel1_cab;
    }
}
