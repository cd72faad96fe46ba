namespace Contabilis
{
    partial class frmCadConvenio
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadConvenio));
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
            this.nu_convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoConvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalconvenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.mskNumero = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDtAnoReferencia = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.mskDataConvenio = new _ixvivex.Tauro.Components.MaskDate();
            this.label35 = new System.Windows.Forms.Label();
            this.mskDataInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label36 = new System.Windows.Forms.Label();
            this.mskDataFim = new _ixvivex.Tauro.Components.MaskDate();
            this.chkExecucaoObra = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.lblTagValor = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.pnSituacao = new System.Windows.Forms.Panel();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.mskVlConvenio = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.mskVlAjustes = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.mskVlRendimento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label41 = new System.Windows.Forms.Label();
            this.mskVlSaldo = new _ixvivex.Tauro.Components.MaskMoney();
            this.tcDetalhes = new System.Windows.Forms.TabControl();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.tabParticipante = new System.Windows.Forms.TabPage();
            this.tabCategoria = new System.Windows.Forms.TabPage();
            this.tabLocalizacao = new System.Windows.Forms.TabPage();
            this.tabEmpenho = new System.Windows.Forms.TabPage();
            this.tabAjustes = new System.Windows.Forms.TabPage();
            this.tabRepasses = new System.Windows.Forms.TabPage();
            this.tabRendimentos = new System.Windows.Forms.TabPage();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.dlContratoRepasse = new _ixvivex.Tauro.Components.DataList();
            this.label43 = new System.Windows.Forms.Label();
            this.txtAnoContratoRepasse = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtValorContratoRepasse = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.dtInicioContratoRepasse = new _ixvivex.Tauro.Components.MaskDate();
            this.dtFimContratoRepasse = new _ixvivex.Tauro.Components.MaskDate();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.dlCCorrente = new _ixvivex.Tauro.Components.DataList();
            this.lblBanco = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.mskNumParecer = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.mskDataParecer = new _ixvivex.Tauro.Components.MaskDate();
            this.label49 = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbbPublicidade = new System.Windows.Forms.ComboBox();
            this.lblTagDtPublicacao = new System.Windows.Forms.Label();
            this.mskPubContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTagVeiculo = new System.Windows.Forms.Label();
            this.cbbVeiculo = new System.Windows.Forms.ComboBox();
            this.pnParticipante = new System.Windows.Forms.Panel();
            this.btnAddParticipante = new System.Windows.Forms.Button();
            this.btnRemParticipante = new System.Windows.Forms.Button();
            this.btnCancelarParticipante = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbTipoParticipante = new System.Windows.Forms.ComboBox();
            this.lblTagValorParticipacao = new System.Windows.Forms.Label();
            this.txtValorParticipacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.pnRodapeParticipante = new System.Windows.Forms.Panel();
            this.lblSumario = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.txtPesquisar = new _ixvivex.Tauro.Components.FindBox();
            this.gvParticipante = new System.Windows.Forms.DataGridView();
            this.chkParticipante = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_participante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoParticipante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_participacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgCertidao = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnCategoria = new System.Windows.Forms.Panel();
            this.btnAddCategoria = new System.Windows.Forms.Button();
            this.btnRemCategoria = new System.Windows.Forms.Button();
            this.btnCancelarCategoria = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.dlCategoria = new _ixvivex.Tauro.Components.DataList();
            this.pnRodapeCategoria = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.chkCategorias = new System.Windows.Forms.CheckBox();
            this.gvCategorias = new System.Windows.Forms.DataGridView();
            this.chkCategoria = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnLocalizacao = new System.Windows.Forms.Panel();
            this.btnAddLocalizacao = new System.Windows.Forms.Button();
            this.btnRemLocalizacao = new System.Windows.Forms.Button();
            this.btnCancelarLocalizacao = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.pnRodapeLocalizacao = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.chkLocalizacao = new System.Windows.Forms.CheckBox();
            this.gvLocalizacao = new System.Windows.Forms.DataGridView();
            this.chkLocal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_localizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_localizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRodapeEmpenho = new System.Windows.Forms.Panel();
            this.lblTotalEmpenho = new System.Windows.Forms.Label();
            this.gvEmpenho = new System.Windows.Forms.DataGridView();
            this.tp_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_numeroEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_liquidado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRodapeAjustes = new System.Windows.Forms.Panel();
            this.lblTotalAjustes = new System.Windows.Forms.Label();
            this.gvAjustes = new System.Windows.Forms.DataGridView();
            this.dt_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoNatureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRodapeRepasses = new System.Windows.Forms.Panel();
            this.lblTotalRepasses = new System.Windows.Forms.Label();
            this.gvRepasses = new System.Windows.Forms.DataGridView();
            this.dt_repasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_repasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_repasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRodapeRendimentos = new System.Windows.Forms.Panel();
            this.lblTotalRendimentos = new System.Windows.Forms.Label();
            this.gvRendimentos = new System.Windows.Forms.DataGridView();
            this.dt_rendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_rendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_rendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnSituacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
            this.gpResumo.SuspendLayout();
            this.tcDetalhes.SuspendLayout();
            this.tabComplemento.SuspendLayout();
            this.tabParticipante.SuspendLayout();
            this.tabCategoria.SuspendLayout();
            this.tabLocalizacao.SuspendLayout();
            this.tabEmpenho.SuspendLayout();
            this.tabAjustes.SuspendLayout();
            this.tabRepasses.SuspendLayout();
            this.tabRendimentos.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.pnParticipante.SuspendLayout();
            this.pnRodapeParticipante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).BeginInit();
            this.pnCategoria.SuspendLayout();
            this.pnRodapeCategoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategorias)).BeginInit();
            this.pnLocalizacao.SuspendLayout();
            this.pnRodapeLocalizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalizacao)).BeginInit();
            this.pnRodapeEmpenho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpenho)).BeginInit();
            this.pnRodapeAjustes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAjustes)).BeginInit();
            this.pnRodapeRepasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepasses)).BeginInit();
            this.pnRodapeRendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimentos)).BeginInit();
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
            this.label6.Text = "Convênio";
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
            this.paginas.Size = new System.Drawing.Size(900, 503);
            this.paginas.TabIndex = 2;
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tcDetalhes);
            this.tabCadastro.Controls.Add(this.pnCabecalho);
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
            this.nu_convenio,
            this.dt_anoReferencia,
            this.nm_tipoConvenio,
            this.ds_objeto,
            this.dt_convenio,
            this.vl_totalconvenio});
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
            // nu_convenio
            // 
            this.nu_convenio.HeaderText = "Número";
            this.nu_convenio.DataPropertyName = "nu_convenio";
            this.nu_convenio.Width = 70;
            this.nu_convenio.ReadOnly = true;
            this.nu_convenio.Name = "nu_convenio";
            // 
            // dt_anoReferencia
            // 
            this.dt_anoReferencia.HeaderText = "Ano";
            this.dt_anoReferencia.DataPropertyName = "dt_anoreferencia";
            this.dt_anoReferencia.Width = 45;
            this.dt_anoReferencia.ReadOnly = true;
            this.dt_anoReferencia.Name = "dt_anoReferencia";
            // 
            // nm_tipoConvenio
            // 
            this.nm_tipoConvenio.HeaderText = "Tipo";
            this.nm_tipoConvenio.DataPropertyName = "nm_tipoConvenio";
            this.nm_tipoConvenio.Width = 130;
            this.nm_tipoConvenio.ReadOnly = true;
            this.nm_tipoConvenio.Name = "nm_tipoConvenio";
            // 
            // ds_objeto
            // 
            this.ds_objeto.HeaderText = "Objeto";
            this.ds_objeto.DataPropertyName = "ds_objeto";
            this.ds_objeto.Width = 330;
            this.ds_objeto.ReadOnly = true;
            this.ds_objeto.Name = "ds_objeto";
            // 
            // dt_convenio
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_convenio_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_convenio_estilo.Format = "d";
            dt_convenio_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_convenio.HeaderText = "Data";
            this.dt_convenio.DataPropertyName = "dt_convenio";
            this.dt_convenio.Width = 80;
            this.dt_convenio.ReadOnly = true;
            this.dt_convenio.DefaultCellStyle = dt_convenio_estilo;
            this.dt_convenio.Name = "dt_convenio";
            // 
            // vl_totalconvenio
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_totalconvenio_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_totalconvenio_estilo.Format = "N2";
            vl_totalconvenio_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_totalconvenio.HeaderText = "Valor";
            this.vl_totalconvenio.DataPropertyName = "vl_total";
            this.vl_totalconvenio.Width = 100;
            this.vl_totalconvenio.ReadOnly = true;
            this.vl_totalconvenio.DefaultCellStyle = vl_totalconvenio_estilo;
            this.vl_totalconvenio.Name = "vl_totalconvenio";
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
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.label31);
            this.pnCabecalho.Controls.Add(this.mskNumero);
            this.pnCabecalho.Controls.Add(this.label32);
            this.pnCabecalho.Controls.Add(this.txtDtAnoReferencia);
            this.pnCabecalho.Controls.Add(this.label33);
            this.pnCabecalho.Controls.Add(this.cbbTipo);
            this.pnCabecalho.Controls.Add(this.label34);
            this.pnCabecalho.Controls.Add(this.mskDataConvenio);
            this.pnCabecalho.Controls.Add(this.label35);
            this.pnCabecalho.Controls.Add(this.mskDataInicio);
            this.pnCabecalho.Controls.Add(this.label36);
            this.pnCabecalho.Controls.Add(this.mskDataFim);
            this.pnCabecalho.Controls.Add(this.chkExecucaoObra);
            this.pnCabecalho.Controls.Add(this.label37);
            this.pnCabecalho.Controls.Add(this.txtObjeto);
            this.pnCabecalho.Controls.Add(this.lblTagValor);
            this.pnCabecalho.Controls.Add(this.mskValorTotal);
            this.pnCabecalho.Controls.Add(this.pnSituacao);
            this.pnCabecalho.Controls.Add(this.gpResumo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.TabIndex = 0;
            this.pnCabecalho.Size = new System.Drawing.Size(886, 190);
            this.pnCabecalho.Name = "pnCabecalho";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 10);
            this.label31.AutoSize = true;
            this.label31.TabIndex = 0;
            this.label31.Text = "Número *";
            this.label31.Name = "label31";
            // 
            // mskNumero
            // 
            this.mskNumero.Location = new System.Drawing.Point(90, 7);
            this.mskNumero.Size = new System.Drawing.Size(80, 20);
            this.mskNumero.TabIndex = 1;
            this.mskNumero.Tag = "Número do Convênio";
            this.mskNumero.Name = "mskNumero";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(185, 10);
            this.label32.AutoSize = true;
            this.label32.TabIndex = 2;
            this.label32.Text = "Ano";
            this.label32.Name = "label32";
            // 
            // txtDtAnoReferencia
            // 
            this.txtDtAnoReferencia.Location = new System.Drawing.Point(215, 7);
            this.txtDtAnoReferencia.Size = new System.Drawing.Size(45, 20);
            this.txtDtAnoReferencia.TabIndex = 3;
            this.txtDtAnoReferencia.Mask = "9999";
            this.txtDtAnoReferencia.Tag = "Ano do Convênio";
            this.txtDtAnoReferencia.Name = "txtDtAnoReferencia";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(275, 10);
            this.label33.AutoSize = true;
            this.label33.TabIndex = 4;
            this.label33.Text = "Tipo *";
            this.label33.Name = "label33";
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(315, 7);
            this.cbbTipo.Size = new System.Drawing.Size(250, 21);
            this.cbbTipo.TabIndex = 5;
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.Tag = "Tipo de Convênio";
            this.cbbTipo.Name = "cbbTipo";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 37);
            this.label34.AutoSize = true;
            this.label34.TabIndex = 6;
            this.label34.Text = "Data *";
            this.label34.Name = "label34";
            // 
            // mskDataConvenio
            // 
            this.mskDataConvenio.Location = new System.Drawing.Point(90, 33);
            this.mskDataConvenio.Size = new System.Drawing.Size(94, 21);
            this.mskDataConvenio.TabIndex = 7;
            this.mskDataConvenio.Tag = "Data do Convênio";
            this.mskDataConvenio.BackColor = System.Drawing.Color.Transparent;
            this.mskDataConvenio.ValidaFeriado = false;
            this.mskDataConvenio.ValidaMesOuDiaFechado = false;
            this.mskDataConvenio.Name = "mskDataConvenio";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(200, 37);
            this.label35.AutoSize = true;
            this.label35.TabIndex = 8;
            this.label35.Text = "Vigência *";
            this.label35.Name = "label35";
            // 
            // mskDataInicio
            // 
            this.mskDataInicio.Location = new System.Drawing.Point(260, 33);
            this.mskDataInicio.Size = new System.Drawing.Size(94, 21);
            this.mskDataInicio.TabIndex = 9;
            this.mskDataInicio.Tag = "Início da Vigência";
            this.mskDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskDataInicio.ValidaFeriado = false;
            this.mskDataInicio.ValidaMesOuDiaFechado = false;
            this.mskDataInicio.Name = "mskDataInicio";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(360, 37);
            this.label36.AutoSize = true;
            this.label36.TabIndex = 10;
            this.label36.Text = "a";
            this.label36.Name = "label36";
            // 
            // mskDataFim
            // 
            this.mskDataFim.Location = new System.Drawing.Point(375, 33);
            this.mskDataFim.Size = new System.Drawing.Size(94, 21);
            this.mskDataFim.TabIndex = 11;
            this.mskDataFim.Tag = "Fim da Vigência";
            this.mskDataFim.BackColor = System.Drawing.Color.Transparent;
            this.mskDataFim.ValidaFeriado = false;
            this.mskDataFim.ValidaMesOuDiaFechado = false;
            this.mskDataFim.Name = "mskDataFim";
            // 
            // chkExecucaoObra
            // 
            this.chkExecucaoObra.Location = new System.Drawing.Point(480, 36);
            this.chkExecucaoObra.AutoSize = true;
            this.chkExecucaoObra.TabIndex = 12;
            this.chkExecucaoObra.Text = "Execução de obra";
            this.chkExecucaoObra.Name = "chkExecucaoObra";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 63);
            this.label37.AutoSize = true;
            this.label37.TabIndex = 13;
            this.label37.Text = "Objeto *";
            this.label37.Name = "label37";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(90, 60);
            this.txtObjeto.Size = new System.Drawing.Size(475, 60);
            this.txtObjeto.TabIndex = 14;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.MaxLength = 4000;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObjeto.Tag = "Objeto";
            this.txtObjeto.Name = "txtObjeto";
            // 
            // lblTagValor
            // 
            this.lblTagValor.Location = new System.Drawing.Point(8, 131);
            this.lblTagValor.AutoSize = true;
            this.lblTagValor.TabIndex = 15;
            this.lblTagValor.Text = "Valor *";
            this.lblTagValor.Name = "lblTagValor";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Location = new System.Drawing.Point(90, 128);
            this.mskValorTotal.Size = new System.Drawing.Size(120, 20);
            this.mskValorTotal.TabIndex = 16;
            this.mskValorTotal.Tag = "Valor do Convênio";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.Name = "mskValorTotal";
            // 
            // pnSituacao
            // 
            this.pnSituacao.Controls.Add(this.pbSituacao);
            this.pnSituacao.Controls.Add(this.lblSituacao);
            this.pnSituacao.Location = new System.Drawing.Point(90, 155);
            this.pnSituacao.Size = new System.Drawing.Size(300, 26);
            this.pnSituacao.TabIndex = 17;
            this.pnSituacao.Visible = false;
            this.pnSituacao.Name = "pnSituacao";
            this.pnSituacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSituacao_Paint);
            // 
            // pbSituacao
            // 
            this.pbSituacao.Location = new System.Drawing.Point(4, 4);
            this.pbSituacao.Size = new System.Drawing.Size(16, 16);
            this.pbSituacao.TabIndex = 0;
            this.pbSituacao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSituacao.Name = "pbSituacao";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(26, 6);
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.TabIndex = 1;
            this.lblSituacao.Text = "Convênio cancelado";
            this.lblSituacao.ForeColor = System.Drawing.Color.Red;
            this.lblSituacao.Name = "lblSituacao";
            // 
            // gpResumo
            // 
            this.gpResumo.Controls.Add(this.label38);
            this.gpResumo.Controls.Add(this.mskVlConvenio);
            this.gpResumo.Controls.Add(this.label39);
            this.gpResumo.Controls.Add(this.mskVlAjustes);
            this.gpResumo.Controls.Add(this.label40);
            this.gpResumo.Controls.Add(this.mskVlRendimento);
            this.gpResumo.Controls.Add(this.label41);
            this.gpResumo.Controls.Add(this.mskVlSaldo);
            this.gpResumo.Location = new System.Drawing.Point(590, 4);
            this.gpResumo.Size = new System.Drawing.Size(280, 178);
            this.gpResumo.TabIndex = 18;
            this.gpResumo.Text = "Resumo";
            this.gpResumo.Name = "gpResumo";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 12);
            this.label38.AutoSize = true;
            this.label38.TabIndex = 0;
            this.label38.Text = "Convênio";
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Name = "label38";
            // 
            // mskVlConvenio
            // 
            this.mskVlConvenio.Location = new System.Drawing.Point(110, 9);
            this.mskVlConvenio.Size = new System.Drawing.Size(150, 20);
            this.mskVlConvenio.TabIndex = 1;
            this.mskVlConvenio.ReadOnly = true;
            this.mskVlConvenio.TabStop = false;
            this.mskVlConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlConvenio.Name = "mskVlConvenio";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 44);
            this.label39.AutoSize = true;
            this.label39.TabIndex = 2;
            this.label39.Text = "Ajustes";
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Name = "label39";
            // 
            // mskVlAjustes
            // 
            this.mskVlAjustes.Location = new System.Drawing.Point(110, 41);
            this.mskVlAjustes.Size = new System.Drawing.Size(150, 20);
            this.mskVlAjustes.TabIndex = 3;
            this.mskVlAjustes.ReadOnly = true;
            this.mskVlAjustes.TabStop = false;
            this.mskVlAjustes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlAjustes.Name = "mskVlAjustes";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 76);
            this.label40.AutoSize = true;
            this.label40.TabIndex = 4;
            this.label40.Text = "Rendimentos";
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Name = "label40";
            // 
            // mskVlRendimento
            // 
            this.mskVlRendimento.Location = new System.Drawing.Point(110, 73);
            this.mskVlRendimento.Size = new System.Drawing.Size(150, 20);
            this.mskVlRendimento.TabIndex = 5;
            this.mskVlRendimento.ReadOnly = true;
            this.mskVlRendimento.TabStop = false;
            this.mskVlRendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlRendimento.Name = "mskVlRendimento";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 108);
            this.label41.AutoSize = true;
            this.label41.TabIndex = 6;
            this.label41.Text = "Saldo";
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Name = "label41";
            // 
            // mskVlSaldo
            // 
            this.mskVlSaldo.Location = new System.Drawing.Point(110, 105);
            this.mskVlSaldo.Size = new System.Drawing.Size(150, 20);
            this.mskVlSaldo.TabIndex = 7;
            this.mskVlSaldo.ReadOnly = true;
            this.mskVlSaldo.TabStop = false;
            this.mskVlSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskVlSaldo.Name = "mskVlSaldo";
            // 
            // tcDetalhes
            // 
            this.tcDetalhes.Controls.Add(this.tabComplemento);
            this.tcDetalhes.Controls.Add(this.tabParticipante);
            this.tcDetalhes.Controls.Add(this.tabCategoria);
            this.tcDetalhes.Controls.Add(this.tabLocalizacao);
            this.tcDetalhes.Controls.Add(this.tabEmpenho);
            this.tcDetalhes.Controls.Add(this.tabAjustes);
            this.tcDetalhes.Controls.Add(this.tabRepasses);
            this.tcDetalhes.Controls.Add(this.tabRendimentos);
            this.tcDetalhes.Controls.Add(this.tabAnexos);
            this.tcDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDetalhes.TabIndex = 1;
            this.tcDetalhes.Name = "tcDetalhes";
            // 
            // tabComplemento
            // 
            this.tabComplemento.Controls.Add(this.groupBox1);
            this.tabComplemento.Controls.Add(this.groupBox2);
            this.tabComplemento.Controls.Add(this.groupBox3);
            this.tabComplemento.Controls.Add(this.groupBox4);
            this.tabComplemento.Location = new System.Drawing.Point(4, 22);
            this.tabComplemento.Size = new System.Drawing.Size(870, 240);
            this.tabComplemento.TabIndex = 0;
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.AutoScroll = true;
            this.tabComplemento.UseVisualStyleBackColor = true;
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Name = "tabComplemento";
            // 
            // tabParticipante
            // 
            this.tabParticipante.Controls.Add(this.gvParticipante);
            this.tabParticipante.Controls.Add(this.pnRodapeParticipante);
            this.tabParticipante.Controls.Add(this.pnParticipante);
            this.tabParticipante.Location = new System.Drawing.Point(4, 22);
            this.tabParticipante.Size = new System.Drawing.Size(870, 240);
            this.tabParticipante.TabIndex = 1;
            this.tabParticipante.Text = "Participantes";
            this.tabParticipante.AutoScroll = true;
            this.tabParticipante.UseVisualStyleBackColor = true;
            this.tabParticipante.Padding = new System.Windows.Forms.Padding(3);
            this.tabParticipante.Name = "tabParticipante";
            // 
            // tabCategoria
            // 
            this.tabCategoria.Controls.Add(this.gvCategorias);
            this.tabCategoria.Controls.Add(this.pnRodapeCategoria);
            this.tabCategoria.Controls.Add(this.pnCategoria);
            this.tabCategoria.Location = new System.Drawing.Point(4, 22);
            this.tabCategoria.Size = new System.Drawing.Size(870, 240);
            this.tabCategoria.TabIndex = 2;
            this.tabCategoria.Text = "Categorias";
            this.tabCategoria.AutoScroll = true;
            this.tabCategoria.UseVisualStyleBackColor = true;
            this.tabCategoria.Padding = new System.Windows.Forms.Padding(3);
            this.tabCategoria.Name = "tabCategoria";
            // 
            // tabLocalizacao
            // 
            this.tabLocalizacao.Controls.Add(this.gvLocalizacao);
            this.tabLocalizacao.Controls.Add(this.pnRodapeLocalizacao);
            this.tabLocalizacao.Controls.Add(this.pnLocalizacao);
            this.tabLocalizacao.Location = new System.Drawing.Point(4, 22);
            this.tabLocalizacao.Size = new System.Drawing.Size(870, 240);
            this.tabLocalizacao.TabIndex = 3;
            this.tabLocalizacao.Text = "Localização";
            this.tabLocalizacao.AutoScroll = true;
            this.tabLocalizacao.UseVisualStyleBackColor = true;
            this.tabLocalizacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocalizacao.Name = "tabLocalizacao";
            // 
            // tabEmpenho
            // 
            this.tabEmpenho.Controls.Add(this.gvEmpenho);
            this.tabEmpenho.Controls.Add(this.pnRodapeEmpenho);
            this.tabEmpenho.Location = new System.Drawing.Point(4, 22);
            this.tabEmpenho.Size = new System.Drawing.Size(870, 240);
            this.tabEmpenho.TabIndex = 4;
            this.tabEmpenho.Text = "Empenhos";
            this.tabEmpenho.AutoScroll = true;
            this.tabEmpenho.UseVisualStyleBackColor = true;
            this.tabEmpenho.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmpenho.Name = "tabEmpenho";
            // 
            // tabAjustes
            // 
            this.tabAjustes.Controls.Add(this.gvAjustes);
            this.tabAjustes.Controls.Add(this.pnRodapeAjustes);
            this.tabAjustes.Location = new System.Drawing.Point(4, 22);
            this.tabAjustes.Size = new System.Drawing.Size(870, 240);
            this.tabAjustes.TabIndex = 5;
            this.tabAjustes.Text = "Ajustes";
            this.tabAjustes.AutoScroll = true;
            this.tabAjustes.UseVisualStyleBackColor = true;
            this.tabAjustes.Padding = new System.Windows.Forms.Padding(3);
            this.tabAjustes.Name = "tabAjustes";
            // 
            // tabRepasses
            // 
            this.tabRepasses.Controls.Add(this.gvRepasses);
            this.tabRepasses.Controls.Add(this.pnRodapeRepasses);
            this.tabRepasses.Location = new System.Drawing.Point(4, 22);
            this.tabRepasses.Size = new System.Drawing.Size(870, 240);
            this.tabRepasses.TabIndex = 6;
            this.tabRepasses.Text = "Repasses";
            this.tabRepasses.AutoScroll = true;
            this.tabRepasses.UseVisualStyleBackColor = true;
            this.tabRepasses.Padding = new System.Windows.Forms.Padding(3);
            this.tabRepasses.Name = "tabRepasses";
            // 
            // tabRendimentos
            // 
            this.tabRendimentos.Controls.Add(this.gvRendimentos);
            this.tabRendimentos.Controls.Add(this.pnRodapeRendimentos);
            this.tabRendimentos.Location = new System.Drawing.Point(4, 22);
            this.tabRendimentos.Size = new System.Drawing.Size(870, 240);
            this.tabRendimentos.TabIndex = 7;
            this.tabRendimentos.Text = "Rendimentos";
            this.tabRendimentos.AutoScroll = true;
            this.tabRendimentos.UseVisualStyleBackColor = true;
            this.tabRendimentos.Padding = new System.Windows.Forms.Padding(3);
            this.tabRendimentos.Name = "tabRendimentos";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Size = new System.Drawing.Size(870, 240);
            this.tabAnexos.TabIndex = 8;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.AutoScroll = true;
            this.tabAnexos.UseVisualStyleBackColor = true;
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Name = "tabAnexos";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.dlContratoRepasse);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.txtAnoContratoRepasse);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtValorContratoRepasse);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.dtInicioContratoRepasse);
            this.groupBox1.Controls.Add(this.dtFimContratoRepasse);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Size = new System.Drawing.Size(420, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Contrato de repasse";
            this.groupBox1.Name = "groupBox1";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 22);
            this.label42.AutoSize = true;
            this.label42.TabIndex = 0;
            this.label42.Text = "Contrato";
            this.label42.Name = "label42";
            // 
            // dlContratoRepasse
            // 
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col1.DataKey = false;
            dlContratoRepasse_col1.DataPropertyName = "nu_contrato";
            dlContratoRepasse_col1.HeaderText = "Número";
            dlContratoRepasse_col1.Name = "nu_contrato";
            dlContratoRepasse_col1.TargetControl = null;
            dlContratoRepasse_col1.Visible = true;
            dlContratoRepasse_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col2.DataKey = false;
            dlContratoRepasse_col2.DataPropertyName = "dt_anoContrato";
            dlContratoRepasse_col2.HeaderText = "Ano";
            dlContratoRepasse_col2.Name = "dt_anoContrato";
            dlContratoRepasse_col2.TargetControl = null;
            dlContratoRepasse_col2.Visible = true;
            dlContratoRepasse_col2.Width = 45;
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col3.DataKey = false;
            dlContratoRepasse_col3.DataPropertyName = "ds_objeto";
            dlContratoRepasse_col3.HeaderText = "Objeto";
            dlContratoRepasse_col3.Name = "ds_objeto";
            dlContratoRepasse_col3.TargetControl = null;
            dlContratoRepasse_col3.Visible = true;
            dlContratoRepasse_col3.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col4.DataKey = true;
            dlContratoRepasse_col4.DataPropertyName = "vl_total";
            dlContratoRepasse_col4.HeaderText = "Valor";
            dlContratoRepasse_col4.Name = "vl_total";
            dlContratoRepasse_col4.TargetControl = null;
            dlContratoRepasse_col4.Visible = true;
            dlContratoRepasse_col4.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col5.DataKey = true;
            dlContratoRepasse_col5.DataPropertyName = "dt_inicio";
            dlContratoRepasse_col5.HeaderText = "";
            dlContratoRepasse_col5.Name = "dt_inicio";
            dlContratoRepasse_col5.TargetControl = null;
            dlContratoRepasse_col5.Visible = false;
            dlContratoRepasse_col5.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContratoRepasse_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContratoRepasse_col6.DataKey = true;
            dlContratoRepasse_col6.DataPropertyName = "dt_fim";
            dlContratoRepasse_col6.HeaderText = "";
            dlContratoRepasse_col6.Name = "dt_fim";
            dlContratoRepasse_col6.TargetControl = null;
            dlContratoRepasse_col6.Visible = false;
            dlContratoRepasse_col6.Width = 20;
            this.dlContratoRepasse.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContratoRepasse_col1,
            dlContratoRepasse_col2,
            dlContratoRepasse_col3,
            dlContratoRepasse_col4,
            dlContratoRepasse_col5,
            dlContratoRepasse_col6});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContratoRepasse_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContratoRepasse_par1.DataType = "varchar";
            dlContratoRepasse_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContratoRepasse_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContratoRepasse_par2.DataType = "varchar";
            dlContratoRepasse_par2.Name = "@nu_cnpj";
            dlContratoRepasse_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContratoRepasse_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContratoRepasse_par3.DataType = "varchar";
            dlContratoRepasse_par3.Name = "@dt_ano";
            dlContratoRepasse_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContratoRepasse_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContratoRepasse_par4.DataType = "bit";
            dlContratoRepasse_par4.Name = "@fl_todosAnos";
            dlContratoRepasse_par4.Value = "1";
            this.dlContratoRepasse.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContratoRepasse_par1,
            dlContratoRepasse_par2,
            dlContratoRepasse_par3,
            dlContratoRepasse_par4});
            this.dlContratoRepasse.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlContratoRepasse.DataListConfig.DataListFormSettings.Title = "Contratos";
            this.dlContratoRepasse.DataListConfig.DisplayMember = "ds_objeto";
            this.dlContratoRepasse.DataListConfig.StoredProcedure = "pd_ObterContrato";
            this.dlContratoRepasse.DataListConfig.ValueMember = "nu_contrato";
            this.dlContratoRepasse.Location = new System.Drawing.Point(75, 19);
            this.dlContratoRepasse.Size = new System.Drawing.Size(330, 20);
            this.dlContratoRepasse.TabIndex = 1;
            this.dlContratoRepasse.WidthValue = 60;
            this.dlContratoRepasse.Name = "dlContratoRepasse";
            this.dlContratoRepasse.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContratoRepasse_AfterLoadedValueMember);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 48);
            this.label43.AutoSize = true;
            this.label43.TabIndex = 2;
            this.label43.Text = "Ano";
            this.label43.Name = "label43";
            // 
            // txtAnoContratoRepasse
            // 
            this.txtAnoContratoRepasse.Location = new System.Drawing.Point(75, 45);
            this.txtAnoContratoRepasse.Size = new System.Drawing.Size(50, 20);
            this.txtAnoContratoRepasse.TabIndex = 3;
            this.txtAnoContratoRepasse.ReadOnly = true;
            this.txtAnoContratoRepasse.TabStop = false;
            this.txtAnoContratoRepasse.Name = "txtAnoContratoRepasse";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(140, 48);
            this.label44.AutoSize = true;
            this.label44.TabIndex = 4;
            this.label44.Text = "Valor";
            this.label44.Name = "label44";
            // 
            // txtValorContratoRepasse
            // 
            this.txtValorContratoRepasse.Location = new System.Drawing.Point(180, 45);
            this.txtValorContratoRepasse.Size = new System.Drawing.Size(110, 20);
            this.txtValorContratoRepasse.TabIndex = 5;
            this.txtValorContratoRepasse.ReadOnly = true;
            this.txtValorContratoRepasse.TabStop = false;
            this.txtValorContratoRepasse.Name = "txtValorContratoRepasse";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 75);
            this.label45.AutoSize = true;
            this.label45.TabIndex = 6;
            this.label45.Text = "Vigência";
            this.label45.Name = "label45";
            // 
            // dtInicioContratoRepasse
            // 
            this.dtInicioContratoRepasse.Location = new System.Drawing.Point(75, 71);
            this.dtInicioContratoRepasse.Size = new System.Drawing.Size(94, 21);
            this.dtInicioContratoRepasse.TabIndex = 7;
            this.dtInicioContratoRepasse.ReadOnly = true;
            this.dtInicioContratoRepasse.TabStop = false;
            this.dtInicioContratoRepasse.BackColor = System.Drawing.Color.Transparent;
            this.dtInicioContratoRepasse.ValidaFeriado = false;
            this.dtInicioContratoRepasse.ValidaMesOuDiaFechado = false;
            this.dtInicioContratoRepasse.Name = "dtInicioContratoRepasse";
            // 
            // dtFimContratoRepasse
            // 
            this.dtFimContratoRepasse.Location = new System.Drawing.Point(180, 71);
            this.dtFimContratoRepasse.Size = new System.Drawing.Size(94, 21);
            this.dtFimContratoRepasse.TabIndex = 8;
            this.dtFimContratoRepasse.ReadOnly = true;
            this.dtFimContratoRepasse.TabStop = false;
            this.dtFimContratoRepasse.BackColor = System.Drawing.Color.Transparent;
            this.dtFimContratoRepasse.ValidaFeriado = false;
            this.dtFimContratoRepasse.ValidaMesOuDiaFechado = false;
            this.dtFimContratoRepasse.Name = "dtFimContratoRepasse";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.dlCCorrente);
            this.groupBox2.Controls.Add(this.lblBanco);
            this.groupBox2.Controls.Add(this.mskBanco);
            this.groupBox2.Controls.Add(this.lblAgencia);
            this.groupBox2.Controls.Add(this.mskAgencia);
            this.groupBox2.Location = new System.Drawing.Point(6, 112);
            this.groupBox2.Size = new System.Drawing.Size(420, 75);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Conta corrente";
            this.groupBox2.Name = "groupBox2";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 22);
            this.label46.AutoSize = true;
            this.label46.TabIndex = 0;
            this.label46.Text = "Conta";
            this.label46.Name = "label46";
            // 
            // dlCCorrente
            // 
            _ixvivex.Tauro.Components.DataListColumn dlCCorrente_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCCorrente_col1.DataKey = false;
            dlCCorrente_col1.DataPropertyName = "nu_contaCorrente";
            dlCCorrente_col1.HeaderText = "Conta";
            dlCCorrente_col1.Name = "nu_contaCorrente";
            dlCCorrente_col1.TargetControl = null;
            dlCCorrente_col1.Visible = true;
            dlCCorrente_col1.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlCCorrente_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCCorrente_col2.DataKey = false;
            dlCCorrente_col2.DataPropertyName = "nm_conta";
            dlCCorrente_col2.HeaderText = "Nome";
            dlCCorrente_col2.Name = "nm_conta";
            dlCCorrente_col2.TargetControl = null;
            dlCCorrente_col2.Visible = true;
            dlCCorrente_col2.Width = 200;
            _ixvivex.Tauro.Components.DataListColumn dlCCorrente_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCCorrente_col3.DataKey = true;
            dlCCorrente_col3.DataPropertyName = "cd_banco";
            dlCCorrente_col3.HeaderText = "Banco";
            dlCCorrente_col3.Name = "cd_banco";
            dlCCorrente_col3.TargetControl = null;
            dlCCorrente_col3.Visible = true;
            dlCCorrente_col3.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlCCorrente_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCCorrente_col4.DataKey = true;
            dlCCorrente_col4.DataPropertyName = "cd_agencia";
            dlCCorrente_col4.HeaderText = "Agência";
            dlCCorrente_col4.Name = "cd_agencia";
            dlCCorrente_col4.TargetControl = null;
            dlCCorrente_col4.Visible = true;
            dlCCorrente_col4.Width = 60;
            this.dlCCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCCorrente_col1,
            dlCCorrente_col2,
            dlCCorrente_col3,
            dlCCorrente_col4});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCCorrente_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCCorrente_par1.DataType = "varchar";
            dlCCorrente_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCCorrente_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCCorrente_par2.DataType = "varchar";
            dlCCorrente_par2.Name = "@nu_cnpj";
            dlCCorrente_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCCorrente_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCCorrente_par3.DataType = "varchar";
            dlCCorrente_par3.Name = "@dt_ano";
            dlCCorrente_par3.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCCorrente_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCCorrente_par4.DataType = "bit";
            dlCCorrente_par4.Name = "@todasContas";
            dlCCorrente_par4.Value = "1";
            this.dlCCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCCorrente_par1,
            dlCCorrente_par2,
            dlCCorrente_par3,
            dlCCorrente_par4});
            this.dlCCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlCCorrente.DataListConfig.DataListFormSettings.Title = "Contas Correntes";
            this.dlCCorrente.DataListConfig.DisplayMember = "nm_conta";
            this.dlCCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlCCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlCCorrente.Location = new System.Drawing.Point(75, 19);
            this.dlCCorrente.Size = new System.Drawing.Size(330, 20);
            this.dlCCorrente.TabIndex = 1;
            this.dlCCorrente.WidthValue = 90;
            this.dlCCorrente.Name = "dlCCorrente";
            this.dlCCorrente.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCCorrente_AfterLoadedValueMember);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(8, 48);
            this.lblBanco.AutoSize = true;
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco";
            this.lblBanco.Name = "lblBanco";
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(75, 45);
            this.mskBanco.Size = new System.Drawing.Size(50, 20);
            this.mskBanco.TabIndex = 3;
            this.mskBanco.ReadOnly = true;
            this.mskBanco.TabStop = false;
            this.mskBanco.Name = "mskBanco";
            // 
            // lblAgencia
            // 
            this.lblAgencia.Location = new System.Drawing.Point(140, 48);
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.TabIndex = 4;
            this.lblAgencia.Text = "Agência";
            this.lblAgencia.Name = "lblAgencia";
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(190, 45);
            this.mskAgencia.Size = new System.Drawing.Size(70, 20);
            this.mskAgencia.TabIndex = 5;
            this.mskAgencia.ReadOnly = true;
            this.mskAgencia.TabStop = false;
            this.mskAgencia.Name = "mskAgencia";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.mskNumParecer);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.mskDataParecer);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.txtResponsavel);
            this.groupBox3.Location = new System.Drawing.Point(440, 3);
            this.groupBox3.Size = new System.Drawing.Size(420, 105);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Parecer";
            this.groupBox3.Name = "groupBox3";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 22);
            this.label47.AutoSize = true;
            this.label47.TabIndex = 0;
            this.label47.Text = "Número";
            this.label47.Name = "label47";
            // 
            // mskNumParecer
            // 
            this.mskNumParecer.Location = new System.Drawing.Point(90, 19);
            this.mskNumParecer.Size = new System.Drawing.Size(90, 20);
            this.mskNumParecer.TabIndex = 1;
            this.mskNumParecer.Name = "mskNumParecer";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(195, 22);
            this.label48.AutoSize = true;
            this.label48.TabIndex = 2;
            this.label48.Text = "Data";
            this.label48.Name = "label48";
            // 
            // mskDataParecer
            // 
            this.mskDataParecer.Location = new System.Drawing.Point(230, 18);
            this.mskDataParecer.Size = new System.Drawing.Size(94, 21);
            this.mskDataParecer.TabIndex = 3;
            this.mskDataParecer.BackColor = System.Drawing.Color.Transparent;
            this.mskDataParecer.ValidaFeriado = false;
            this.mskDataParecer.ValidaMesOuDiaFechado = false;
            this.mskDataParecer.Name = "mskDataParecer";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 48);
            this.label49.AutoSize = true;
            this.label49.TabIndex = 4;
            this.label49.Text = "Responsável";
            this.label49.Name = "label49";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(90, 45);
            this.txtResponsavel.Size = new System.Drawing.Size(315, 20);
            this.txtResponsavel.TabIndex = 5;
            this.txtResponsavel.MaxLength = 255;
            this.txtResponsavel.Name = "txtResponsavel";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.cbbPublicidade);
            this.groupBox4.Controls.Add(this.lblTagDtPublicacao);
            this.groupBox4.Controls.Add(this.mskPubContrato);
            this.groupBox4.Controls.Add(this.lblTagVeiculo);
            this.groupBox4.Controls.Add(this.cbbVeiculo);
            this.groupBox4.Location = new System.Drawing.Point(440, 112);
            this.groupBox4.Size = new System.Drawing.Size(420, 75);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "Publicação";
            this.groupBox4.Name = "groupBox4";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 22);
            this.label50.AutoSize = true;
            this.label50.TabIndex = 0;
            this.label50.Text = "Publicidade";
            this.label50.Name = "label50";
            // 
            // cbbPublicidade
            // 
            this.cbbPublicidade.Items.AddRange(new object[] { "Sim", "Não" });
            this.cbbPublicidade.Location = new System.Drawing.Point(90, 19);
            this.cbbPublicidade.Size = new System.Drawing.Size(70, 21);
            this.cbbPublicidade.TabIndex = 1;
            this.cbbPublicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPublicidade.Name = "cbbPublicidade";
            this.cbbPublicidade.SelectedIndexChanged += new System.EventHandler(this.cbbPublicidade_SelectedIndexChanged);
            // 
            // lblTagDtPublicacao
            // 
            this.lblTagDtPublicacao.Location = new System.Drawing.Point(175, 22);
            this.lblTagDtPublicacao.AutoSize = true;
            this.lblTagDtPublicacao.TabIndex = 2;
            this.lblTagDtPublicacao.Text = "Data";
            this.lblTagDtPublicacao.Name = "lblTagDtPublicacao";
            // 
            // mskPubContrato
            // 
            this.mskPubContrato.Location = new System.Drawing.Point(210, 18);
            this.mskPubContrato.Size = new System.Drawing.Size(94, 21);
            this.mskPubContrato.TabIndex = 3;
            this.mskPubContrato.BackColor = System.Drawing.Color.Transparent;
            this.mskPubContrato.ValidaFeriado = false;
            this.mskPubContrato.ValidaMesOuDiaFechado = false;
            this.mskPubContrato.Name = "mskPubContrato";
            // 
            // lblTagVeiculo
            // 
            this.lblTagVeiculo.Location = new System.Drawing.Point(8, 48);
            this.lblTagVeiculo.AutoSize = true;
            this.lblTagVeiculo.TabIndex = 4;
            this.lblTagVeiculo.Text = "Veículo";
            this.lblTagVeiculo.Name = "lblTagVeiculo";
            // 
            // cbbVeiculo
            // 
            this.cbbVeiculo.Location = new System.Drawing.Point(90, 45);
            this.cbbVeiculo.Size = new System.Drawing.Size(315, 21);
            this.cbbVeiculo.TabIndex = 5;
            this.cbbVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVeiculo.Name = "cbbVeiculo";
            // 
            // pnParticipante
            // 
            this.pnParticipante.Controls.Add(this.btnAddParticipante);
            this.pnParticipante.Controls.Add(this.btnRemParticipante);
            this.pnParticipante.Controls.Add(this.btnCancelarParticipante);
            this.pnParticipante.Controls.Add(this.label51);
            this.pnParticipante.Controls.Add(this.dlFornecedor);
            this.pnParticipante.Controls.Add(this.label52);
            this.pnParticipante.Controls.Add(this.cbbTipoParticipante);
            this.pnParticipante.Controls.Add(this.lblTagValorParticipacao);
            this.pnParticipante.Controls.Add(this.txtValorParticipacao);
            this.pnParticipante.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnParticipante.TabIndex = 0;
            this.pnParticipante.Size = new System.Drawing.Size(860, 60);
            this.pnParticipante.Name = "pnParticipante";
            // 
            // btnAddParticipante
            // 
            this.btnAddParticipante.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddParticipante.Location = new System.Drawing.Point(580, 5);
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
            this.btnRemParticipante.Location = new System.Drawing.Point(670, 5);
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
            this.btnCancelarParticipante.Location = new System.Drawing.Point(760, 5);
            this.btnCancelarParticipante.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarParticipante.TabIndex = 2;
            this.btnCancelarParticipante.Text = "Cancelar";
            this.btnCancelarParticipante.Visible = false;
            this.btnCancelarParticipante.UseVisualStyleBackColor = true;
            this.btnCancelarParticipante.Name = "btnCancelarParticipante";
            this.btnCancelarParticipante.Click += new System.EventHandler(this.btnCancelarParticipante_Click);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 10);
            this.label51.AutoSize = true;
            this.label51.TabIndex = 3;
            this.label51.Text = "Participante";
            this.label51.Name = "label51";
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
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Participantes";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.Location = new System.Drawing.Point(85, 7);
            this.dlFornecedor.Size = new System.Drawing.Size(380, 20);
            this.dlFornecedor.TabIndex = 4;
            this.dlFornecedor.WidthValue = 110;
            this.dlFornecedor.Name = "dlFornecedor";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 37);
            this.label52.AutoSize = true;
            this.label52.TabIndex = 5;
            this.label52.Text = "Tipo";
            this.label52.Name = "label52";
            // 
            // cbbTipoParticipante
            // 
            this.cbbTipoParticipante.Location = new System.Drawing.Point(85, 34);
            this.cbbTipoParticipante.Size = new System.Drawing.Size(160, 21);
            this.cbbTipoParticipante.TabIndex = 6;
            this.cbbTipoParticipante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoParticipante.Name = "cbbTipoParticipante";
            // 
            // lblTagValorParticipacao
            // 
            this.lblTagValorParticipacao.Location = new System.Drawing.Point(260, 37);
            this.lblTagValorParticipacao.AutoSize = true;
            this.lblTagValorParticipacao.TabIndex = 7;
            this.lblTagValorParticipacao.Text = "Participação";
            this.lblTagValorParticipacao.Name = "lblTagValorParticipacao";
            // 
            // txtValorParticipacao
            // 
            this.txtValorParticipacao.Location = new System.Drawing.Point(335, 34);
            this.txtValorParticipacao.Size = new System.Drawing.Size(110, 20);
            this.txtValorParticipacao.TabIndex = 8;
            this.txtValorParticipacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorParticipacao.Name = "txtValorParticipacao";
            // 
            // pnRodapeParticipante
            // 
            this.pnRodapeParticipante.Controls.Add(this.lblSumario);
            this.pnRodapeParticipante.Controls.Add(this.chkAll);
            this.pnRodapeParticipante.Controls.Add(this.txtPesquisar);
            this.pnRodapeParticipante.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeParticipante.TabIndex = 1;
            this.pnRodapeParticipante.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeParticipante.Name = "pnRodapeParticipante";
            // 
            // lblSumario
            // 
            this.lblSumario.Location = new System.Drawing.Point(6, 6);
            this.lblSumario.AutoSize = true;
            this.lblSumario.TabIndex = 0;
            this.lblSumario.Text = "Registros: 0";
            this.lblSumario.Name = "lblSumario";
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(120, 5);
            this.chkAll.AutoSize = true;
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "Marcar todos";
            this.chkAll.Name = "chkAll";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtPesquisar.Location = new System.Drawing.Point(600, 3);
            this.txtPesquisar.Size = new System.Drawing.Size(250, 20);
            this.txtPesquisar.TabIndex = 2;
            this.txtPesquisar.Name = "txtPesquisar";
            // 
            // gvParticipante
            // 
            this.gvParticipante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkParticipante,
            this.nu_cnpjCpfForneCredor,
            this.nm_forneCredor,
            this.tp_participante,
            this.nm_tipoParticipante,
            this.vl_participacao,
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
            this.chkParticipante.DataPropertyName = "";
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
            this.nm_forneCredor.HeaderText = "Participante";
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.Width = 280;
            this.nm_forneCredor.ReadOnly = true;
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // tp_participante
            // 
            this.tp_participante.HeaderText = "tp";
            this.tp_participante.DataPropertyName = "tp_participante";
            this.tp_participante.Width = 30;
            this.tp_participante.Visible = false;
            this.tp_participante.ReadOnly = true;
            this.tp_participante.Name = "tp_participante";
            // 
            // nm_tipoParticipante
            // 
            this.nm_tipoParticipante.HeaderText = "Tipo";
            this.nm_tipoParticipante.DataPropertyName = "nm_tipoparticipante";
            this.nm_tipoParticipante.Width = 110;
            this.nm_tipoParticipante.ReadOnly = true;
            this.nm_tipoParticipante.Name = "nm_tipoParticipante";
            // 
            // vl_participacao
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_participacao_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_participacao_estilo.Format = "N2";
            vl_participacao_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_participacao.HeaderText = "Participação";
            this.vl_participacao.DataPropertyName = "vl_participacao";
            this.vl_participacao.Width = 100;
            this.vl_participacao.ReadOnly = true;
            this.vl_participacao.DefaultCellStyle = vl_participacao_estilo;
            this.vl_participacao.Name = "vl_participacao";
            // 
            // tp_certidao
            // 
            this.tp_certidao.HeaderText = "Certidão";
            this.tp_certidao.DataPropertyName = "tp_certidao";
            this.tp_certidao.Width = 30;
            this.tp_certidao.Visible = false;
            this.tp_certidao.ReadOnly = true;
            this.tp_certidao.Name = "tp_certidao";
            // 
            // imgCertidao
            // 
            this.imgCertidao.HeaderText = "Certidão";
            this.imgCertidao.DataPropertyName = "im_certidao";
            this.imgCertidao.Width = 60;
            this.imgCertidao.Visible = false;
            this.imgCertidao.ReadOnly = true;
            this.imgCertidao.Name = "imgCertidao";
            // 
            // pnCategoria
            // 
            this.pnCategoria.Controls.Add(this.btnAddCategoria);
            this.pnCategoria.Controls.Add(this.btnRemCategoria);
            this.pnCategoria.Controls.Add(this.btnCancelarCategoria);
            this.pnCategoria.Controls.Add(this.label53);
            this.pnCategoria.Controls.Add(this.dlCategoria);
            this.pnCategoria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCategoria.TabIndex = 0;
            this.pnCategoria.Size = new System.Drawing.Size(860, 34);
            this.pnCategoria.Name = "pnCategoria";
            // 
            // btnAddCategoria
            // 
            this.btnAddCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddCategoria.Location = new System.Drawing.Point(580, 5);
            this.btnAddCategoria.Size = new System.Drawing.Size(85, 23);
            this.btnAddCategoria.TabIndex = 0;
            this.btnAddCategoria.Text = "Adicionar";
            this.btnAddCategoria.UseVisualStyleBackColor = true;
            this.btnAddCategoria.Name = "btnAddCategoria";
            this.btnAddCategoria.Click += new System.EventHandler(this.btnAddCategoria_Click);
            // 
            // btnRemCategoria
            // 
            this.btnRemCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemCategoria.Location = new System.Drawing.Point(670, 5);
            this.btnRemCategoria.Size = new System.Drawing.Size(85, 23);
            this.btnRemCategoria.TabIndex = 1;
            this.btnRemCategoria.Text = "Remover";
            this.btnRemCategoria.UseVisualStyleBackColor = true;
            this.btnRemCategoria.Name = "btnRemCategoria";
            this.btnRemCategoria.Click += new System.EventHandler(this.btnRemCategoria_Click);
            // 
            // btnCancelarCategoria
            // 
            this.btnCancelarCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarCategoria.Location = new System.Drawing.Point(760, 5);
            this.btnCancelarCategoria.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarCategoria.TabIndex = 2;
            this.btnCancelarCategoria.Text = "Cancelar";
            this.btnCancelarCategoria.Visible = false;
            this.btnCancelarCategoria.UseVisualStyleBackColor = true;
            this.btnCancelarCategoria.Name = "btnCancelarCategoria";
            this.btnCancelarCategoria.Click += new System.EventHandler(this.btnCancelarCategoria_Click);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 10);
            this.label53.AutoSize = true;
            this.label53.TabIndex = 3;
            this.label53.Text = "Categoria";
            this.label53.Name = "label53";
            // 
            // dlCategoria
            // 
            _ixvivex.Tauro.Components.DataListColumn dlCategoria_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCategoria_col1.DataKey = false;
            dlCategoria_col1.DataPropertyName = "tp_categoria";
            dlCategoria_col1.HeaderText = "Código";
            dlCategoria_col1.Name = "tp_categoria";
            dlCategoria_col1.TargetControl = null;
            dlCategoria_col1.Visible = true;
            dlCategoria_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCategoria_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCategoria_col2.DataKey = false;
            dlCategoria_col2.DataPropertyName = "nm_categoria";
            dlCategoria_col2.HeaderText = "Categoria";
            dlCategoria_col2.Name = "nm_categoria";
            dlCategoria_col2.TargetControl = null;
            dlCategoria_col2.Visible = true;
            dlCategoria_col2.Width = 300;
            this.dlCategoria.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCategoria_col1,
            dlCategoria_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCategoria_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCategoria_par1.DataType = "varchar";
            dlCategoria_par1.Name = "@busca";
            this.dlCategoria.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCategoria_par1});
            this.dlCategoria.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlCategoria.DataListConfig.DataListFormSettings.Title = "Categorias";
            this.dlCategoria.DataListConfig.DisplayMember = "nm_categoria";
            this.dlCategoria.DataListConfig.StoredProcedure = "pd_Convenio_ConsCategoria";
            this.dlCategoria.DataListConfig.ValueMember = "tp_categoria";
            this.dlCategoria.Location = new System.Drawing.Point(85, 7);
            this.dlCategoria.Size = new System.Drawing.Size(380, 20);
            this.dlCategoria.TabIndex = 4;
            this.dlCategoria.WidthValue = 40;
            this.dlCategoria.Name = "dlCategoria";
            // 
            // pnRodapeCategoria
            // 
            this.pnRodapeCategoria.Controls.Add(this.label54);
            this.pnRodapeCategoria.Controls.Add(this.chkCategorias);
            this.pnRodapeCategoria.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeCategoria.TabIndex = 1;
            this.pnRodapeCategoria.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeCategoria.Name = "pnRodapeCategoria";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 6);
            this.label54.AutoSize = true;
            this.label54.TabIndex = 0;
            this.label54.Text = "Registros: 0";
            this.label54.Name = "label54";
            // 
            // chkCategorias
            // 
            this.chkCategorias.Location = new System.Drawing.Point(120, 5);
            this.chkCategorias.AutoSize = true;
            this.chkCategorias.TabIndex = 1;
            this.chkCategorias.Text = "Marcar todos";
            this.chkCategorias.Name = "chkCategorias";
            this.chkCategorias.CheckedChanged += new System.EventHandler(this.chkCategorias_CheckedChanged);
            // 
            // gvCategorias
            // 
            this.gvCategorias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCategoria,
            this.tp_categoria,
            this.nm_categoria,
            this.dt_desativacao});
            this.gvCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCategorias.TabIndex = 2;
            this.gvCategorias.AllowUserToAddRows = false;
            this.gvCategorias.AllowUserToDeleteRows = false;
            this.gvCategorias.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvCategorias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvCategorias.MultiSelect = false;
            this.gvCategorias.RowHeadersVisible = false;
            this.gvCategorias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvCategorias.Name = "gvCategorias";
            // 
            // chkCategoria
            // 
            this.chkCategoria.HeaderText = "";
            this.chkCategoria.DataPropertyName = "";
            this.chkCategoria.Width = 30;
            this.chkCategoria.ReadOnly = false;
            this.chkCategoria.Name = "chkCategoria";
            // 
            // tp_categoria
            // 
            this.tp_categoria.HeaderText = "Código";
            this.tp_categoria.DataPropertyName = "tp_categoria";
            this.tp_categoria.Width = 60;
            this.tp_categoria.ReadOnly = true;
            this.tp_categoria.Name = "tp_categoria";
            // 
            // nm_categoria
            // 
            this.nm_categoria.HeaderText = "Categoria";
            this.nm_categoria.DataPropertyName = "nm_categoria";
            this.nm_categoria.Width = 400;
            this.nm_categoria.ReadOnly = true;
            this.nm_categoria.Name = "nm_categoria";
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            this.dt_desativacao.Width = 90;
            this.dt_desativacao.Visible = false;
            this.dt_desativacao.ReadOnly = true;
            this.dt_desativacao.Name = "dt_desativacao";
            // 
            // pnLocalizacao
            // 
            this.pnLocalizacao.Controls.Add(this.btnAddLocalizacao);
            this.pnLocalizacao.Controls.Add(this.btnRemLocalizacao);
            this.pnLocalizacao.Controls.Add(this.btnCancelarLocalizacao);
            this.pnLocalizacao.Controls.Add(this.label55);
            this.pnLocalizacao.Controls.Add(this.txtBairro);
            this.pnLocalizacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalizacao.TabIndex = 0;
            this.pnLocalizacao.Size = new System.Drawing.Size(860, 34);
            this.pnLocalizacao.Name = "pnLocalizacao";
            // 
            // btnAddLocalizacao
            // 
            this.btnAddLocalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAddLocalizacao.Location = new System.Drawing.Point(580, 5);
            this.btnAddLocalizacao.Size = new System.Drawing.Size(85, 23);
            this.btnAddLocalizacao.TabIndex = 0;
            this.btnAddLocalizacao.Text = "Adicionar";
            this.btnAddLocalizacao.UseVisualStyleBackColor = true;
            this.btnAddLocalizacao.Name = "btnAddLocalizacao";
            this.btnAddLocalizacao.Click += new System.EventHandler(this.btnAddLocalizacao_Click);
            // 
            // btnRemLocalizacao
            // 
            this.btnRemLocalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemLocalizacao.Location = new System.Drawing.Point(670, 5);
            this.btnRemLocalizacao.Size = new System.Drawing.Size(85, 23);
            this.btnRemLocalizacao.TabIndex = 1;
            this.btnRemLocalizacao.Text = "Remover";
            this.btnRemLocalizacao.UseVisualStyleBackColor = true;
            this.btnRemLocalizacao.Name = "btnRemLocalizacao";
            this.btnRemLocalizacao.Click += new System.EventHandler(this.btnRemLocalizacao_Click);
            // 
            // btnCancelarLocalizacao
            // 
            this.btnCancelarLocalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarLocalizacao.Location = new System.Drawing.Point(760, 5);
            this.btnCancelarLocalizacao.Size = new System.Drawing.Size(85, 23);
            this.btnCancelarLocalizacao.TabIndex = 2;
            this.btnCancelarLocalizacao.Text = "Cancelar";
            this.btnCancelarLocalizacao.Visible = false;
            this.btnCancelarLocalizacao.UseVisualStyleBackColor = true;
            this.btnCancelarLocalizacao.Name = "btnCancelarLocalizacao";
            this.btnCancelarLocalizacao.Click += new System.EventHandler(this.btnCancelarLocalizacao_Click);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(6, 10);
            this.label55.AutoSize = true;
            this.label55.TabIndex = 3;
            this.label55.Text = "Bairro / local";
            this.label55.Name = "label55";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(85, 7);
            this.txtBairro.Size = new System.Drawing.Size(380, 20);
            this.txtBairro.TabIndex = 4;
            this.txtBairro.MaxLength = 255;
            this.txtBairro.Name = "txtBairro";
            // 
            // pnRodapeLocalizacao
            // 
            this.pnRodapeLocalizacao.Controls.Add(this.label56);
            this.pnRodapeLocalizacao.Controls.Add(this.chkLocalizacao);
            this.pnRodapeLocalizacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeLocalizacao.TabIndex = 1;
            this.pnRodapeLocalizacao.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeLocalizacao.Name = "pnRodapeLocalizacao";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(6, 6);
            this.label56.AutoSize = true;
            this.label56.TabIndex = 0;
            this.label56.Text = "Registros: 0";
            this.label56.Name = "label56";
            // 
            // chkLocalizacao
            // 
            this.chkLocalizacao.Location = new System.Drawing.Point(120, 5);
            this.chkLocalizacao.AutoSize = true;
            this.chkLocalizacao.TabIndex = 1;
            this.chkLocalizacao.Text = "Marcar todos";
            this.chkLocalizacao.Name = "chkLocalizacao";
            this.chkLocalizacao.CheckedChanged += new System.EventHandler(this.chkLocalizacao_CheckedChanged);
            // 
            // gvLocalizacao
            // 
            this.gvLocalizacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkLocal,
            this.sq_localizacao,
            this.nm_localizacao});
            this.gvLocalizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvLocalizacao.TabIndex = 2;
            this.gvLocalizacao.AllowUserToAddRows = false;
            this.gvLocalizacao.AllowUserToDeleteRows = false;
            this.gvLocalizacao.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvLocalizacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvLocalizacao.MultiSelect = false;
            this.gvLocalizacao.RowHeadersVisible = false;
            this.gvLocalizacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLocalizacao.Name = "gvLocalizacao";
            // 
            // chkLocal
            // 
            this.chkLocal.HeaderText = "";
            this.chkLocal.DataPropertyName = "";
            this.chkLocal.Width = 30;
            this.chkLocal.ReadOnly = false;
            this.chkLocal.Name = "chkLocal";
            // 
            // sq_localizacao
            // 
            this.sq_localizacao.HeaderText = "Seq.";
            this.sq_localizacao.DataPropertyName = "sq_localizacao";
            this.sq_localizacao.Width = 45;
            this.sq_localizacao.Visible = false;
            this.sq_localizacao.ReadOnly = true;
            this.sq_localizacao.Name = "sq_localizacao";
            // 
            // nm_localizacao
            // 
            this.nm_localizacao.HeaderText = "Localização";
            this.nm_localizacao.DataPropertyName = "nm_localizacao";
            this.nm_localizacao.Width = 500;
            this.nm_localizacao.ReadOnly = true;
            this.nm_localizacao.Name = "nm_localizacao";
            // 
            // pnRodapeEmpenho
            // 
            this.pnRodapeEmpenho.Controls.Add(this.lblTotalEmpenho);
            this.pnRodapeEmpenho.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeEmpenho.TabIndex = 0;
            this.pnRodapeEmpenho.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeEmpenho.Name = "pnRodapeEmpenho";
            // 
            // lblTotalEmpenho
            // 
            this.lblTotalEmpenho.Location = new System.Drawing.Point(6, 6);
            this.lblTotalEmpenho.AutoSize = true;
            this.lblTotalEmpenho.TabIndex = 0;
            this.lblTotalEmpenho.Text = "Registros: 0";
            this.lblTotalEmpenho.Name = "lblTotalEmpenho";
            // 
            // gvEmpenho
            // 
            this.gvEmpenho.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tp_empenho,
            this.nu_numeroEmpenho,
            this.dt_empenho,
            this.ds_empenho,
            this.vl_empenho,
            this.vl_liquidado,
            this.vl_pago});
            this.gvEmpenho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmpenho.TabIndex = 1;
            this.gvEmpenho.ReadOnly = true;
            this.gvEmpenho.AllowUserToAddRows = false;
            this.gvEmpenho.AllowUserToDeleteRows = false;
            this.gvEmpenho.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvEmpenho.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvEmpenho.MultiSelect = false;
            this.gvEmpenho.RowHeadersVisible = false;
            this.gvEmpenho.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpenho.Name = "gvEmpenho";
            // 
            // tp_empenho
            // 
            this.tp_empenho.HeaderText = "Tipo";
            this.tp_empenho.DataPropertyName = "tp_empenho";
            this.tp_empenho.Width = 80;
            this.tp_empenho.ReadOnly = true;
            this.tp_empenho.Name = "tp_empenho";
            // 
            // nu_numeroEmpenho
            // 
            this.nu_numeroEmpenho.HeaderText = "Empenho";
            this.nu_numeroEmpenho.DataPropertyName = "nu_numeroEmpenho";
            this.nu_numeroEmpenho.Width = 70;
            this.nu_numeroEmpenho.ReadOnly = true;
            this.nu_numeroEmpenho.Name = "nu_numeroEmpenho";
            // 
            // dt_empenho
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_empenho_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_empenho_estilo.Format = "d";
            dt_empenho_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_empenho.HeaderText = "Data";
            this.dt_empenho.DataPropertyName = "dt_empenho";
            this.dt_empenho.Width = 80;
            this.dt_empenho.ReadOnly = true;
            this.dt_empenho.DefaultCellStyle = dt_empenho_estilo;
            this.dt_empenho.Name = "dt_empenho";
            // 
            // ds_empenho
            // 
            this.ds_empenho.HeaderText = "Histórico";
            this.ds_empenho.DataPropertyName = "ds_empenho";
            this.ds_empenho.Width = 280;
            this.ds_empenho.ReadOnly = true;
            this.ds_empenho.Name = "ds_empenho";
            // 
            // vl_empenho
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_empenho_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_empenho_estilo.Format = "N2";
            vl_empenho_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_empenho.HeaderText = "Empenhado";
            this.vl_empenho.DataPropertyName = "vl_empenho";
            this.vl_empenho.Width = 90;
            this.vl_empenho.ReadOnly = true;
            this.vl_empenho.DefaultCellStyle = vl_empenho_estilo;
            this.vl_empenho.Name = "vl_empenho";
            // 
            // vl_liquidado
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_liquidado_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_liquidado_estilo.Format = "N2";
            vl_liquidado_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_liquidado.HeaderText = "Liquidado";
            this.vl_liquidado.DataPropertyName = "vl_liquidado";
            this.vl_liquidado.Width = 90;
            this.vl_liquidado.ReadOnly = true;
            this.vl_liquidado.DefaultCellStyle = vl_liquidado_estilo;
            this.vl_liquidado.Name = "vl_liquidado";
            // 
            // vl_pago
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_pago_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_pago_estilo.Format = "N2";
            vl_pago_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_pago.HeaderText = "Pago";
            this.vl_pago.DataPropertyName = "vl_pago";
            this.vl_pago.Width = 90;
            this.vl_pago.ReadOnly = true;
            this.vl_pago.DefaultCellStyle = vl_pago_estilo;
            this.vl_pago.Name = "vl_pago";
            // 
            // pnRodapeAjustes
            // 
            this.pnRodapeAjustes.Controls.Add(this.lblTotalAjustes);
            this.pnRodapeAjustes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeAjustes.TabIndex = 0;
            this.pnRodapeAjustes.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeAjustes.Name = "pnRodapeAjustes";
            // 
            // lblTotalAjustes
            // 
            this.lblTotalAjustes.Location = new System.Drawing.Point(6, 6);
            this.lblTotalAjustes.AutoSize = true;
            this.lblTotalAjustes.TabIndex = 0;
            this.lblTotalAjustes.Text = "Registros: 0";
            this.lblTotalAjustes.Name = "lblTotalAjustes";
            // 
            // gvAjustes
            // 
            this.gvAjustes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_ajuste,
            this.nm_tipoAjuste,
            this.nm_tipoNatureza,
            this.ds_objetoAjuste,
            this.vl_total});
            this.gvAjustes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvAjustes.TabIndex = 1;
            this.gvAjustes.ReadOnly = true;
            this.gvAjustes.AllowUserToAddRows = false;
            this.gvAjustes.AllowUserToDeleteRows = false;
            this.gvAjustes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvAjustes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAjustes.MultiSelect = false;
            this.gvAjustes.RowHeadersVisible = false;
            this.gvAjustes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAjustes.Name = "gvAjustes";
            // 
            // dt_ajuste
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_ajuste_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_ajuste_estilo.Format = "d";
            dt_ajuste_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_ajuste.HeaderText = "Data";
            this.dt_ajuste.DataPropertyName = "dt_ajuste";
            this.dt_ajuste.Width = 80;
            this.dt_ajuste.ReadOnly = true;
            this.dt_ajuste.DefaultCellStyle = dt_ajuste_estilo;
            this.dt_ajuste.Name = "dt_ajuste";
            // 
            // nm_tipoAjuste
            // 
            this.nm_tipoAjuste.HeaderText = "Tipo";
            this.nm_tipoAjuste.DataPropertyName = "nm_tipoAjuste";
            this.nm_tipoAjuste.Width = 110;
            this.nm_tipoAjuste.ReadOnly = true;
            this.nm_tipoAjuste.Name = "nm_tipoAjuste";
            // 
            // nm_tipoNatureza
            // 
            this.nm_tipoNatureza.HeaderText = "Natureza";
            this.nm_tipoNatureza.DataPropertyName = "nm_tipoNatureza";
            this.nm_tipoNatureza.Width = 100;
            this.nm_tipoNatureza.ReadOnly = true;
            this.nm_tipoNatureza.Name = "nm_tipoNatureza";
            // 
            // ds_objetoAjuste
            // 
            this.ds_objetoAjuste.HeaderText = "Objeto";
            this.ds_objetoAjuste.DataPropertyName = "ds_objetoAjuste";
            this.ds_objetoAjuste.Width = 330;
            this.ds_objetoAjuste.ReadOnly = true;
            this.ds_objetoAjuste.Name = "ds_objetoAjuste";
            // 
            // vl_total
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_total_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_total_estilo.Format = "N2";
            vl_total_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_total.HeaderText = "Valor";
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.Width = 100;
            this.vl_total.ReadOnly = true;
            this.vl_total.DefaultCellStyle = vl_total_estilo;
            this.vl_total.Name = "vl_total";
            // 
            // pnRodapeRepasses
            // 
            this.pnRodapeRepasses.Controls.Add(this.lblTotalRepasses);
            this.pnRodapeRepasses.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeRepasses.TabIndex = 0;
            this.pnRodapeRepasses.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeRepasses.Name = "pnRodapeRepasses";
            // 
            // lblTotalRepasses
            // 
            this.lblTotalRepasses.Location = new System.Drawing.Point(6, 6);
            this.lblTotalRepasses.AutoSize = true;
            this.lblTotalRepasses.TabIndex = 0;
            this.lblTotalRepasses.Text = "Registros: 0";
            this.lblTotalRepasses.Name = "lblTotalRepasses";
            // 
            // gvRepasses
            // 
            this.gvRepasses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_repasse,
            this.ds_repasse,
            this.vl_repasse});
            this.gvRepasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvRepasses.TabIndex = 1;
            this.gvRepasses.ReadOnly = true;
            this.gvRepasses.AllowUserToAddRows = false;
            this.gvRepasses.AllowUserToDeleteRows = false;
            this.gvRepasses.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvRepasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRepasses.MultiSelect = false;
            this.gvRepasses.RowHeadersVisible = false;
            this.gvRepasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvRepasses.Name = "gvRepasses";
            // 
            // dt_repasse
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_repasse_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_repasse_estilo.Format = "d";
            dt_repasse_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_repasse.HeaderText = "Data";
            this.dt_repasse.DataPropertyName = "dt_repasse";
            this.dt_repasse.Width = 80;
            this.dt_repasse.ReadOnly = true;
            this.dt_repasse.DefaultCellStyle = dt_repasse_estilo;
            this.dt_repasse.Name = "dt_repasse";
            // 
            // ds_repasse
            // 
            this.ds_repasse.HeaderText = "Descrição";
            this.ds_repasse.DataPropertyName = "ds_repasse";
            this.ds_repasse.Width = 450;
            this.ds_repasse.ReadOnly = true;
            this.ds_repasse.Name = "ds_repasse";
            // 
            // vl_repasse
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_repasse_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_repasse_estilo.Format = "N2";
            vl_repasse_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_repasse.HeaderText = "Valor";
            this.vl_repasse.DataPropertyName = "vl_repasse";
            this.vl_repasse.Width = 100;
            this.vl_repasse.ReadOnly = true;
            this.vl_repasse.DefaultCellStyle = vl_repasse_estilo;
            this.vl_repasse.Name = "vl_repasse";
            // 
            // pnRodapeRendimentos
            // 
            this.pnRodapeRendimentos.Controls.Add(this.lblTotalRendimentos);
            this.pnRodapeRendimentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodapeRendimentos.TabIndex = 0;
            this.pnRodapeRendimentos.Size = new System.Drawing.Size(860, 26);
            this.pnRodapeRendimentos.Name = "pnRodapeRendimentos";
            // 
            // lblTotalRendimentos
            // 
            this.lblTotalRendimentos.Location = new System.Drawing.Point(6, 6);
            this.lblTotalRendimentos.AutoSize = true;
            this.lblTotalRendimentos.TabIndex = 0;
            this.lblTotalRendimentos.Text = "Registros: 0";
            this.lblTotalRendimentos.Name = "lblTotalRendimentos";
            // 
            // gvRendimentos
            // 
            this.gvRendimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dt_rendimento,
            this.ds_rendimento,
            this.vl_rendimento});
            this.gvRendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvRendimentos.TabIndex = 1;
            this.gvRendimentos.ReadOnly = true;
            this.gvRendimentos.AllowUserToAddRows = false;
            this.gvRendimentos.AllowUserToDeleteRows = false;
            this.gvRendimentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvRendimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRendimentos.MultiSelect = false;
            this.gvRendimentos.RowHeadersVisible = false;
            this.gvRendimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvRendimentos.Name = "gvRendimentos";
            // 
            // dt_rendimento
            // 
            System.Windows.Forms.DataGridViewCellStyle dt_rendimento_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            dt_rendimento_estilo.Format = "d";
            dt_rendimento_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_rendimento.HeaderText = "Data";
            this.dt_rendimento.DataPropertyName = "dt_rendimento";
            this.dt_rendimento.Width = 80;
            this.dt_rendimento.ReadOnly = true;
            this.dt_rendimento.DefaultCellStyle = dt_rendimento_estilo;
            this.dt_rendimento.Name = "dt_rendimento";
            // 
            // ds_rendimento
            // 
            this.ds_rendimento.HeaderText = "Descrição";
            this.ds_rendimento.DataPropertyName = "ds_rendimento";
            this.ds_rendimento.Width = 450;
            this.ds_rendimento.ReadOnly = true;
            this.ds_rendimento.Name = "ds_rendimento";
            // 
            // vl_rendimento
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_rendimento_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_rendimento_estilo.Format = "N2";
            vl_rendimento_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_rendimento.HeaderText = "Valor";
            this.vl_rendimento.DataPropertyName = "vl_rendimento";
            this.vl_rendimento.Width = 100;
            this.vl_rendimento.ReadOnly = true;
            this.vl_rendimento.DefaultCellStyle = vl_rendimento_estilo;
            this.vl_rendimento.Name = "vl_rendimento";
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.TabIndex = 0;
            this.docGrid.ParentFormName = "frmCadConvenio";
            this.docGrid.Name = "docGrid";
            // 
            // toolTip
            // 
            // 
            // frmCadConvenio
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
            this.Name = "frmCadConvenio";
            this.Text = "Convênio";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimentos)).EndInit();
            this.pnRodapeRendimentos.ResumeLayout(false);
            this.pnRodapeRendimentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepasses)).EndInit();
            this.pnRodapeRepasses.ResumeLayout(false);
            this.pnRodapeRepasses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAjustes)).EndInit();
            this.pnRodapeAjustes.ResumeLayout(false);
            this.pnRodapeAjustes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpenho)).EndInit();
            this.pnRodapeEmpenho.ResumeLayout(false);
            this.pnRodapeEmpenho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocalizacao)).EndInit();
            this.pnRodapeLocalizacao.ResumeLayout(false);
            this.pnRodapeLocalizacao.PerformLayout();
            this.pnLocalizacao.ResumeLayout(false);
            this.pnLocalizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCategorias)).EndInit();
            this.pnRodapeCategoria.ResumeLayout(false);
            this.pnRodapeCategoria.PerformLayout();
            this.pnCategoria.ResumeLayout(false);
            this.pnCategoria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvParticipante)).EndInit();
            this.pnRodapeParticipante.ResumeLayout(false);
            this.pnRodapeParticipante.PerformLayout();
            this.pnParticipante.ResumeLayout(false);
            this.pnParticipante.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabAnexos.PerformLayout();
            this.tabRendimentos.ResumeLayout(false);
            this.tabRendimentos.PerformLayout();
            this.tabRepasses.ResumeLayout(false);
            this.tabRepasses.PerformLayout();
            this.tabAjustes.ResumeLayout(false);
            this.tabAjustes.PerformLayout();
            this.tabEmpenho.ResumeLayout(false);
            this.tabEmpenho.PerformLayout();
            this.tabLocalizacao.ResumeLayout(false);
            this.tabLocalizacao.PerformLayout();
            this.tabCategoria.ResumeLayout(false);
            this.tabCategoria.PerformLayout();
            this.tabParticipante.ResumeLayout(false);
            this.tabParticipante.PerformLayout();
            this.tabComplemento.ResumeLayout(false);
            this.tabComplemento.PerformLayout();
            this.tcDetalhes.ResumeLayout(false);
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
            this.pnSituacao.ResumeLayout(false);
            this.pnSituacao.PerformLayout();
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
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

        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel pnParticipante;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel pnRodapeParticipante;
        private System.Windows.Forms.Panel pnCategoria;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel pnRodapeCategoria;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkCategoria;
        private System.Windows.Forms.Panel pnLocalizacao;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel pnRodapeLocalizacao;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkLocal;
        private System.Windows.Forms.Panel pnRodapeEmpenho;
        private System.Windows.Forms.Panel pnRodapeAjustes;
        private System.Windows.Forms.Panel pnRodapeRepasses;
        private System.Windows.Forms.Panel pnRodapeRendimentos;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
