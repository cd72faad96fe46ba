namespace Contabilis
{
    partial class frmCadImovel
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadImovel));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.splitPrincipal = new System.Windows.Forms.SplitContainer();
            this.pnGeral = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.txtCodigoImovel = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtNumPublico = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtNumPublicoAnterior = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.dlTipoImovel = new _ixvivex.Tauro.Components.DataList();
            this.label105 = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.label107 = new System.Windows.Forms.Label();
            this.dlResponsavel = new _ixvivex.Tauro.Components.DataList();
            this.lbDistrito = new System.Windows.Forms.Label();
            this.dlDistrito = new _ixvivex.Tauro.Components.DataList();
            this.lbSetor = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.lbQuadra = new System.Windows.Forms.Label();
            this.dlQuadra = new _ixvivex.Tauro.Components.DataList();
            this.lbLote = new System.Windows.Forms.Label();
            this.mskLote = new System.Windows.Forms.MaskedTextBox();
            this.lbUnidade = new System.Windows.Forms.Label();
            this.mskUnidade = new System.Windows.Forms.MaskedTextBox();
            this.lblSecao = new System.Windows.Forms.Label();
            this.dlSecao = new _ixvivex.Tauro.Components.DataList();
            this.lblFace = new System.Windows.Forms.Label();
            this.dlFace = new _ixvivex.Tauro.Components.DataList();
            this.lbLoteamento = new System.Windows.Forms.Label();
            this.dlLoteamento = new _ixvivex.Tauro.Components.DataList();
            this.lbCondominio = new System.Windows.Forms.Label();
            this.dlCondominio = new _ixvivex.Tauro.Components.DataList();
            this.chbSituacao = new System.Windows.Forms.CheckBox();
            this.chbImune = new System.Windows.Forms.CheckBox();
            this.chbIsento = new System.Windows.Forms.CheckBox();
            this.chbIrregular = new System.Windows.Forms.CheckBox();
            this.chbProgramaSocial = new System.Windows.Forms.CheckBox();
            this.label108 = new System.Windows.Forms.Label();
            this.mskDataCadastro = new _ixvivex.Tauro.Components.MaskDate();
            this.label109 = new System.Windows.Forms.Label();
            this.mskDataAlteracao = new _ixvivex.Tauro.Components.MaskDate();
            this.label110 = new System.Windows.Forms.Label();
            this.mskDataConstrucao = new _ixvivex.Tauro.Components.MaskDate();
            this.label111 = new System.Windows.Forms.Label();
            this.mskDataDesmembramento = new _ixvivex.Tauro.Components.MaskDate();
            this.label112 = new System.Windows.Forms.Label();
            this.mskDataRemembramento = new _ixvivex.Tauro.Components.MaskDate();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.btnIncluirFoto = new System.Windows.Forms.Button();
            this.btnExcluirFoto = new System.Windows.Forms.Button();
            this.tabOpcaoImovel = new System.Windows.Forms.TabControl();
            this.tabEndereco = new System.Windows.Forms.TabPage();
            this.label120 = new System.Windows.Forms.Label();
            this.dlPais = new _ixvivex.Tauro.Components.DataList();
            this.label121 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label122 = new System.Windows.Forms.Label();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.label123 = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.dlBairro = new _ixvivex.Tauro.Components.DataList();
            this.label125 = new System.Windows.Forms.Label();
            this.dlLogradouro = new _ixvivex.Tauro.Components.DataList();
            this.label126 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtNumSetorLogradouro = new System.Windows.Forms.TextBox();
            this.txtNumQuadraLogradouro = new System.Windows.Forms.TextBox();
            this.txtNumLoteLogradouro = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtMedidorAgua = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtMedidorEnergia = new System.Windows.Forms.TextBox();
            this.chbCorrespondencia = new System.Windows.Forms.CheckBox();
            this.label131 = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.txtNumeroCorrespondencia = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtComplCorrespondencia = new System.Windows.Forms.TextBox();
            this.tabArea = new System.Windows.Forms.TabPage();
            this.gridViewArea = new System.Windows.Forms.DataGridView();
            this.chkArea = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_areaImovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_frenteTerreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_fundoTerreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoDireitoTerreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoEsquerdoTerreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalTerreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_frenteConstrucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_fundoConstrucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoDireitoConstrucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ladoEsquerdoConstrucao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalConstruido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_irregular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalArea = new System.Windows.Forms.Panel();
            this.ckbTodosArea = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosArea = new System.Windows.Forms.Label();
            this.pnEntradaArea = new System.Windows.Forms.Panel();
            this.label140 = new System.Windows.Forms.Label();
            this.txtDescricaoArea = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.mskAreaUnidade = new _ixvivex.Tauro.Components.MaskMoney();
            this.label142 = new System.Windows.Forms.Label();
            this.txtFrenteTerreno = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.txtFundoTerreno = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtDireitaTerreno = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.txtEsquerdaTerreno = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.txtTotalTerreno = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.txtFrenteConstruida = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtFundoConstruida = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.txtDireitaConstruida = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtEsquerdaConstruida = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.txtTotalConstruida = new System.Windows.Forms.TextBox();
            this.btnAdicionarArea = new System.Windows.Forms.Button();
            this.btnRemoverArea = new System.Windows.Forms.Button();
            this.btnCancelarArea = new System.Windows.Forms.Button();
            this.tabAreaRural = new System.Windows.Forms.TabPage();
            this.label160 = new System.Windows.Forms.Label();
            this.cbbTipoAreaRural = new System.Windows.Forms.ComboBox();
            this.label161 = new System.Windows.Forms.Label();
            this.txtQtAreaRural = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.txtValorAreaRural = new System.Windows.Forms.TextBox();
            this.tabFator = new System.Windows.Forms.TabPage();
            this.tvFator = new DevComponents.AdvTree.AdvTree();
            this.tabTaxaAdicional = new System.Windows.Forms.TabPage();
            this.gridViewTaxaAdicional = new System.Windows.Forms.DataGridView();
            this.chkTaxa = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalTaxaAdicional = new System.Windows.Forms.Panel();
            this.chkTodosTaxaAdicional = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosTaxaAdicional = new System.Windows.Forms.Label();
            this.pnEntradaTaxaAdicional = new System.Windows.Forms.Panel();
            this.label170 = new System.Windows.Forms.Label();
            this.dlTributo = new _ixvivex.Tauro.Components.DataList();
            this.label171 = new System.Windows.Forms.Label();
            this.txtFormulaTaxaAdicional = new System.Windows.Forms.RichTextBox();
            this.btnAdicionarTaxaAdicional = new System.Windows.Forms.Button();
            this.btnRemoverTaxaAdicional = new System.Windows.Forms.Button();
            this.btnCancelarTaxaAdicional = new System.Windows.Forms.Button();
            this.btOp1 = new System.Windows.Forms.Button();
            this.btOp2 = new System.Windows.Forms.Button();
            this.btOp3 = new System.Windows.Forms.Button();
            this.btOp4 = new System.Windows.Forms.Button();
            this.btOp5 = new System.Windows.Forms.Button();
            this.btOp6 = new System.Windows.Forms.Button();
            this.btOp7 = new System.Windows.Forms.Button();
            this.btOp8 = new System.Windows.Forms.Button();
            this.tabValorVenal = new System.Windows.Forms.TabPage();
            this.gridViewValorVenal = new System.Windows.Forms.DataGridView();
            this.chkValorVenal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_terreno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_construcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentualAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalValorVenal = new System.Windows.Forms.Panel();
            this.ckbTodosValorVenal = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosValorVenal = new System.Windows.Forms.Label();
            this.pnEntradaValorVenal = new System.Windows.Forms.Panel();
            this.label180 = new System.Windows.Forms.Label();
            this.txtValorTerreno = new _ixvivex.Tauro.Components.MaskMoney();
            this.label181 = new System.Windows.Forms.Label();
            this.txtValorConstrucao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label182 = new System.Windows.Forms.Label();
            this.txtValorVenal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label183 = new System.Windows.Forms.Label();
            this.txtPercCorrecaoValorVenal = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnCalcularValorVenal = new System.Windows.Forms.Button();
            this.btnAdicionarValorVenal = new System.Windows.Forms.Button();
            this.btnRemoverValorVenal = new System.Windows.Forms.Button();
            this.btnCancelarValorVenal = new System.Windows.Forms.Button();
            this.tabEscritura = new System.Windows.Forms.TabPage();
            this.label190 = new System.Windows.Forms.Label();
            this.cbbCartorio = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.txtLivro = new System.Windows.Forms.TextBox();
            this.label192 = new System.Windows.Forms.Label();
            this.mskFolha = new System.Windows.Forms.MaskedTextBox();
            this.label193 = new System.Windows.Forms.Label();
            this.txtEscritura = new System.Windows.Forms.TextBox();
            this.tabAdicionais = new System.Windows.Forms.TabPage();
            this.tabProprietario = new System.Windows.Forms.TabPage();
            this.gridViewProprietario = new System.Windows.Forms.DataGridView();
            this.chkProprietario = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinteProprietario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentualQuota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTotalProprietario = new System.Windows.Forms.Panel();
            this.chkTodosProprietario = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistrosProprietario = new System.Windows.Forms.Label();
            this.pnEntradaProprietario = new System.Windows.Forms.Panel();
            this.label200 = new System.Windows.Forms.Label();
            this.dlProprietario = new _ixvivex.Tauro.Components.DataList();
            this.label201 = new System.Windows.Forms.Label();
            this.txtQuota = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarProprietario = new System.Windows.Forms.Button();
            this.btnRemoverProprietario = new System.Windows.Forms.Button();
            this.btnCancelarProprietario = new System.Windows.Forms.Button();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.tabLocalizacao = new System.Windows.Forms.TabPage();
            this.map = new Contabilis.MapaLocalizacao();
            this.tbAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.pnRecolher = new System.Windows.Forms.Panel();
            this.btnTabCollapsed = new DevComponents.DotNetBar.ButtonX();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsNmContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoImovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripMenuProprietario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuTaxaAdicional = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuValorVenal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFormulaUfm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFormulaUltimoExercicio = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripFormulaTaxaAdicional = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.taskManagerImovel = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.openFileDialogFoto = new System.Windows.Forms.OpenFileDialog();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPrincipal)).BeginInit();
            this.pnGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            this.tabOpcaoImovel.SuspendLayout();
            this.tabEndereco.SuspendLayout();
            this.tabArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).BeginInit();
            this.pnTotalArea.SuspendLayout();
            this.pnEntradaArea.SuspendLayout();
            this.tabAreaRural.SuspendLayout();
            this.tabFator.SuspendLayout();
            this.tabTaxaAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxaAdicional)).BeginInit();
            this.pnTotalTaxaAdicional.SuspendLayout();
            this.pnEntradaTaxaAdicional.SuspendLayout();
            this.tabValorVenal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValorVenal)).BeginInit();
            this.pnTotalValorVenal.SuspendLayout();
            this.pnEntradaValorVenal.SuspendLayout();
            this.tabEscritura.SuspendLayout();
            this.tabAdicionais.SuspendLayout();
            this.tabProprietario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProprietario)).BeginInit();
            this.pnTotalProprietario.SuspendLayout();
            this.pnEntradaProprietario.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.tabLocalizacao.SuspendLayout();
            this.tbAnexos.SuspendLayout();
            this.pnRecolher.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStripFormulaTaxaAdicional.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(860, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(798, 3);
            this.label6.Text = "Imóvel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAutoInsert,
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(860, 25);
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(860, 641);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.splitPrincipal);
            this.tabCadastro.Controls.Add(this.pnRecolher);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // splitPrincipal
            // 
            this.splitPrincipal.Panel1.Controls.Add(this.pnGeral);
            this.splitPrincipal.Panel2.Controls.Add(this.tabOpcaoImovel);
            this.splitPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPrincipal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitPrincipal.Size = new System.Drawing.Size(852, 590);
            this.splitPrincipal.SplitterDistance = 300;
            this.splitPrincipal.Name = "splitPrincipal";
            // 
            // pnGeral
            // 
            this.pnGeral.Controls.Add(this.label101);
            this.pnGeral.Controls.Add(this.txtCodigoImovel);
            this.pnGeral.Controls.Add(this.label102);
            this.pnGeral.Controls.Add(this.txtNumPublico);
            this.pnGeral.Controls.Add(this.label103);
            this.pnGeral.Controls.Add(this.txtNumPublicoAnterior);
            this.pnGeral.Controls.Add(this.label104);
            this.pnGeral.Controls.Add(this.dlTipoImovel);
            this.pnGeral.Controls.Add(this.label105);
            this.pnGeral.Controls.Add(this.cbbAno);
            this.pnGeral.Controls.Add(this.label106);
            this.pnGeral.Controls.Add(this.dlContribuinte);
            this.pnGeral.Controls.Add(this.label107);
            this.pnGeral.Controls.Add(this.dlResponsavel);
            this.pnGeral.Controls.Add(this.lbDistrito);
            this.pnGeral.Controls.Add(this.dlDistrito);
            this.pnGeral.Controls.Add(this.lbSetor);
            this.pnGeral.Controls.Add(this.dlSetor);
            this.pnGeral.Controls.Add(this.lbQuadra);
            this.pnGeral.Controls.Add(this.dlQuadra);
            this.pnGeral.Controls.Add(this.lbLote);
            this.pnGeral.Controls.Add(this.mskLote);
            this.pnGeral.Controls.Add(this.lbUnidade);
            this.pnGeral.Controls.Add(this.mskUnidade);
            this.pnGeral.Controls.Add(this.lblSecao);
            this.pnGeral.Controls.Add(this.dlSecao);
            this.pnGeral.Controls.Add(this.lblFace);
            this.pnGeral.Controls.Add(this.dlFace);
            this.pnGeral.Controls.Add(this.lbLoteamento);
            this.pnGeral.Controls.Add(this.dlLoteamento);
            this.pnGeral.Controls.Add(this.lbCondominio);
            this.pnGeral.Controls.Add(this.dlCondominio);
            this.pnGeral.Controls.Add(this.chbSituacao);
            this.pnGeral.Controls.Add(this.chbImune);
            this.pnGeral.Controls.Add(this.chbIsento);
            this.pnGeral.Controls.Add(this.chbIrregular);
            this.pnGeral.Controls.Add(this.chbProgramaSocial);
            this.pnGeral.Controls.Add(this.label108);
            this.pnGeral.Controls.Add(this.mskDataCadastro);
            this.pnGeral.Controls.Add(this.label109);
            this.pnGeral.Controls.Add(this.mskDataAlteracao);
            this.pnGeral.Controls.Add(this.label110);
            this.pnGeral.Controls.Add(this.mskDataConstrucao);
            this.pnGeral.Controls.Add(this.label111);
            this.pnGeral.Controls.Add(this.mskDataDesmembramento);
            this.pnGeral.Controls.Add(this.label112);
            this.pnGeral.Controls.Add(this.mskDataRemembramento);
            this.pnGeral.Controls.Add(this.pbFoto);
            this.pnGeral.Controls.Add(this.btnIncluirFoto);
            this.pnGeral.Controls.Add(this.btnExcluirFoto);
            this.pnGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGeral.Name = "pnGeral";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 9);
            this.label101.Text = "Código";
            this.label101.Name = "label101";
            // 
            // txtCodigoImovel
            // 
            this.txtCodigoImovel.Location = new System.Drawing.Point(105, 6);
            this.txtCodigoImovel.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoImovel.ReadOnly = true;
            this.txtCodigoImovel.Name = "txtCodigoImovel";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(197, 9);
            this.label102.Text = "Nº Público";
            this.label102.Name = "label102";
            // 
            // txtNumPublico
            // 
            this.txtNumPublico.Location = new System.Drawing.Point(292, 6);
            this.txtNumPublico.Size = new System.Drawing.Size(130, 20);
            this.txtNumPublico.MaxLength = 30;
            this.txtNumPublico.Name = "txtNumPublico";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(434, 9);
            this.label103.Text = "Nº Anterior";
            this.label103.Name = "label103";
            // 
            // txtNumPublicoAnterior
            // 
            this.txtNumPublicoAnterior.Location = new System.Drawing.Point(529, 6);
            this.txtNumPublicoAnterior.Size = new System.Drawing.Size(130, 20);
            this.txtNumPublicoAnterior.MaxLength = 30;
            this.txtNumPublicoAnterior.Name = "txtNumPublicoAnterior";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 35);
            this.label104.Text = "Tipo Imóvel";
            this.label104.Name = "label104";
            // 
            // dlTipoImovel
            // 
            this.dlTipoImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoImovel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTipoImovelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoImovelColumn1.DataPropertyName = "sq_tipoimovel";
            dlTipoImovelColumn1.HeaderText = "Código";
            dlTipoImovelColumn1.Name = "sq_tipoimovel";
            dlTipoImovelColumn1.Visible = true;
            dlTipoImovelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTipoImovelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoImovelColumn2.DataPropertyName = "nm_tipoimovel";
            dlTipoImovelColumn2.HeaderText = "Nome";
            dlTipoImovelColumn2.Name = "nm_tipoimovel";
            dlTipoImovelColumn2.Visible = true;
            dlTipoImovelColumn2.Width = 300;
            this.dlTipoImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTipoImovelColumn1,
            dlTipoImovelColumn2});
            this.dlTipoImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipoImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo de Imóvel";
            this.dlTipoImovel.DataListConfig.DisplayMember = "nm_tipoimovel";
            this.dlTipoImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoImovelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoImovelParameter1.DataType = "varchar";
            dlTipoImovelParameter1.Name = "@nu_cnpj";
            dlTipoImovelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoImovelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoImovelParameter2.DataType = "varchar";
            dlTipoImovelParameter2.Name = "@busca";
            this.dlTipoImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTipoImovelParameter1,
            dlTipoImovelParameter2});
            this.dlTipoImovel.DataListConfig.StoredProcedure = "pc_Tipo_imovel";
            this.dlTipoImovel.DataListConfig.ValueMember = "sq_tipoimovel";
            this.dlTipoImovel.Location = new System.Drawing.Point(105, 32);
            this.dlTipoImovel.Size = new System.Drawing.Size(300, 20);
            this.dlTipoImovel.Required = true;
            this.dlTipoImovel.RequiredText = "Tipo de Imóvel";
            this.dlTipoImovel.SelectedText = "";
            this.dlTipoImovel.SelectedValue = "";
            this.dlTipoImovel.WidthValue = 71;
            this.dlTipoImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTipoImovel.Name = "dlTipoImovel";
            this.dlTipoImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipoImovel_AfterLoadedValueMember);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(417, 35);
            this.label105.Text = "Exercício";
            this.label105.Name = "label105";
            // 
            // cbbAno
            // 
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(512, 32);
            this.cbbAno.Size = new System.Drawing.Size(70, 21);
            this.cbbAno.Name = "cbbAno";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 61);
            this.label106.Text = "Contribuinte";
            this.label106.Name = "label106";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteColumn1.HeaderText = "Código";
            dlContribuinteColumn1.Name = "sq_contribuinte";
            dlContribuinteColumn1.Visible = true;
            dlContribuinteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteColumn2.HeaderText = "Nome";
            dlContribuinteColumn2.Name = "nm_contribuinte";
            dlContribuinteColumn2.Visible = true;
            dlContribuinteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.HeaderText = "CPF/CNPJ";
            dlContribuinteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.Visible = true;
            dlContribuinteColumn3.Width = 120;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteColumn1,
            dlContribuinteColumn2,
            dlContribuinteColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter1.DataType = "varchar";
            dlContribuinteParameter1.Name = "@nu_cnpj";
            dlContribuinteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter2.DataType = "varchar";
            dlContribuinteParameter2.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(105, 58);
            this.dlContribuinte.Size = new System.Drawing.Size(520, 20);
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 87);
            this.label107.Text = "Responsável";
            this.label107.Name = "label107";
            // 
            // dlResponsavel
            // 
            this.dlResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.dlResponsavel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlResponsavel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlResponsavelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavelColumn1.DataPropertyName = "sq_contribuinte";
            dlResponsavelColumn1.HeaderText = "Código";
            dlResponsavelColumn1.Name = "sq_contribuinte";
            dlResponsavelColumn1.Visible = true;
            dlResponsavelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavelColumn2.DataPropertyName = "nm_contribuinte";
            dlResponsavelColumn2.HeaderText = "Nome";
            dlResponsavelColumn2.Name = "nm_contribuinte";
            dlResponsavelColumn2.Visible = true;
            dlResponsavelColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlResponsavelColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlResponsavelColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlResponsavelColumn3.HeaderText = "CPF/CNPJ";
            dlResponsavelColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlResponsavelColumn3.Visible = true;
            dlResponsavelColumn3.Width = 120;
            this.dlResponsavel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlResponsavelColumn1,
            dlResponsavelColumn2,
            dlResponsavelColumn3});
            this.dlResponsavel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlResponsavel.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlResponsavel.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlResponsavel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavelParameter1.DataType = "varchar";
            dlResponsavelParameter1.Name = "@nu_cnpj";
            dlResponsavelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlResponsavelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlResponsavelParameter2.DataType = "varchar";
            dlResponsavelParameter2.Name = "@busca";
            this.dlResponsavel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlResponsavelParameter1,
            dlResponsavelParameter2});
            this.dlResponsavel.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlResponsavel.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlResponsavel.Location = new System.Drawing.Point(105, 84);
            this.dlResponsavel.Size = new System.Drawing.Size(520, 20);
            this.dlResponsavel.SelectedText = "";
            this.dlResponsavel.SelectedValue = "";
            this.dlResponsavel.WidthValue = 71;
            this.dlResponsavel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlResponsavel.Name = "dlResponsavel";
            // 
            // lbDistrito
            // 
            this.lbDistrito.AutoSize = true;
            this.lbDistrito.Location = new System.Drawing.Point(10, 113);
            this.lbDistrito.Text = "Distrito";
            this.lbDistrito.Name = "lbDistrito";
            // 
            // dlDistrito
            // 
            this.dlDistrito.BackColor = System.Drawing.Color.Transparent;
            this.dlDistrito.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlDistrito.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlDistritoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDistritoColumn1.DataPropertyName = "sq_distrito";
            dlDistritoColumn1.HeaderText = "Código";
            dlDistritoColumn1.Name = "sq_distrito";
            dlDistritoColumn1.Visible = true;
            dlDistritoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlDistritoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDistritoColumn2.DataPropertyName = "nm_distrito";
            dlDistritoColumn2.HeaderText = "Nome";
            dlDistritoColumn2.Name = "nm_distrito";
            dlDistritoColumn2.Visible = true;
            dlDistritoColumn2.Width = 300;
            this.dlDistrito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlDistritoColumn1,
            dlDistritoColumn2});
            this.dlDistrito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlDistrito.DataListConfig.DataListFormSettings.Title = "Listagem de Distrito";
            this.dlDistrito.DataListConfig.DisplayMember = "nm_distrito";
            this.dlDistrito.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDistritoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDistritoParameter1.DataType = "varchar";
            dlDistritoParameter1.Name = "@nu_cnpj";
            dlDistritoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDistritoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDistritoParameter2.DataType = "varchar";
            dlDistritoParameter2.Name = "@busca";
            this.dlDistrito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlDistritoParameter1,
            dlDistritoParameter2});
            this.dlDistrito.DataListConfig.StoredProcedure = "pc_Distrito";
            this.dlDistrito.DataListConfig.ValueMember = "sq_distrito";
            this.dlDistrito.Location = new System.Drawing.Point(105, 110);
            this.dlDistrito.Size = new System.Drawing.Size(220, 20);
            this.dlDistrito.SelectedText = "";
            this.dlDistrito.SelectedValue = "";
            this.dlDistrito.WidthValue = 71;
            this.dlDistrito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlDistrito.Name = "dlDistrito";
            this.dlDistrito.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlDistrito_AfterLoadedValueMember);
            // 
            // lbSetor
            // 
            this.lbSetor.AutoSize = true;
            this.lbSetor.Location = new System.Drawing.Point(337, 113);
            this.lbSetor.Text = "Setor";
            this.lbSetor.Name = "lbSetor";
            // 
            // dlSetor
            // 
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSetor.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlSetorColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetorColumn1.DataPropertyName = "sq_setor";
            dlSetorColumn1.HeaderText = "Código";
            dlSetorColumn1.Name = "sq_setor";
            dlSetorColumn1.Visible = true;
            dlSetorColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlSetorColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetorColumn2.DataPropertyName = "nm_setor";
            dlSetorColumn2.HeaderText = "Nome";
            dlSetorColumn2.Name = "nm_setor";
            dlSetorColumn2.Visible = true;
            dlSetorColumn2.Width = 300;
            this.dlSetor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlSetorColumn1,
            dlSetorColumn2});
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Listagem de Setor";
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetorParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetorParameter1.DataType = "varchar";
            dlSetorParameter1.Name = "@nu_cnpj";
            dlSetorParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetorParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetorParameter2.DataType = "varchar";
            dlSetorParameter2.Name = "@busca";
            this.dlSetor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlSetorParameter1,
            dlSetorParameter2});
            this.dlSetor.DataListConfig.StoredProcedure = "pc_Setor_municipio";
            this.dlSetor.DataListConfig.ValueMember = "sq_setor";
            this.dlSetor.Location = new System.Drawing.Point(432, 110);
            this.dlSetor.Size = new System.Drawing.Size(220, 20);
            this.dlSetor.SelectedText = "";
            this.dlSetor.SelectedValue = "";
            this.dlSetor.WidthValue = 71;
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            // 
            // lbQuadra
            // 
            this.lbQuadra.AutoSize = true;
            this.lbQuadra.Location = new System.Drawing.Point(10, 139);
            this.lbQuadra.Text = "Quadra";
            this.lbQuadra.Name = "lbQuadra";
            // 
            // dlQuadra
            // 
            this.dlQuadra.BackColor = System.Drawing.Color.Transparent;
            this.dlQuadra.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlQuadra.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlQuadraColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlQuadraColumn1.DataPropertyName = "sq_quadra";
            dlQuadraColumn1.HeaderText = "Código";
            dlQuadraColumn1.Name = "sq_quadra";
            dlQuadraColumn1.Visible = true;
            dlQuadraColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlQuadraColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlQuadraColumn2.DataPropertyName = "nm_quadra";
            dlQuadraColumn2.HeaderText = "Nome";
            dlQuadraColumn2.Name = "nm_quadra";
            dlQuadraColumn2.Visible = true;
            dlQuadraColumn2.Width = 300;
            this.dlQuadra.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlQuadraColumn1,
            dlQuadraColumn2});
            this.dlQuadra.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlQuadra.DataListConfig.DataListFormSettings.Title = "Listagem de Quadra";
            this.dlQuadra.DataListConfig.DisplayMember = "nm_quadra";
            this.dlQuadra.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlQuadraParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlQuadraParameter1.DataType = "varchar";
            dlQuadraParameter1.Name = "@nu_cnpj";
            dlQuadraParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlQuadraParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlQuadraParameter2.DataType = "int";
            dlQuadraParameter2.Name = "@sq_setor";
            dlQuadraParameter2.ValueBySourceControl = "dlSetor";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlQuadraParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlQuadraParameter3.DataType = "varchar";
            dlQuadraParameter3.Name = "@busca";
            this.dlQuadra.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlQuadraParameter1,
            dlQuadraParameter2,
            dlQuadraParameter3});
            this.dlQuadra.DataListConfig.StoredProcedure = "pc_Quadra";
            this.dlQuadra.DataListConfig.ValueMember = "sq_quadra";
            this.dlQuadra.Location = new System.Drawing.Point(105, 136);
            this.dlQuadra.Size = new System.Drawing.Size(220, 20);
            this.dlQuadra.SelectedText = "";
            this.dlQuadra.SelectedValue = "";
            this.dlQuadra.WidthValue = 71;
            this.dlQuadra.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlQuadra.Name = "dlQuadra";
            this.dlQuadra.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlQuadra_AfterLoadedValueMember);
            // 
            // lbLote
            // 
            this.lbLote.AutoSize = true;
            this.lbLote.Location = new System.Drawing.Point(337, 139);
            this.lbLote.Text = "Lote";
            this.lbLote.Name = "lbLote";
            // 
            // mskLote
            // 
            this.mskLote.Location = new System.Drawing.Point(432, 136);
            this.mskLote.Size = new System.Drawing.Size(60, 20);
            this.mskLote.Mask = "";
            this.mskLote.Name = "mskLote";
            this.mskLote.Leave += new System.EventHandler(this.mskLote_Leave);
            // 
            // lbUnidade
            // 
            this.lbUnidade.AutoSize = true;
            this.lbUnidade.Location = new System.Drawing.Point(504, 139);
            this.lbUnidade.Text = "Unidade";
            this.lbUnidade.Name = "lbUnidade";
            // 
            // mskUnidade
            // 
            this.mskUnidade.Location = new System.Drawing.Point(599, 136);
            this.mskUnidade.Size = new System.Drawing.Size(60, 20);
            this.mskUnidade.Mask = "";
            this.mskUnidade.Name = "mskUnidade";
            this.mskUnidade.Leave += new System.EventHandler(this.mskUnidade_Leave);
            // 
            // lblSecao
            // 
            this.lblSecao.AutoSize = true;
            this.lblSecao.Location = new System.Drawing.Point(10, 165);
            this.lblSecao.Text = "Seção";
            this.lblSecao.Name = "lblSecao";
            // 
            // dlSecao
            // 
            this.dlSecao.BackColor = System.Drawing.Color.Transparent;
            this.dlSecao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSecao.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlSecaoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSecaoColumn1.DataPropertyName = "sq_secao";
            dlSecaoColumn1.HeaderText = "Código";
            dlSecaoColumn1.Name = "sq_secao";
            dlSecaoColumn1.Visible = true;
            dlSecaoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlSecaoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSecaoColumn2.DataPropertyName = "nm_secao";
            dlSecaoColumn2.HeaderText = "Nome";
            dlSecaoColumn2.Name = "nm_secao";
            dlSecaoColumn2.Visible = true;
            dlSecaoColumn2.Width = 300;
            this.dlSecao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlSecaoColumn1,
            dlSecaoColumn2});
            this.dlSecao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSecao.DataListConfig.DataListFormSettings.Title = "Listagem de Seção";
            this.dlSecao.DataListConfig.DisplayMember = "nm_secao";
            this.dlSecao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSecaoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSecaoParameter1.DataType = "varchar";
            dlSecaoParameter1.Name = "@nu_cnpj";
            dlSecaoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSecaoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSecaoParameter2.DataType = "varchar";
            dlSecaoParameter2.Name = "@busca";
            this.dlSecao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlSecaoParameter1,
            dlSecaoParameter2});
            this.dlSecao.DataListConfig.StoredProcedure = "pc_Secao";
            this.dlSecao.DataListConfig.ValueMember = "sq_secao";
            this.dlSecao.Location = new System.Drawing.Point(105, 162);
            this.dlSecao.Size = new System.Drawing.Size(220, 20);
            this.dlSecao.SelectedText = "";
            this.dlSecao.SelectedValue = "";
            this.dlSecao.WidthValue = 71;
            this.dlSecao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlSecao.Name = "dlSecao";
            this.dlSecao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSecao_AfterLoadedValueMember);
            // 
            // lblFace
            // 
            this.lblFace.AutoSize = true;
            this.lblFace.Location = new System.Drawing.Point(337, 165);
            this.lblFace.Text = "Face";
            this.lblFace.Name = "lblFace";
            // 
            // dlFace
            // 
            this.dlFace.BackColor = System.Drawing.Color.Transparent;
            this.dlFace.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFace.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlFaceColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFaceColumn1.DataPropertyName = "sq_face";
            dlFaceColumn1.HeaderText = "Código";
            dlFaceColumn1.Name = "sq_face";
            dlFaceColumn1.Visible = true;
            dlFaceColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlFaceColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFaceColumn2.DataPropertyName = "nm_face";
            dlFaceColumn2.HeaderText = "Nome";
            dlFaceColumn2.Name = "nm_face";
            dlFaceColumn2.Visible = true;
            dlFaceColumn2.Width = 300;
            this.dlFace.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlFaceColumn1,
            dlFaceColumn2});
            this.dlFace.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFace.DataListConfig.DataListFormSettings.Title = "Listagem de Face";
            this.dlFace.DataListConfig.DisplayMember = "nm_face";
            this.dlFace.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFaceParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFaceParameter1.DataType = "varchar";
            dlFaceParameter1.Name = "@nu_cnpj";
            dlFaceParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFaceParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFaceParameter2.DataType = "varchar";
            dlFaceParameter2.Name = "@busca";
            this.dlFace.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlFaceParameter1,
            dlFaceParameter2});
            this.dlFace.DataListConfig.StoredProcedure = "pc_Face";
            this.dlFace.DataListConfig.ValueMember = "sq_face";
            this.dlFace.Location = new System.Drawing.Point(432, 162);
            this.dlFace.Size = new System.Drawing.Size(220, 20);
            this.dlFace.SelectedText = "";
            this.dlFace.SelectedValue = "";
            this.dlFace.WidthValue = 71;
            this.dlFace.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlFace.Name = "dlFace";
            this.dlFace.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFace_AfterLoadedValueMember);
            // 
            // lbLoteamento
            // 
            this.lbLoteamento.AutoSize = true;
            this.lbLoteamento.Location = new System.Drawing.Point(10, 191);
            this.lbLoteamento.Text = "Loteamento";
            this.lbLoteamento.Name = "lbLoteamento";
            // 
            // dlLoteamento
            // 
            this.dlLoteamento.BackColor = System.Drawing.Color.Transparent;
            this.dlLoteamento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLoteamento.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlLoteamentoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLoteamentoColumn1.DataPropertyName = "sq_loteamento";
            dlLoteamentoColumn1.HeaderText = "Código";
            dlLoteamentoColumn1.Name = "sq_loteamento";
            dlLoteamentoColumn1.Visible = true;
            dlLoteamentoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlLoteamentoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLoteamentoColumn2.DataPropertyName = "nm_loteamento";
            dlLoteamentoColumn2.HeaderText = "Nome";
            dlLoteamentoColumn2.Name = "nm_loteamento";
            dlLoteamentoColumn2.Visible = true;
            dlLoteamentoColumn2.Width = 300;
            this.dlLoteamento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlLoteamentoColumn1,
            dlLoteamentoColumn2});
            this.dlLoteamento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlLoteamento.DataListConfig.DataListFormSettings.Title = "Listagem de Loteamento";
            this.dlLoteamento.DataListConfig.DisplayMember = "nm_loteamento";
            this.dlLoteamento.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLoteamentoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLoteamentoParameter1.DataType = "varchar";
            dlLoteamentoParameter1.Name = "@nu_cnpj";
            dlLoteamentoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLoteamentoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLoteamentoParameter2.DataType = "varchar";
            dlLoteamentoParameter2.Name = "@busca";
            this.dlLoteamento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlLoteamentoParameter1,
            dlLoteamentoParameter2});
            this.dlLoteamento.DataListConfig.StoredProcedure = "pc_Loteamento";
            this.dlLoteamento.DataListConfig.ValueMember = "sq_loteamento";
            this.dlLoteamento.Location = new System.Drawing.Point(105, 188);
            this.dlLoteamento.Size = new System.Drawing.Size(220, 20);
            this.dlLoteamento.SelectedText = "";
            this.dlLoteamento.SelectedValue = "";
            this.dlLoteamento.WidthValue = 71;
            this.dlLoteamento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLoteamento.Name = "dlLoteamento";
            // 
            // lbCondominio
            // 
            this.lbCondominio.AutoSize = true;
            this.lbCondominio.Location = new System.Drawing.Point(337, 191);
            this.lbCondominio.Text = "Condomínio";
            this.lbCondominio.Name = "lbCondominio";
            // 
            // dlCondominio
            // 
            this.dlCondominio.BackColor = System.Drawing.Color.Transparent;
            this.dlCondominio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCondominio.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlCondominioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCondominioColumn1.DataPropertyName = "sq_condominio";
            dlCondominioColumn1.HeaderText = "Código";
            dlCondominioColumn1.Name = "sq_condominio";
            dlCondominioColumn1.Visible = true;
            dlCondominioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCondominioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCondominioColumn2.DataPropertyName = "nm_condominio";
            dlCondominioColumn2.HeaderText = "Nome";
            dlCondominioColumn2.Name = "nm_condominio";
            dlCondominioColumn2.Visible = true;
            dlCondominioColumn2.Width = 300;
            this.dlCondominio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCondominioColumn1,
            dlCondominioColumn2});
            this.dlCondominio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCondominio.DataListConfig.DataListFormSettings.Title = "Listagem de Condomínio";
            this.dlCondominio.DataListConfig.DisplayMember = "nm_condominio";
            this.dlCondominio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCondominioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCondominioParameter1.DataType = "varchar";
            dlCondominioParameter1.Name = "@nu_cnpj";
            dlCondominioParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCondominioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCondominioParameter2.DataType = "varchar";
            dlCondominioParameter2.Name = "@busca";
            this.dlCondominio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCondominioParameter1,
            dlCondominioParameter2});
            this.dlCondominio.DataListConfig.StoredProcedure = "pc_Condominio";
            this.dlCondominio.DataListConfig.ValueMember = "sq_condominio";
            this.dlCondominio.Location = new System.Drawing.Point(432, 188);
            this.dlCondominio.Size = new System.Drawing.Size(220, 20);
            this.dlCondominio.SelectedText = "";
            this.dlCondominio.SelectedValue = "";
            this.dlCondominio.WidthValue = 71;
            this.dlCondominio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlCondominio.Name = "dlCondominio";
            // 
            // chbSituacao
            // 
            this.chbSituacao.AutoSize = true;
            this.chbSituacao.Location = new System.Drawing.Point(10, 214);
            this.chbSituacao.Text = "Ativo";
            this.chbSituacao.UseVisualStyleBackColor = true;
            this.chbSituacao.Checked = true;
            this.chbSituacao.Name = "chbSituacao";
            // 
            // chbImune
            // 
            this.chbImune.AutoSize = true;
            this.chbImune.Location = new System.Drawing.Point(82, 214);
            this.chbImune.Text = "Imune";
            this.chbImune.UseVisualStyleBackColor = true;
            this.chbImune.Name = "chbImune";
            // 
            // chbIsento
            // 
            this.chbIsento.AutoSize = true;
            this.chbIsento.Location = new System.Drawing.Point(164, 214);
            this.chbIsento.Text = "Isento";
            this.chbIsento.UseVisualStyleBackColor = true;
            this.chbIsento.Name = "chbIsento";
            // 
            // chbIrregular
            // 
            this.chbIrregular.AutoSize = true;
            this.chbIrregular.Location = new System.Drawing.Point(246, 214);
            this.chbIrregular.Text = "Irregular";
            this.chbIrregular.UseVisualStyleBackColor = true;
            this.chbIrregular.Name = "chbIrregular";
            this.chbIrregular.CheckedChanged += new System.EventHandler(this.chbIrregular_CheckedChanged);
            // 
            // chbProgramaSocial
            // 
            this.chbProgramaSocial.AutoSize = true;
            this.chbProgramaSocial.Location = new System.Drawing.Point(338, 214);
            this.chbProgramaSocial.Text = "Programa social";
            this.chbProgramaSocial.UseVisualStyleBackColor = true;
            this.chbProgramaSocial.Name = "chbProgramaSocial";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 243);
            this.label108.Text = "Cadastro";
            this.label108.Name = "label108";
            // 
            // mskDataCadastro
            // 
            this.mskDataCadastro.Location = new System.Drawing.Point(105, 240);
            this.mskDataCadastro.Size = new System.Drawing.Size(80, 20);
            this.mskDataCadastro.Name = "mskDataCadastro";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(197, 243);
            this.label109.Text = "Alteração";
            this.label109.Name = "label109";
            // 
            // mskDataAlteracao
            // 
            this.mskDataAlteracao.Location = new System.Drawing.Point(292, 240);
            this.mskDataAlteracao.Size = new System.Drawing.Size(80, 20);
            this.mskDataAlteracao.Name = "mskDataAlteracao";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(384, 243);
            this.label110.Text = "Construção";
            this.label110.Name = "label110";
            // 
            // mskDataConstrucao
            // 
            this.mskDataConstrucao.Location = new System.Drawing.Point(479, 240);
            this.mskDataConstrucao.Size = new System.Drawing.Size(80, 20);
            this.mskDataConstrucao.Name = "mskDataConstrucao";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 269);
            this.label111.Text = "Desmembr.";
            this.label111.Name = "label111";
            // 
            // mskDataDesmembramento
            // 
            this.mskDataDesmembramento.Location = new System.Drawing.Point(105, 266);
            this.mskDataDesmembramento.Size = new System.Drawing.Size(80, 20);
            this.mskDataDesmembramento.Name = "mskDataDesmembramento";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(197, 269);
            this.label112.Text = "Remembr.";
            this.label112.Name = "label112";
            // 
            // mskDataRemembramento
            // 
            this.mskDataRemembramento.Location = new System.Drawing.Point(292, 266);
            this.mskDataRemembramento.Size = new System.Drawing.Size(80, 20);
            this.mskDataRemembramento.Name = "mskDataRemembramento";
            // 
            // pbFoto
            // 
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(730, 8);
            this.pbFoto.Size = new System.Drawing.Size(110, 100);
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.DoubleClick += new System.EventHandler(this.pbFoto_DoubleClick);
            // 
            // btnIncluirFoto
            // 
            this.btnIncluirFoto.Location = new System.Drawing.Point(730, 112);
            this.btnIncluirFoto.Size = new System.Drawing.Size(53, 23);
            this.btnIncluirFoto.Text = "Incluir";
            this.btnIncluirFoto.UseVisualStyleBackColor = true;
            this.btnIncluirFoto.Name = "btnIncluirFoto";
            this.btnIncluirFoto.Click += new System.EventHandler(this.btnIncluirFoto_Click);
            // 
            // btnExcluirFoto
            // 
            this.btnExcluirFoto.Location = new System.Drawing.Point(787, 112);
            this.btnExcluirFoto.Size = new System.Drawing.Size(53, 23);
            this.btnExcluirFoto.Text = "Excluir";
            this.btnExcluirFoto.UseVisualStyleBackColor = true;
            this.btnExcluirFoto.Name = "btnExcluirFoto";
            this.btnExcluirFoto.Click += new System.EventHandler(this.btnExcluirFoto_Click);
            // 
            // tabOpcaoImovel
            // 
            this.tabOpcaoImovel.Controls.Add(this.tabEndereco);
            this.tabOpcaoImovel.Controls.Add(this.tabArea);
            this.tabOpcaoImovel.Controls.Add(this.tabAreaRural);
            this.tabOpcaoImovel.Controls.Add(this.tabFator);
            this.tabOpcaoImovel.Controls.Add(this.tabTaxaAdicional);
            this.tabOpcaoImovel.Controls.Add(this.tabValorVenal);
            this.tabOpcaoImovel.Controls.Add(this.tabEscritura);
            this.tabOpcaoImovel.Controls.Add(this.tabAdicionais);
            this.tabOpcaoImovel.Controls.Add(this.tabProprietario);
            this.tabOpcaoImovel.Controls.Add(this.tabObservacao);
            this.tabOpcaoImovel.Controls.Add(this.tabLocalizacao);
            this.tabOpcaoImovel.Controls.Add(this.tbAnexos);
            this.tabOpcaoImovel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOpcaoImovel.SelectedIndex = 0;
            this.tabOpcaoImovel.Name = "tabOpcaoImovel";
            // 
            // tabEndereco
            // 
            this.tabEndereco.Controls.Add(this.label120);
            this.tabEndereco.Controls.Add(this.dlPais);
            this.tabEndereco.Controls.Add(this.label121);
            this.tabEndereco.Controls.Add(this.cbbUf);
            this.tabEndereco.Controls.Add(this.label122);
            this.tabEndereco.Controls.Add(this.dlMunicipio);
            this.tabEndereco.Controls.Add(this.label123);
            this.tabEndereco.Controls.Add(this.mskCep);
            this.tabEndereco.Controls.Add(this.label124);
            this.tabEndereco.Controls.Add(this.dlBairro);
            this.tabEndereco.Controls.Add(this.label125);
            this.tabEndereco.Controls.Add(this.dlLogradouro);
            this.tabEndereco.Controls.Add(this.label126);
            this.tabEndereco.Controls.Add(this.txtNumero);
            this.tabEndereco.Controls.Add(this.label127);
            this.tabEndereco.Controls.Add(this.txtComplemento);
            this.tabEndereco.Controls.Add(this.label128);
            this.tabEndereco.Controls.Add(this.txtNumSetorLogradouro);
            this.tabEndereco.Controls.Add(this.txtNumQuadraLogradouro);
            this.tabEndereco.Controls.Add(this.txtNumLoteLogradouro);
            this.tabEndereco.Controls.Add(this.label129);
            this.tabEndereco.Controls.Add(this.txtMedidorAgua);
            this.tabEndereco.Controls.Add(this.label130);
            this.tabEndereco.Controls.Add(this.txtMedidorEnergia);
            this.tabEndereco.Controls.Add(this.chbCorrespondencia);
            this.tabEndereco.Controls.Add(this.label131);
            this.tabEndereco.Controls.Add(this.txtEndereco);
            this.tabEndereco.Controls.Add(this.label132);
            this.tabEndereco.Controls.Add(this.txtNumeroCorrespondencia);
            this.tabEndereco.Controls.Add(this.label133);
            this.tabEndereco.Controls.Add(this.txtBairro);
            this.tabEndereco.Controls.Add(this.label134);
            this.tabEndereco.Controls.Add(this.txtComplCorrespondencia);
            this.tabEndereco.Location = new System.Drawing.Point(4, 22);
            this.tabEndereco.Padding = new System.Windows.Forms.Padding(3);
            this.tabEndereco.Text = "Endereço";
            this.tabEndereco.UseVisualStyleBackColor = true;
            this.tabEndereco.Name = "tabEndereco";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 13);
            this.label120.Text = "País";
            this.label120.Name = "label120";
            // 
            // dlPais
            // 
            this.dlPais.BackColor = System.Drawing.Color.Transparent;
            this.dlPais.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPais.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlPaisColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPaisColumn1.DataPropertyName = "cd_pais";
            dlPaisColumn1.HeaderText = "Código";
            dlPaisColumn1.Name = "cd_pais";
            dlPaisColumn1.Visible = true;
            dlPaisColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlPaisColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPaisColumn2.DataPropertyName = "nm_pais";
            dlPaisColumn2.HeaderText = "Nome";
            dlPaisColumn2.Name = "nm_pais";
            dlPaisColumn2.Visible = true;
            dlPaisColumn2.Width = 300;
            this.dlPais.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlPaisColumn1,
            dlPaisColumn2});
            this.dlPais.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPais.DataListConfig.DataListFormSettings.Title = "Listagem de País";
            this.dlPais.DataListConfig.DisplayMember = "nm_pais";
            this.dlPais.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPaisParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPaisParameter1.DataType = "varchar";
            dlPaisParameter1.Name = "@busca";
            this.dlPais.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlPaisParameter1});
            this.dlPais.DataListConfig.StoredProcedure = "pc_Pais";
            this.dlPais.DataListConfig.ValueMember = "cd_pais";
            this.dlPais.Location = new System.Drawing.Point(105, 10);
            this.dlPais.Size = new System.Drawing.Size(250, 20);
            this.dlPais.SelectedText = "";
            this.dlPais.SelectedValue = "";
            this.dlPais.WidthValue = 71;
            this.dlPais.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlPais.Name = "dlPais";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(367, 13);
            this.label121.Text = "UF";
            this.label121.Name = "label121";
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.Location = new System.Drawing.Point(462, 10);
            this.cbbUf.Size = new System.Drawing.Size(60, 21);
            this.cbbUf.Name = "cbbUf";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 39);
            this.label122.Text = "Município";
            this.label122.Name = "label122";
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlMunicipioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMunicipioColumn1.DataPropertyName = "cd_municipio";
            dlMunicipioColumn1.HeaderText = "Código";
            dlMunicipioColumn1.Name = "cd_municipio";
            dlMunicipioColumn1.Visible = true;
            dlMunicipioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlMunicipioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMunicipioColumn2.DataPropertyName = "nm_municipio";
            dlMunicipioColumn2.HeaderText = "Nome";
            dlMunicipioColumn2.Name = "nm_municipio";
            dlMunicipioColumn2.Visible = true;
            dlMunicipioColumn2.Width = 300;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlMunicipioColumn1,
            dlMunicipioColumn2});
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMunicipioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMunicipioParameter1.DataType = "varchar";
            dlMunicipioParameter1.Name = "@sg_uf";
            dlMunicipioParameter1.ValueBySourceControl = "cbbUf";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMunicipioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMunicipioParameter2.DataType = "varchar";
            dlMunicipioParameter2.Name = "@busca";
            this.dlMunicipio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlMunicipioParameter1,
            dlMunicipioParameter2});
            this.dlMunicipio.DataListConfig.StoredProcedure = "pc_Municipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.Location = new System.Drawing.Point(105, 36);
            this.dlMunicipio.Size = new System.Drawing.Size(350, 20);
            this.dlMunicipio.SelectedText = "";
            this.dlMunicipio.SelectedValue = "";
            this.dlMunicipio.WidthValue = 71;
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlMunicipio.Name = "dlMunicipio";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(467, 39);
            this.label123.Text = "CEP";
            this.label123.Name = "label123";
            // 
            // mskCep
            // 
            this.mskCep.Location = new System.Drawing.Point(562, 36);
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.Mask = "99,999-999";
            this.mskCep.Name = "mskCep";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 65);
            this.label124.Text = "Bairro";
            this.label124.Name = "label124";
            // 
            // dlBairro
            // 
            this.dlBairro.BackColor = System.Drawing.Color.Transparent;
            this.dlBairro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBairro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn1.DataPropertyName = "sq_bairro";
            dlBairroColumn1.HeaderText = "Código";
            dlBairroColumn1.Name = "sq_bairro";
            dlBairroColumn1.Visible = true;
            dlBairroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn2.DataPropertyName = "nm_bairro";
            dlBairroColumn2.HeaderText = "Nome";
            dlBairroColumn2.Name = "nm_bairro";
            dlBairroColumn2.Visible = true;
            dlBairroColumn2.Width = 300;
            this.dlBairro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlBairroColumn1,
            dlBairroColumn2});
            this.dlBairro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBairro.DataListConfig.DataListFormSettings.Title = "Listagem de Bairro";
            this.dlBairro.DataListConfig.DisplayMember = "nm_bairro";
            this.dlBairro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter1.DataType = "varchar";
            dlBairroParameter1.Name = "@nu_cnpj";
            dlBairroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter2.DataType = "varchar";
            dlBairroParameter2.Name = "@busca";
            this.dlBairro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlBairroParameter1,
            dlBairroParameter2});
            this.dlBairro.DataListConfig.StoredProcedure = "pc_Bairro";
            this.dlBairro.DataListConfig.ValueMember = "sq_bairro";
            this.dlBairro.Location = new System.Drawing.Point(105, 62);
            this.dlBairro.Size = new System.Drawing.Size(350, 20);
            this.dlBairro.SelectedText = "";
            this.dlBairro.SelectedValue = "";
            this.dlBairro.WidthValue = 71;
            this.dlBairro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBairro.Name = "dlBairro";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 91);
            this.label125.Text = "Logradouro";
            this.label125.Name = "label125";
            // 
            // dlLogradouro
            // 
            this.dlLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.dlLogradouro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLogradouro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn1.DataPropertyName = "sq_logradouro";
            dlLogradouroColumn1.HeaderText = "Código";
            dlLogradouroColumn1.Name = "sq_logradouro";
            dlLogradouroColumn1.Visible = true;
            dlLogradouroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn2.DataPropertyName = "nm_logradouro";
            dlLogradouroColumn2.HeaderText = "Nome";
            dlLogradouroColumn2.Name = "nm_logradouro";
            dlLogradouroColumn2.Visible = true;
            dlLogradouroColumn2.Width = 300;
            this.dlLogradouro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlLogradouroColumn1,
            dlLogradouroColumn2});
            this.dlLogradouro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlLogradouro.DataListConfig.DataListFormSettings.Title = "Listagem de Logradouro";
            this.dlLogradouro.DataListConfig.DisplayMember = "nm_logradouro";
            this.dlLogradouro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter1.DataType = "varchar";
            dlLogradouroParameter1.Name = "@nu_cnpj";
            dlLogradouroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter2.DataType = "varchar";
            dlLogradouroParameter2.Name = "@busca";
            this.dlLogradouro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlLogradouroParameter1,
            dlLogradouroParameter2});
            this.dlLogradouro.DataListConfig.StoredProcedure = "pc_Logradouro";
            this.dlLogradouro.DataListConfig.ValueMember = "sq_logradouro";
            this.dlLogradouro.Location = new System.Drawing.Point(105, 88);
            this.dlLogradouro.Size = new System.Drawing.Size(350, 20);
            this.dlLogradouro.SelectedText = "";
            this.dlLogradouro.SelectedValue = "";
            this.dlLogradouro.WidthValue = 71;
            this.dlLogradouro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLogradouro.Name = "dlLogradouro";
            this.dlLogradouro.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLogradouro_AfterLoadedValueMember);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(467, 91);
            this.label126.Text = "Número";
            this.label126.Name = "label126";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(562, 88);
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Leave += new System.EventHandler(this.txtNumero_Leave);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(10, 117);
            this.label127.Text = "Complemento";
            this.label127.Name = "label127";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(105, 114);
            this.txtComplemento.Size = new System.Drawing.Size(350, 20);
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Name = "txtComplemento";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(10, 143);
            this.label128.Text = "Setor/Quadra/Lote";
            this.label128.Name = "label128";
            // 
            // txtNumSetorLogradouro
            // 
            this.txtNumSetorLogradouro.Location = new System.Drawing.Point(105, 140);
            this.txtNumSetorLogradouro.Size = new System.Drawing.Size(60, 20);
            this.txtNumSetorLogradouro.Name = "txtNumSetorLogradouro";
            // 
            // txtNumQuadraLogradouro
            // 
            this.txtNumQuadraLogradouro.Location = new System.Drawing.Point(177, 140);
            this.txtNumQuadraLogradouro.Size = new System.Drawing.Size(60, 20);
            this.txtNumQuadraLogradouro.Name = "txtNumQuadraLogradouro";
            // 
            // txtNumLoteLogradouro
            // 
            this.txtNumLoteLogradouro.Location = new System.Drawing.Point(249, 140);
            this.txtNumLoteLogradouro.Size = new System.Drawing.Size(60, 20);
            this.txtNumLoteLogradouro.Name = "txtNumLoteLogradouro";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 169);
            this.label129.Text = "Medidor água";
            this.label129.Name = "label129";
            // 
            // txtMedidorAgua
            // 
            this.txtMedidorAgua.Location = new System.Drawing.Point(105, 166);
            this.txtMedidorAgua.Size = new System.Drawing.Size(120, 20);
            this.txtMedidorAgua.Name = "txtMedidorAgua";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(237, 169);
            this.label130.Text = "Medidor energia";
            this.label130.Name = "label130";
            // 
            // txtMedidorEnergia
            // 
            this.txtMedidorEnergia.Location = new System.Drawing.Point(332, 166);
            this.txtMedidorEnergia.Size = new System.Drawing.Size(120, 20);
            this.txtMedidorEnergia.Name = "txtMedidorEnergia";
            // 
            // chbCorrespondencia
            // 
            this.chbCorrespondencia.AutoSize = true;
            this.chbCorrespondencia.Location = new System.Drawing.Point(10, 192);
            this.chbCorrespondencia.Text = "Endereço de correspondência diferente";
            this.chbCorrespondencia.UseVisualStyleBackColor = true;
            this.chbCorrespondencia.Name = "chbCorrespondencia";
            this.chbCorrespondencia.CheckedChanged += new System.EventHandler(this.chbCorrespondencia_CheckedChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 221);
            this.label131.Text = "Logradouro";
            this.label131.Name = "label131";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(105, 218);
            this.txtEndereco.Size = new System.Drawing.Size(350, 20);
            this.txtEndereco.MaxLength = 150;
            this.txtEndereco.Name = "txtEndereco";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(467, 221);
            this.label132.Text = "Número";
            this.label132.Name = "label132";
            // 
            // txtNumeroCorrespondencia
            // 
            this.txtNumeroCorrespondencia.Location = new System.Drawing.Point(562, 218);
            this.txtNumeroCorrespondencia.Size = new System.Drawing.Size(60, 20);
            this.txtNumeroCorrespondencia.Name = "txtNumeroCorrespondencia";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(10, 247);
            this.label133.Text = "Bairro";
            this.label133.Name = "label133";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(105, 244);
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.MaxLength = 100;
            this.txtBairro.Name = "txtBairro";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(317, 247);
            this.label134.Text = "Complemento";
            this.label134.Name = "label134";
            // 
            // txtComplCorrespondencia
            // 
            this.txtComplCorrespondencia.Location = new System.Drawing.Point(412, 244);
            this.txtComplCorrespondencia.Size = new System.Drawing.Size(200, 20);
            this.txtComplCorrespondencia.MaxLength = 100;
            this.txtComplCorrespondencia.Name = "txtComplCorrespondencia";
            // 
            // tabArea
            // 
            this.tabArea.Controls.Add(this.gridViewArea);
            this.tabArea.Controls.Add(this.pnTotalArea);
            this.tabArea.Controls.Add(this.pnEntradaArea);
            this.tabArea.Location = new System.Drawing.Point(4, 22);
            this.tabArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabArea.Text = "Áreas";
            this.tabArea.UseVisualStyleBackColor = true;
            this.tabArea.Name = "tabArea";
            // 
            // gridViewArea
            // 
            this.gridViewArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkArea,
            this.nm_areaImovel,
            this.vl_frenteTerreno,
            this.vl_fundoTerreno,
            this.vl_ladoDireitoTerreno,
            this.vl_ladoEsquerdoTerreno,
            this.vl_totalTerreno,
            this.vl_frenteConstrucao,
            this.vl_fundoConstrucao,
            this.vl_ladoDireitoConstrucao,
            this.vl_ladoEsquerdoConstrucao,
            this.vl_totalConstruido,
            this.fl_irregular});
            this.gridViewArea.AllowUserToAddRows = false;
            this.gridViewArea.AllowUserToDeleteRows = false;
            this.gridViewArea.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewArea.MultiSelect = false;
            this.gridViewArea.ReadOnly = false;
            this.gridViewArea.RowHeadersVisible = false;
            this.gridViewArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewArea.AutoGenerateColumns = false;
            this.gridViewArea.Name = "gridViewArea";
            this.gridViewArea.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewArea_CellMouseDown);
            this.gridViewArea.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewArea_CellMouseClick);
            this.gridViewArea.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewArea_DataBindingComplete);
            // 
            // chkArea
            // 
            this.chkArea.HeaderText = "";
            this.chkArea.Width = 30;
            this.chkArea.Name = "chkArea";
            this.chkArea.DataPropertyName = "chkArea";
            // 
            // nm_areaImovel
            // 
            this.nm_areaImovel.HeaderText = "Área";
            this.nm_areaImovel.Width = 200;
            this.nm_areaImovel.ReadOnly = true;
            this.nm_areaImovel.Name = "nm_areaImovel";
            this.nm_areaImovel.DataPropertyName = "nm_areaImovel";
            // 
            // vl_frenteTerreno
            // 
            this.vl_frenteTerreno.HeaderText = "Frente T.";
            this.vl_frenteTerreno.Width = 60;
            this.vl_frenteTerreno.ReadOnly = true;
            this.vl_frenteTerreno.Name = "vl_frenteTerreno";
            this.vl_frenteTerreno.DataPropertyName = "vl_frenteTerreno";
            // 
            // vl_fundoTerreno
            // 
            this.vl_fundoTerreno.HeaderText = "Fundo T.";
            this.vl_fundoTerreno.Width = 60;
            this.vl_fundoTerreno.ReadOnly = true;
            this.vl_fundoTerreno.Name = "vl_fundoTerreno";
            this.vl_fundoTerreno.DataPropertyName = "vl_fundoTerreno";
            // 
            // vl_ladoDireitoTerreno
            // 
            this.vl_ladoDireitoTerreno.HeaderText = "Direita T.";
            this.vl_ladoDireitoTerreno.Width = 60;
            this.vl_ladoDireitoTerreno.ReadOnly = true;
            this.vl_ladoDireitoTerreno.Name = "vl_ladoDireitoTerreno";
            this.vl_ladoDireitoTerreno.DataPropertyName = "vl_ladoDireitoTerreno";
            // 
            // vl_ladoEsquerdoTerreno
            // 
            this.vl_ladoEsquerdoTerreno.HeaderText = "Esquerda T.";
            this.vl_ladoEsquerdoTerreno.Width = 60;
            this.vl_ladoEsquerdoTerreno.ReadOnly = true;
            this.vl_ladoEsquerdoTerreno.Name = "vl_ladoEsquerdoTerreno";
            this.vl_ladoEsquerdoTerreno.DataPropertyName = "vl_ladoEsquerdoTerreno";
            // 
            // vl_totalTerreno
            // 
            this.vl_totalTerreno.HeaderText = "Total T.";
            this.vl_totalTerreno.Width = 70;
            this.vl_totalTerreno.ReadOnly = true;
            this.vl_totalTerreno.Name = "vl_totalTerreno";
            this.vl_totalTerreno.DataPropertyName = "vl_totalTerreno";
            // 
            // vl_frenteConstrucao
            // 
            this.vl_frenteConstrucao.HeaderText = "Frente C.";
            this.vl_frenteConstrucao.Width = 60;
            this.vl_frenteConstrucao.ReadOnly = true;
            this.vl_frenteConstrucao.Name = "vl_frenteConstrucao";
            this.vl_frenteConstrucao.DataPropertyName = "vl_frenteConstrucao";
            // 
            // vl_fundoConstrucao
            // 
            this.vl_fundoConstrucao.HeaderText = "Fundo C.";
            this.vl_fundoConstrucao.Width = 60;
            this.vl_fundoConstrucao.ReadOnly = true;
            this.vl_fundoConstrucao.Name = "vl_fundoConstrucao";
            this.vl_fundoConstrucao.DataPropertyName = "vl_fundoConstrucao";
            // 
            // vl_ladoDireitoConstrucao
            // 
            this.vl_ladoDireitoConstrucao.HeaderText = "Direita C.";
            this.vl_ladoDireitoConstrucao.Width = 60;
            this.vl_ladoDireitoConstrucao.ReadOnly = true;
            this.vl_ladoDireitoConstrucao.Name = "vl_ladoDireitoConstrucao";
            this.vl_ladoDireitoConstrucao.DataPropertyName = "vl_ladoDireitoConstrucao";
            // 
            // vl_ladoEsquerdoConstrucao
            // 
            this.vl_ladoEsquerdoConstrucao.HeaderText = "Esquerda C.";
            this.vl_ladoEsquerdoConstrucao.Width = 60;
            this.vl_ladoEsquerdoConstrucao.ReadOnly = true;
            this.vl_ladoEsquerdoConstrucao.Name = "vl_ladoEsquerdoConstrucao";
            this.vl_ladoEsquerdoConstrucao.DataPropertyName = "vl_ladoEsquerdoConstrucao";
            // 
            // vl_totalConstruido
            // 
            this.vl_totalConstruido.HeaderText = "Total C.";
            this.vl_totalConstruido.Width = 70;
            this.vl_totalConstruido.ReadOnly = true;
            this.vl_totalConstruido.Name = "vl_totalConstruido";
            this.vl_totalConstruido.DataPropertyName = "vl_totalConstruido";
            // 
            // fl_irregular
            // 
            this.fl_irregular.HeaderText = "Irregular";
            this.fl_irregular.Width = 50;
            this.fl_irregular.ReadOnly = true;
            this.fl_irregular.Name = "fl_irregular";
            this.fl_irregular.DataPropertyName = "fl_irregular";
            // 
            // pnTotalArea
            // 
            this.pnTotalArea.Controls.Add(this.ckbTodosArea);
            this.pnTotalArea.Controls.Add(this.lblTotalRegistrosArea);
            this.pnTotalArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalArea.Size = new System.Drawing.Size(700, 24);
            this.pnTotalArea.Name = "pnTotalArea";
            // 
            // ckbTodosArea
            // 
            this.ckbTodosArea.AutoSize = true;
            this.ckbTodosArea.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosArea.Text = "Todos";
            this.ckbTodosArea.UseVisualStyleBackColor = true;
            this.ckbTodosArea.Name = "ckbTodosArea";
            this.ckbTodosArea.CheckedChanged += new System.EventHandler(this.chkTodosArea_CheckedChanged);
            // 
            // lblTotalRegistrosArea
            // 
            this.lblTotalRegistrosArea.AutoSize = true;
            this.lblTotalRegistrosArea.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosArea.Text = "0 Registro(s)";
            this.lblTotalRegistrosArea.Name = "lblTotalRegistrosArea";
            // 
            // pnEntradaArea
            // 
            this.pnEntradaArea.Controls.Add(this.label140);
            this.pnEntradaArea.Controls.Add(this.txtDescricaoArea);
            this.pnEntradaArea.Controls.Add(this.label141);
            this.pnEntradaArea.Controls.Add(this.mskAreaUnidade);
            this.pnEntradaArea.Controls.Add(this.label142);
            this.pnEntradaArea.Controls.Add(this.txtFrenteTerreno);
            this.pnEntradaArea.Controls.Add(this.label143);
            this.pnEntradaArea.Controls.Add(this.txtFundoTerreno);
            this.pnEntradaArea.Controls.Add(this.label144);
            this.pnEntradaArea.Controls.Add(this.txtDireitaTerreno);
            this.pnEntradaArea.Controls.Add(this.label145);
            this.pnEntradaArea.Controls.Add(this.txtEsquerdaTerreno);
            this.pnEntradaArea.Controls.Add(this.label146);
            this.pnEntradaArea.Controls.Add(this.txtTotalTerreno);
            this.pnEntradaArea.Controls.Add(this.label147);
            this.pnEntradaArea.Controls.Add(this.txtFrenteConstruida);
            this.pnEntradaArea.Controls.Add(this.label148);
            this.pnEntradaArea.Controls.Add(this.txtFundoConstruida);
            this.pnEntradaArea.Controls.Add(this.label149);
            this.pnEntradaArea.Controls.Add(this.txtDireitaConstruida);
            this.pnEntradaArea.Controls.Add(this.label150);
            this.pnEntradaArea.Controls.Add(this.txtEsquerdaConstruida);
            this.pnEntradaArea.Controls.Add(this.label151);
            this.pnEntradaArea.Controls.Add(this.txtTotalConstruida);
            this.pnEntradaArea.Controls.Add(this.btnAdicionarArea);
            this.pnEntradaArea.Controls.Add(this.btnRemoverArea);
            this.pnEntradaArea.Controls.Add(this.btnCancelarArea);
            this.pnEntradaArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaArea.Size = new System.Drawing.Size(700, 140);
            this.pnEntradaArea.Name = "pnEntradaArea";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 13);
            this.label140.Text = "Área";
            this.label140.Name = "label140";
            // 
            // txtDescricaoArea
            // 
            this.txtDescricaoArea.Location = new System.Drawing.Point(105, 10);
            this.txtDescricaoArea.Size = new System.Drawing.Size(300, 20);
            this.txtDescricaoArea.MaxLength = 100;
            this.txtDescricaoArea.Name = "txtDescricaoArea";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(417, 13);
            this.label141.Text = "Área unidade";
            this.label141.Name = "label141";
            // 
            // mskAreaUnidade
            // 
            this.mskAreaUnidade.Location = new System.Drawing.Point(512, 10);
            this.mskAreaUnidade.Size = new System.Drawing.Size(80, 20);
            this.mskAreaUnidade.Name = "mskAreaUnidade";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(10, 39);
            this.label142.Text = "Terreno: frente";
            this.label142.Name = "label142";
            // 
            // txtFrenteTerreno
            // 
            this.txtFrenteTerreno.Location = new System.Drawing.Point(105, 36);
            this.txtFrenteTerreno.Size = new System.Drawing.Size(55, 20);
            this.txtFrenteTerreno.Name = "txtFrenteTerreno";
            this.txtFrenteTerreno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrenteTerreno_KeyDown);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(172, 39);
            this.label143.Text = "fundo";
            this.label143.Name = "label143";
            // 
            // txtFundoTerreno
            // 
            this.txtFundoTerreno.Location = new System.Drawing.Point(267, 36);
            this.txtFundoTerreno.Size = new System.Drawing.Size(55, 20);
            this.txtFundoTerreno.Name = "txtFundoTerreno";
            this.txtFundoTerreno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFundoTerreno_KeyDown);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(334, 39);
            this.label144.Text = "direita";
            this.label144.Name = "label144";
            // 
            // txtDireitaTerreno
            // 
            this.txtDireitaTerreno.Location = new System.Drawing.Point(429, 36);
            this.txtDireitaTerreno.Size = new System.Drawing.Size(55, 20);
            this.txtDireitaTerreno.Name = "txtDireitaTerreno";
            this.txtDireitaTerreno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireitaTerreno_KeyDown);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(496, 39);
            this.label145.Text = "esquerda";
            this.label145.Name = "label145";
            // 
            // txtEsquerdaTerreno
            // 
            this.txtEsquerdaTerreno.Location = new System.Drawing.Point(591, 36);
            this.txtEsquerdaTerreno.Size = new System.Drawing.Size(55, 20);
            this.txtEsquerdaTerreno.Name = "txtEsquerdaTerreno";
            this.txtEsquerdaTerreno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEsquerdaTerreno_KeyDown);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(10, 65);
            this.label146.Text = "total";
            this.label146.Name = "label146";
            // 
            // txtTotalTerreno
            // 
            this.txtTotalTerreno.Location = new System.Drawing.Point(105, 62);
            this.txtTotalTerreno.Size = new System.Drawing.Size(70, 20);
            this.txtTotalTerreno.ReadOnly = true;
            this.txtTotalTerreno.Name = "txtTotalTerreno";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(10, 91);
            this.label147.Text = "Construída: frente";
            this.label147.Name = "label147";
            // 
            // txtFrenteConstruida
            // 
            this.txtFrenteConstruida.Location = new System.Drawing.Point(105, 88);
            this.txtFrenteConstruida.Size = new System.Drawing.Size(55, 20);
            this.txtFrenteConstruida.Name = "txtFrenteConstruida";
            this.txtFrenteConstruida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrenteConstruida_KeyDown);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(172, 91);
            this.label148.Text = "fundo";
            this.label148.Name = "label148";
            // 
            // txtFundoConstruida
            // 
            this.txtFundoConstruida.Location = new System.Drawing.Point(267, 88);
            this.txtFundoConstruida.Size = new System.Drawing.Size(55, 20);
            this.txtFundoConstruida.Name = "txtFundoConstruida";
            this.txtFundoConstruida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFundoConstruida_KeyDown);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(334, 91);
            this.label149.Text = "direita";
            this.label149.Name = "label149";
            // 
            // txtDireitaConstruida
            // 
            this.txtDireitaConstruida.Location = new System.Drawing.Point(429, 88);
            this.txtDireitaConstruida.Size = new System.Drawing.Size(55, 20);
            this.txtDireitaConstruida.Name = "txtDireitaConstruida";
            this.txtDireitaConstruida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireitaConstruida_KeyDown);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(496, 91);
            this.label150.Text = "esquerda";
            this.label150.Name = "label150";
            // 
            // txtEsquerdaConstruida
            // 
            this.txtEsquerdaConstruida.Location = new System.Drawing.Point(591, 88);
            this.txtEsquerdaConstruida.Size = new System.Drawing.Size(55, 20);
            this.txtEsquerdaConstruida.Name = "txtEsquerdaConstruida";
            this.txtEsquerdaConstruida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEsquerdaConstruida_KeyDown);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(10, 117);
            this.label151.Text = "total";
            this.label151.Name = "label151";
            // 
            // txtTotalConstruida
            // 
            this.txtTotalConstruida.Location = new System.Drawing.Point(105, 114);
            this.txtTotalConstruida.Size = new System.Drawing.Size(70, 20);
            this.txtTotalConstruida.ReadOnly = true;
            this.txtTotalConstruida.Name = "txtTotalConstruida";
            // 
            // btnAdicionarArea
            // 
            this.btnAdicionarArea.Location = new System.Drawing.Point(470, 112);
            this.btnAdicionarArea.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarArea.Text = "Adicionar";
            this.btnAdicionarArea.UseVisualStyleBackColor = true;
            this.btnAdicionarArea.Name = "btnAdicionarArea";
            this.btnAdicionarArea.Click += new System.EventHandler(this.btnAdicionarArea_Click);
            // 
            // btnRemoverArea
            // 
            this.btnRemoverArea.Location = new System.Drawing.Point(550, 112);
            this.btnRemoverArea.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverArea.Text = "Remover";
            this.btnRemoverArea.UseVisualStyleBackColor = true;
            this.btnRemoverArea.Name = "btnRemoverArea";
            this.btnRemoverArea.Click += new System.EventHandler(this.btnRemoverArea_Click);
            // 
            // btnCancelarArea
            // 
            this.btnCancelarArea.Location = new System.Drawing.Point(630, 112);
            this.btnCancelarArea.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarArea.Text = "Cancelar";
            this.btnCancelarArea.UseVisualStyleBackColor = true;
            this.btnCancelarArea.Visible = false;
            this.btnCancelarArea.Name = "btnCancelarArea";
            this.btnCancelarArea.Click += new System.EventHandler(this.btnCancelarArea_Click);
            // 
            // tabAreaRural
            // 
            this.tabAreaRural.Controls.Add(this.label160);
            this.tabAreaRural.Controls.Add(this.cbbTipoAreaRural);
            this.tabAreaRural.Controls.Add(this.label161);
            this.tabAreaRural.Controls.Add(this.txtQtAreaRural);
            this.tabAreaRural.Controls.Add(this.label162);
            this.tabAreaRural.Controls.Add(this.txtValorAreaRural);
            this.tabAreaRural.Location = new System.Drawing.Point(4, 22);
            this.tabAreaRural.Padding = new System.Windows.Forms.Padding(3);
            this.tabAreaRural.Text = "Área Rural";
            this.tabAreaRural.UseVisualStyleBackColor = true;
            this.tabAreaRural.Name = "tabAreaRural";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(10, 13);
            this.label160.Text = "Medida";
            this.label160.Name = "label160";
            // 
            // cbbTipoAreaRural
            // 
            this.cbbTipoAreaRural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAreaRural.FormattingEnabled = true;
            this.cbbTipoAreaRural.Location = new System.Drawing.Point(105, 10);
            this.cbbTipoAreaRural.Size = new System.Drawing.Size(130, 21);
            this.cbbTipoAreaRural.Name = "cbbTipoAreaRural";
            this.cbbTipoAreaRural.Items.AddRange(new object[] { "Metro quadrado", "Tarefa", "Hectare" });
            this.cbbTipoAreaRural.SelectedIndexChanged += new System.EventHandler(this.cbbTipoAreaRural_SelectedIndexChanged);
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(247, 13);
            this.label161.Text = "Quantidade";
            this.label161.Name = "label161";
            // 
            // txtQtAreaRural
            // 
            this.txtQtAreaRural.Location = new System.Drawing.Point(342, 10);
            this.txtQtAreaRural.Size = new System.Drawing.Size(90, 20);
            this.txtQtAreaRural.Name = "txtQtAreaRural";
            this.txtQtAreaRural.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtAreaRural_KeyDown);
            this.txtQtAreaRural.Leave += new System.EventHandler(this.txtQtAreaRural_Leave);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(444, 13);
            this.label162.Text = "Valor";
            this.label162.Name = "label162";
            // 
            // txtValorAreaRural
            // 
            this.txtValorAreaRural.Location = new System.Drawing.Point(539, 10);
            this.txtValorAreaRural.Size = new System.Drawing.Size(110, 20);
            this.txtValorAreaRural.ReadOnly = true;
            this.txtValorAreaRural.Name = "txtValorAreaRural";
            // 
            // tabFator
            // 
            this.tabFator.Controls.Add(this.tvFator);
            this.tabFator.Location = new System.Drawing.Point(4, 22);
            this.tabFator.Padding = new System.Windows.Forms.Padding(3);
            this.tabFator.Text = "Fatores";
            this.tabFator.UseVisualStyleBackColor = true;
            this.tabFator.Name = "tabFator";
            // 
            // tvFator
            // 
            this.tvFator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFator.Name = "tvFator";
            // 
            // tabTaxaAdicional
            // 
            this.tabTaxaAdicional.Controls.Add(this.gridViewTaxaAdicional);
            this.tabTaxaAdicional.Controls.Add(this.pnTotalTaxaAdicional);
            this.tabTaxaAdicional.Controls.Add(this.pnEntradaTaxaAdicional);
            this.tabTaxaAdicional.Location = new System.Drawing.Point(4, 22);
            this.tabTaxaAdicional.Padding = new System.Windows.Forms.Padding(3);
            this.tabTaxaAdicional.Text = "Taxas Adicionais";
            this.tabTaxaAdicional.UseVisualStyleBackColor = true;
            this.tabTaxaAdicional.Name = "tabTaxaAdicional";
            // 
            // gridViewTaxaAdicional
            // 
            this.gridViewTaxaAdicional.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkTaxa,
            this.sq_tributo,
            this.nm_tributo,
            this.ds_formula});
            this.gridViewTaxaAdicional.AllowUserToAddRows = false;
            this.gridViewTaxaAdicional.AllowUserToDeleteRows = false;
            this.gridViewTaxaAdicional.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewTaxaAdicional.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewTaxaAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewTaxaAdicional.MultiSelect = false;
            this.gridViewTaxaAdicional.ReadOnly = false;
            this.gridViewTaxaAdicional.RowHeadersVisible = false;
            this.gridViewTaxaAdicional.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewTaxaAdicional.AutoGenerateColumns = false;
            this.gridViewTaxaAdicional.Name = "gridViewTaxaAdicional";
            this.gridViewTaxaAdicional.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewTaxaAdicional_CellMouseDown);
            this.gridViewTaxaAdicional.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewTaxaAdicional_CellMouseClick);
            this.gridViewTaxaAdicional.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewTaxaAdicional_DataBindingComplete);
            // 
            // chkTaxa
            // 
            this.chkTaxa.HeaderText = "";
            this.chkTaxa.Width = 30;
            this.chkTaxa.Name = "chkTaxa";
            this.chkTaxa.DataPropertyName = "chkTaxa";
            // 
            // sq_tributo
            // 
            this.sq_tributo.HeaderText = "Código";
            this.sq_tributo.Width = 60;
            this.sq_tributo.ReadOnly = true;
            this.sq_tributo.Name = "sq_tributo";
            this.sq_tributo.DataPropertyName = "sq_tributo";
            // 
            // nm_tributo
            // 
            this.nm_tributo.HeaderText = "Tributo";
            this.nm_tributo.Width = 200;
            this.nm_tributo.ReadOnly = true;
            this.nm_tributo.Name = "nm_tributo";
            this.nm_tributo.DataPropertyName = "nm_tributo";
            // 
            // ds_formula
            // 
            this.ds_formula.HeaderText = "Fórmula";
            this.ds_formula.Width = 300;
            this.ds_formula.ReadOnly = true;
            this.ds_formula.Name = "ds_formula";
            this.ds_formula.DataPropertyName = "ds_formula";
            // 
            // pnTotalTaxaAdicional
            // 
            this.pnTotalTaxaAdicional.Controls.Add(this.chkTodosTaxaAdicional);
            this.pnTotalTaxaAdicional.Controls.Add(this.lblTotalRegistrosTaxaAdicional);
            this.pnTotalTaxaAdicional.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalTaxaAdicional.Size = new System.Drawing.Size(700, 24);
            this.pnTotalTaxaAdicional.Name = "pnTotalTaxaAdicional";
            // 
            // chkTodosTaxaAdicional
            // 
            this.chkTodosTaxaAdicional.AutoSize = true;
            this.chkTodosTaxaAdicional.Location = new System.Drawing.Point(6, 4);
            this.chkTodosTaxaAdicional.Text = "Todos";
            this.chkTodosTaxaAdicional.UseVisualStyleBackColor = true;
            this.chkTodosTaxaAdicional.Name = "chkTodosTaxaAdicional";
            this.chkTodosTaxaAdicional.CheckedChanged += new System.EventHandler(this.chkTodosTaxaAdicional_CheckedChanged);
            // 
            // lblTotalRegistrosTaxaAdicional
            // 
            this.lblTotalRegistrosTaxaAdicional.AutoSize = true;
            this.lblTotalRegistrosTaxaAdicional.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosTaxaAdicional.Text = "0 Registro(s)";
            this.lblTotalRegistrosTaxaAdicional.Name = "lblTotalRegistrosTaxaAdicional";
            // 
            // pnEntradaTaxaAdicional
            // 
            this.pnEntradaTaxaAdicional.Controls.Add(this.label170);
            this.pnEntradaTaxaAdicional.Controls.Add(this.dlTributo);
            this.pnEntradaTaxaAdicional.Controls.Add(this.label171);
            this.pnEntradaTaxaAdicional.Controls.Add(this.txtFormulaTaxaAdicional);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btnAdicionarTaxaAdicional);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btnRemoverTaxaAdicional);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btnCancelarTaxaAdicional);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp1);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp2);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp3);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp4);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp5);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp6);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp7);
            this.pnEntradaTaxaAdicional.Controls.Add(this.btOp8);
            this.pnEntradaTaxaAdicional.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaTaxaAdicional.Size = new System.Drawing.Size(700, 110);
            this.pnEntradaTaxaAdicional.Name = "pnEntradaTaxaAdicional";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(10, 13);
            this.label170.Text = "Tributo";
            this.label170.Name = "label170";
            // 
            // dlTributo
            // 
            this.dlTributo.BackColor = System.Drawing.Color.Transparent;
            this.dlTributo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributo.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoColumn1.DataPropertyName = "sq_tributo";
            dlTributoColumn1.HeaderText = "Código";
            dlTributoColumn1.Name = "sq_tributo";
            dlTributoColumn1.Visible = true;
            dlTributoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoColumn2.DataPropertyName = "nm_tributo";
            dlTributoColumn2.HeaderText = "Nome";
            dlTributoColumn2.Name = "nm_tributo";
            dlTributoColumn2.Visible = true;
            dlTributoColumn2.Width = 300;
            this.dlTributo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoColumn1,
            dlTributoColumn2});
            this.dlTributo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributo.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributo.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoParameter1.DataType = "varchar";
            dlTributoParameter1.Name = "@nu_cnpj";
            dlTributoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoParameter2.DataType = "varchar";
            dlTributoParameter2.Name = "@busca";
            this.dlTributo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoParameter1,
            dlTributoParameter2});
            this.dlTributo.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributo.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributo.Location = new System.Drawing.Point(105, 10);
            this.dlTributo.Size = new System.Drawing.Size(300, 20);
            this.dlTributo.Required = true;
            this.dlTributo.RequiredText = "Tributo";
            this.dlTributo.SelectedText = "";
            this.dlTributo.SelectedValue = "";
            this.dlTributo.WidthValue = 71;
            this.dlTributo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributo.Name = "dlTributo";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(10, 37);
            this.label171.Text = "Fórmula";
            this.label171.Name = "label171";
            // 
            // txtFormulaTaxaAdicional
            // 
            this.txtFormulaTaxaAdicional.Location = new System.Drawing.Point(10, 60);
            this.txtFormulaTaxaAdicional.Size = new System.Drawing.Size(450, 40);
            this.txtFormulaTaxaAdicional.Name = "txtFormulaTaxaAdicional";
            this.txtFormulaTaxaAdicional.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormula_KeyPress);
            this.txtFormulaTaxaAdicional.Leave += new System.EventHandler(this.txtFormula_Leave);
            // 
            // btnAdicionarTaxaAdicional
            // 
            this.btnAdicionarTaxaAdicional.Location = new System.Drawing.Point(470, 82);
            this.btnAdicionarTaxaAdicional.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarTaxaAdicional.Text = "Adicionar";
            this.btnAdicionarTaxaAdicional.UseVisualStyleBackColor = true;
            this.btnAdicionarTaxaAdicional.Name = "btnAdicionarTaxaAdicional";
            this.btnAdicionarTaxaAdicional.Click += new System.EventHandler(this.btnAdicionarTaxaAdicional_Click);
            // 
            // btnRemoverTaxaAdicional
            // 
            this.btnRemoverTaxaAdicional.Location = new System.Drawing.Point(550, 82);
            this.btnRemoverTaxaAdicional.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverTaxaAdicional.Text = "Remover";
            this.btnRemoverTaxaAdicional.UseVisualStyleBackColor = true;
            this.btnRemoverTaxaAdicional.Name = "btnRemoverTaxaAdicional";
            this.btnRemoverTaxaAdicional.Click += new System.EventHandler(this.btnRemoverTaxaAdicional_Click);
            // 
            // btnCancelarTaxaAdicional
            // 
            this.btnCancelarTaxaAdicional.Location = new System.Drawing.Point(630, 82);
            this.btnCancelarTaxaAdicional.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarTaxaAdicional.Text = "Cancelar";
            this.btnCancelarTaxaAdicional.UseVisualStyleBackColor = true;
            this.btnCancelarTaxaAdicional.Visible = false;
            this.btnCancelarTaxaAdicional.Name = "btnCancelarTaxaAdicional";
            this.btnCancelarTaxaAdicional.Click += new System.EventHandler(this.btnCancelarTaxaAdicional_Click);
            // 
            // btOp1
            // 
            this.btOp1.Location = new System.Drawing.Point(100, 33);
            this.btOp1.Size = new System.Drawing.Size(24, 22);
            this.btOp1.Tag = "txtFormulaTaxaAdicional";
            this.btOp1.Text = "+";
            this.btOp1.Name = "btOp1";
            this.btOp1.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp2
            // 
            this.btOp2.Location = new System.Drawing.Point(126, 33);
            this.btOp2.Size = new System.Drawing.Size(24, 22);
            this.btOp2.Tag = "txtFormulaTaxaAdicional";
            this.btOp2.Text = "-";
            this.btOp2.Name = "btOp2";
            this.btOp2.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp3
            // 
            this.btOp3.Location = new System.Drawing.Point(152, 33);
            this.btOp3.Size = new System.Drawing.Size(24, 22);
            this.btOp3.Tag = "txtFormulaTaxaAdicional";
            this.btOp3.Text = "*";
            this.btOp3.Name = "btOp3";
            this.btOp3.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp4
            // 
            this.btOp4.Location = new System.Drawing.Point(178, 33);
            this.btOp4.Size = new System.Drawing.Size(24, 22);
            this.btOp4.Tag = "txtFormulaTaxaAdicional";
            this.btOp4.Text = "/";
            this.btOp4.Name = "btOp4";
            this.btOp4.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp5
            // 
            this.btOp5.Location = new System.Drawing.Point(204, 33);
            this.btOp5.Size = new System.Drawing.Size(24, 22);
            this.btOp5.Tag = "txtFormulaTaxaAdicional";
            this.btOp5.Text = "(";
            this.btOp5.Name = "btOp5";
            this.btOp5.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp6
            // 
            this.btOp6.Location = new System.Drawing.Point(230, 33);
            this.btOp6.Size = new System.Drawing.Size(24, 22);
            this.btOp6.Tag = "txtFormulaTaxaAdicional";
            this.btOp6.Text = ")";
            this.btOp6.Name = "btOp6";
            this.btOp6.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp7
            // 
            this.btOp7.Location = new System.Drawing.Point(256, 33);
            this.btOp7.Size = new System.Drawing.Size(24, 22);
            this.btOp7.Tag = "txtFormulaTaxaAdicional";
            this.btOp7.Text = "%";
            this.btOp7.Name = "btOp7";
            this.btOp7.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp8
            // 
            this.btOp8.Location = new System.Drawing.Point(290, 32);
            this.btOp8.Size = new System.Drawing.Size(120, 24);
            this.btOp8.Tag = "txtFormulaTaxaAdicional";
            this.btOp8.Text = "Selecionar índice";
            this.btOp8.Name = "btOp8";
            this.btOp8.Click += new System.EventHandler(this.btOp8_Click);
            // 
            // tabValorVenal
            // 
            this.tabValorVenal.Controls.Add(this.gridViewValorVenal);
            this.tabValorVenal.Controls.Add(this.pnTotalValorVenal);
            this.tabValorVenal.Controls.Add(this.pnEntradaValorVenal);
            this.tabValorVenal.Location = new System.Drawing.Point(4, 22);
            this.tabValorVenal.Padding = new System.Windows.Forms.Padding(3);
            this.tabValorVenal.Text = "Valor Venal";
            this.tabValorVenal.UseVisualStyleBackColor = true;
            this.tabValorVenal.Name = "tabValorVenal";
            // 
            // gridViewValorVenal
            // 
            this.gridViewValorVenal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkValorVenal,
            this.dt_ano,
            this.vl_terreno,
            this.vl_construcao,
            this.vl_imovel,
            this.nu_percentualAtualizacao});
            this.gridViewValorVenal.AllowUserToAddRows = false;
            this.gridViewValorVenal.AllowUserToDeleteRows = false;
            this.gridViewValorVenal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewValorVenal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewValorVenal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewValorVenal.MultiSelect = false;
            this.gridViewValorVenal.ReadOnly = false;
            this.gridViewValorVenal.RowHeadersVisible = false;
            this.gridViewValorVenal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewValorVenal.AutoGenerateColumns = false;
            this.gridViewValorVenal.Name = "gridViewValorVenal";
            this.gridViewValorVenal.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewValorVenal_CellMouseDown);
            this.gridViewValorVenal.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewValorVenal_CellMouseClick);
            this.gridViewValorVenal.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewValorVenal_DataBindingComplete);
            // 
            // chkValorVenal
            // 
            this.chkValorVenal.HeaderText = "";
            this.chkValorVenal.Width = 30;
            this.chkValorVenal.Name = "chkValorVenal";
            this.chkValorVenal.DataPropertyName = "chkValorVenal";
            // 
            // dt_ano
            // 
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Width = 50;
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.DataPropertyName = "dt_ano";
            // 
            // vl_terreno
            // 
            this.vl_terreno.HeaderText = "Terreno";
            this.vl_terreno.Width = 100;
            this.vl_terreno.ReadOnly = true;
            this.vl_terreno.Name = "vl_terreno";
            this.vl_terreno.DataPropertyName = "vl_terreno";
            // 
            // vl_construcao
            // 
            this.vl_construcao.HeaderText = "Construção";
            this.vl_construcao.Width = 100;
            this.vl_construcao.ReadOnly = true;
            this.vl_construcao.Name = "vl_construcao";
            this.vl_construcao.DataPropertyName = "vl_construcao";
            // 
            // vl_imovel
            // 
            this.vl_imovel.HeaderText = "Venal";
            this.vl_imovel.Width = 100;
            this.vl_imovel.ReadOnly = true;
            this.vl_imovel.Name = "vl_imovel";
            this.vl_imovel.DataPropertyName = "vl_imovel";
            // 
            // nu_percentualAtualizacao
            // 
            this.nu_percentualAtualizacao.HeaderText = "% Atualização";
            this.nu_percentualAtualizacao.Width = 80;
            this.nu_percentualAtualizacao.ReadOnly = true;
            this.nu_percentualAtualizacao.Name = "nu_percentualAtualizacao";
            this.nu_percentualAtualizacao.DataPropertyName = "nu_percentualAtualizacao";
            // 
            // pnTotalValorVenal
            // 
            this.pnTotalValorVenal.Controls.Add(this.ckbTodosValorVenal);
            this.pnTotalValorVenal.Controls.Add(this.lblTotalRegistrosValorVenal);
            this.pnTotalValorVenal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalValorVenal.Size = new System.Drawing.Size(700, 24);
            this.pnTotalValorVenal.Name = "pnTotalValorVenal";
            // 
            // ckbTodosValorVenal
            // 
            this.ckbTodosValorVenal.AutoSize = true;
            this.ckbTodosValorVenal.Location = new System.Drawing.Point(6, 4);
            this.ckbTodosValorVenal.Text = "Todos";
            this.ckbTodosValorVenal.UseVisualStyleBackColor = true;
            this.ckbTodosValorVenal.Name = "ckbTodosValorVenal";
            this.ckbTodosValorVenal.CheckedChanged += new System.EventHandler(this.chkTodosValorVenal_CheckedChanged);
            // 
            // lblTotalRegistrosValorVenal
            // 
            this.lblTotalRegistrosValorVenal.AutoSize = true;
            this.lblTotalRegistrosValorVenal.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosValorVenal.Text = "0 Registro(s)";
            this.lblTotalRegistrosValorVenal.Name = "lblTotalRegistrosValorVenal";
            // 
            // pnEntradaValorVenal
            // 
            this.pnEntradaValorVenal.Controls.Add(this.label180);
            this.pnEntradaValorVenal.Controls.Add(this.txtValorTerreno);
            this.pnEntradaValorVenal.Controls.Add(this.label181);
            this.pnEntradaValorVenal.Controls.Add(this.txtValorConstrucao);
            this.pnEntradaValorVenal.Controls.Add(this.label182);
            this.pnEntradaValorVenal.Controls.Add(this.txtValorVenal);
            this.pnEntradaValorVenal.Controls.Add(this.label183);
            this.pnEntradaValorVenal.Controls.Add(this.txtPercCorrecaoValorVenal);
            this.pnEntradaValorVenal.Controls.Add(this.btnCalcularValorVenal);
            this.pnEntradaValorVenal.Controls.Add(this.btnAdicionarValorVenal);
            this.pnEntradaValorVenal.Controls.Add(this.btnRemoverValorVenal);
            this.pnEntradaValorVenal.Controls.Add(this.btnCancelarValorVenal);
            this.pnEntradaValorVenal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaValorVenal.Size = new System.Drawing.Size(700, 90);
            this.pnEntradaValorVenal.Name = "pnEntradaValorVenal";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(10, 13);
            this.label180.Text = "Terreno";
            this.label180.Name = "label180";
            // 
            // txtValorTerreno
            // 
            this.txtValorTerreno.Location = new System.Drawing.Point(105, 10);
            this.txtValorTerreno.Size = new System.Drawing.Size(100, 20);
            this.txtValorTerreno.Name = "txtValorTerreno";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(217, 13);
            this.label181.Text = "Construção";
            this.label181.Name = "label181";
            // 
            // txtValorConstrucao
            // 
            this.txtValorConstrucao.Location = new System.Drawing.Point(312, 10);
            this.txtValorConstrucao.Size = new System.Drawing.Size(100, 20);
            this.txtValorConstrucao.Name = "txtValorConstrucao";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(424, 13);
            this.label182.Text = "Venal";
            this.label182.Name = "label182";
            // 
            // txtValorVenal
            // 
            this.txtValorVenal.Location = new System.Drawing.Point(519, 10);
            this.txtValorVenal.Size = new System.Drawing.Size(100, 20);
            this.txtValorVenal.Name = "txtValorVenal";
            this.txtValorVenal.Required = true;
            this.txtValorVenal.RequiredText = "Venal";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(10, 39);
            this.label183.Text = "% Correção";
            this.label183.Name = "label183";
            // 
            // txtPercCorrecaoValorVenal
            // 
            this.txtPercCorrecaoValorVenal.Location = new System.Drawing.Point(105, 36);
            this.txtPercCorrecaoValorVenal.Size = new System.Drawing.Size(70, 20);
            this.txtPercCorrecaoValorVenal.Name = "txtPercCorrecaoValorVenal";
            this.txtPercCorrecaoValorVenal.Required = true;
            this.txtPercCorrecaoValorVenal.RequiredText = "% Correção";
            // 
            // btnCalcularValorVenal
            // 
            this.btnCalcularValorVenal.Location = new System.Drawing.Point(187, 35);
            this.btnCalcularValorVenal.Size = new System.Drawing.Size(80, 23);
            this.btnCalcularValorVenal.Text = "Calcular";
            this.btnCalcularValorVenal.UseVisualStyleBackColor = true;
            this.btnCalcularValorVenal.Name = "btnCalcularValorVenal";
            this.btnCalcularValorVenal.Click += new System.EventHandler(this.btnCalcularValorVenal_Click);
            // 
            // btnAdicionarValorVenal
            // 
            this.btnAdicionarValorVenal.Location = new System.Drawing.Point(470, 62);
            this.btnAdicionarValorVenal.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarValorVenal.Text = "Adicionar";
            this.btnAdicionarValorVenal.UseVisualStyleBackColor = true;
            this.btnAdicionarValorVenal.Name = "btnAdicionarValorVenal";
            this.btnAdicionarValorVenal.Click += new System.EventHandler(this.btnAdicionarValorVenal_Click);
            // 
            // btnRemoverValorVenal
            // 
            this.btnRemoverValorVenal.Location = new System.Drawing.Point(550, 62);
            this.btnRemoverValorVenal.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverValorVenal.Text = "Remover";
            this.btnRemoverValorVenal.UseVisualStyleBackColor = true;
            this.btnRemoverValorVenal.Name = "btnRemoverValorVenal";
            this.btnRemoverValorVenal.Click += new System.EventHandler(this.btnRemoverValorVenal_Click);
            // 
            // btnCancelarValorVenal
            // 
            this.btnCancelarValorVenal.Location = new System.Drawing.Point(630, 62);
            this.btnCancelarValorVenal.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarValorVenal.Text = "Cancelar";
            this.btnCancelarValorVenal.UseVisualStyleBackColor = true;
            this.btnCancelarValorVenal.Visible = false;
            this.btnCancelarValorVenal.Name = "btnCancelarValorVenal";
            this.btnCancelarValorVenal.Click += new System.EventHandler(this.btnCancelarValorVenal_Click);
            // 
            // tabEscritura
            // 
            this.tabEscritura.Controls.Add(this.label190);
            this.tabEscritura.Controls.Add(this.cbbCartorio);
            this.tabEscritura.Controls.Add(this.label191);
            this.tabEscritura.Controls.Add(this.txtLivro);
            this.tabEscritura.Controls.Add(this.label192);
            this.tabEscritura.Controls.Add(this.mskFolha);
            this.tabEscritura.Controls.Add(this.label193);
            this.tabEscritura.Controls.Add(this.txtEscritura);
            this.tabEscritura.Location = new System.Drawing.Point(4, 22);
            this.tabEscritura.Padding = new System.Windows.Forms.Padding(3);
            this.tabEscritura.Text = "Escritura";
            this.tabEscritura.UseVisualStyleBackColor = true;
            this.tabEscritura.Name = "tabEscritura";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(10, 13);
            this.label190.Text = "Cartório";
            this.label190.Name = "label190";
            // 
            // cbbCartorio
            // 
            this.cbbCartorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCartorio.FormattingEnabled = true;
            this.cbbCartorio.Location = new System.Drawing.Point(105, 10);
            this.cbbCartorio.Size = new System.Drawing.Size(300, 21);
            this.cbbCartorio.DisplayMember = "nm_cartorio";
            this.cbbCartorio.ValueMember = "sq_cartorio";
            this.cbbCartorio.Name = "cbbCartorio";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(10, 39);
            this.label191.Text = "Livro";
            this.label191.Name = "label191";
            // 
            // txtLivro
            // 
            this.txtLivro.Location = new System.Drawing.Point(105, 36);
            this.txtLivro.Size = new System.Drawing.Size(80, 20);
            this.txtLivro.Name = "txtLivro";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(197, 39);
            this.label192.Text = "Folha";
            this.label192.Name = "label192";
            // 
            // mskFolha
            // 
            this.mskFolha.Location = new System.Drawing.Point(292, 36);
            this.mskFolha.Size = new System.Drawing.Size(60, 20);
            this.mskFolha.Mask = "";
            this.mskFolha.Name = "mskFolha";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(364, 39);
            this.label193.Text = "Escritura";
            this.label193.Name = "label193";
            // 
            // txtEscritura
            // 
            this.txtEscritura.Location = new System.Drawing.Point(459, 36);
            this.txtEscritura.Size = new System.Drawing.Size(100, 20);
            this.txtEscritura.Name = "txtEscritura";
            // 
            // tabAdicionais
            // 
            this.tabAdicionais.Location = new System.Drawing.Point(4, 22);
            this.tabAdicionais.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdicionais.Text = "Adicionais";
            this.tabAdicionais.UseVisualStyleBackColor = true;
            this.tabAdicionais.Name = "tabAdicionais";
            // 
            // tabProprietario
            // 
            this.tabProprietario.Controls.Add(this.gridViewProprietario);
            this.tabProprietario.Controls.Add(this.pnTotalProprietario);
            this.tabProprietario.Controls.Add(this.pnEntradaProprietario);
            this.tabProprietario.Location = new System.Drawing.Point(4, 22);
            this.tabProprietario.Padding = new System.Windows.Forms.Padding(3);
            this.tabProprietario.Text = "Proprietários";
            this.tabProprietario.UseVisualStyleBackColor = true;
            this.tabProprietario.Name = "tabProprietario";
            // 
            // gridViewProprietario
            // 
            this.gridViewProprietario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkProprietario,
            this.sq_contribuinte,
            this.nm_contribuinteProprietario,
            this.nu_cpfCnpjContribuinte,
            this.nu_percentualQuota});
            this.gridViewProprietario.AllowUserToAddRows = false;
            this.gridViewProprietario.AllowUserToDeleteRows = false;
            this.gridViewProprietario.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewProprietario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewProprietario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewProprietario.MultiSelect = false;
            this.gridViewProprietario.ReadOnly = false;
            this.gridViewProprietario.RowHeadersVisible = false;
            this.gridViewProprietario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewProprietario.AutoGenerateColumns = false;
            this.gridViewProprietario.Name = "gridViewProprietario";
            this.gridViewProprietario.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewProprietario_CellMouseDown);
            this.gridViewProprietario.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewProprietario_CellMouseClick);
            this.gridViewProprietario.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewProprietario_DataBindingComplete);
            // 
            // chkProprietario
            // 
            this.chkProprietario.HeaderText = "";
            this.chkProprietario.Width = 30;
            this.chkProprietario.Name = "chkProprietario";
            this.chkProprietario.DataPropertyName = "chkProprietario";
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.HeaderText = "Código";
            this.sq_contribuinte.Width = 60;
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            // 
            // nm_contribuinteProprietario
            // 
            this.nm_contribuinteProprietario.HeaderText = "Nome";
            this.nm_contribuinteProprietario.Width = 260;
            this.nm_contribuinteProprietario.ReadOnly = true;
            this.nm_contribuinteProprietario.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinteProprietario.Name = "nm_contribuinteProprietario";
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Width = 120;
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            // 
            // nu_percentualQuota
            // 
            this.nu_percentualQuota.HeaderText = "Quota (%)";
            this.nu_percentualQuota.Width = 70;
            this.nu_percentualQuota.ReadOnly = true;
            this.nu_percentualQuota.Name = "nu_percentualQuota";
            this.nu_percentualQuota.DataPropertyName = "nu_percentualQuota";
            // 
            // pnTotalProprietario
            // 
            this.pnTotalProprietario.Controls.Add(this.chkTodosProprietario);
            this.pnTotalProprietario.Controls.Add(this.lblTotalRegistrosProprietario);
            this.pnTotalProprietario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTotalProprietario.Size = new System.Drawing.Size(700, 24);
            this.pnTotalProprietario.Name = "pnTotalProprietario";
            // 
            // chkTodosProprietario
            // 
            this.chkTodosProprietario.AutoSize = true;
            this.chkTodosProprietario.Location = new System.Drawing.Point(6, 4);
            this.chkTodosProprietario.Text = "Todos";
            this.chkTodosProprietario.UseVisualStyleBackColor = true;
            this.chkTodosProprietario.Name = "chkTodosProprietario";
            this.chkTodosProprietario.CheckedChanged += new System.EventHandler(this.chkTodosProprietario_CheckedChanged);
            // 
            // lblTotalRegistrosProprietario
            // 
            this.lblTotalRegistrosProprietario.AutoSize = true;
            this.lblTotalRegistrosProprietario.Location = new System.Drawing.Point(80, 5);
            this.lblTotalRegistrosProprietario.Text = "0 Registro(s)";
            this.lblTotalRegistrosProprietario.Name = "lblTotalRegistrosProprietario";
            // 
            // pnEntradaProprietario
            // 
            this.pnEntradaProprietario.Controls.Add(this.label200);
            this.pnEntradaProprietario.Controls.Add(this.dlProprietario);
            this.pnEntradaProprietario.Controls.Add(this.label201);
            this.pnEntradaProprietario.Controls.Add(this.txtQuota);
            this.pnEntradaProprietario.Controls.Add(this.btnAdicionarProprietario);
            this.pnEntradaProprietario.Controls.Add(this.btnRemoverProprietario);
            this.pnEntradaProprietario.Controls.Add(this.btnCancelarProprietario);
            this.pnEntradaProprietario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEntradaProprietario.Size = new System.Drawing.Size(700, 60);
            this.pnEntradaProprietario.Name = "pnEntradaProprietario";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(10, 13);
            this.label200.Text = "Proprietário";
            this.label200.Name = "label200";
            // 
            // dlProprietario
            // 
            this.dlProprietario.BackColor = System.Drawing.Color.Transparent;
            this.dlProprietario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProprietario.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlProprietarioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProprietarioColumn1.DataPropertyName = "sq_contribuinte";
            dlProprietarioColumn1.HeaderText = "Código";
            dlProprietarioColumn1.Name = "sq_contribuinte";
            dlProprietarioColumn1.Visible = true;
            dlProprietarioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlProprietarioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProprietarioColumn2.DataPropertyName = "nm_contribuinte";
            dlProprietarioColumn2.HeaderText = "Nome";
            dlProprietarioColumn2.Name = "nm_contribuinte";
            dlProprietarioColumn2.Visible = true;
            dlProprietarioColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlProprietarioColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProprietarioColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlProprietarioColumn3.HeaderText = "CPF/CNPJ";
            dlProprietarioColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlProprietarioColumn3.Visible = true;
            dlProprietarioColumn3.Width = 120;
            this.dlProprietario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlProprietarioColumn1,
            dlProprietarioColumn2,
            dlProprietarioColumn3});
            this.dlProprietario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlProprietario.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlProprietario.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlProprietario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProprietarioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProprietarioParameter1.DataType = "varchar";
            dlProprietarioParameter1.Name = "@nu_cnpj";
            dlProprietarioParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProprietarioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProprietarioParameter2.DataType = "varchar";
            dlProprietarioParameter2.Name = "@busca";
            this.dlProprietario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlProprietarioParameter1,
            dlProprietarioParameter2});
            this.dlProprietario.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlProprietario.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlProprietario.Location = new System.Drawing.Point(105, 10);
            this.dlProprietario.Size = new System.Drawing.Size(300, 20);
            this.dlProprietario.Required = true;
            this.dlProprietario.RequiredText = "Proprietário";
            this.dlProprietario.SelectedText = "";
            this.dlProprietario.SelectedValue = "";
            this.dlProprietario.WidthValue = 71;
            this.dlProprietario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlProprietario.Name = "dlProprietario";
            this.dlProprietario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProprietario_AfterLoadedValueMember);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(417, 13);
            this.label201.Text = "Quota (%)";
            this.label201.Name = "label201";
            // 
            // txtQuota
            // 
            this.txtQuota.Location = new System.Drawing.Point(512, 10);
            this.txtQuota.Size = new System.Drawing.Size(70, 20);
            this.txtQuota.Name = "txtQuota";
            // 
            // btnAdicionarProprietario
            // 
            this.btnAdicionarProprietario.Location = new System.Drawing.Point(470, 32);
            this.btnAdicionarProprietario.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarProprietario.Text = "Adicionar";
            this.btnAdicionarProprietario.UseVisualStyleBackColor = true;
            this.btnAdicionarProprietario.Name = "btnAdicionarProprietario";
            this.btnAdicionarProprietario.Click += new System.EventHandler(this.btnAdicionarProprietario_Click);
            // 
            // btnRemoverProprietario
            // 
            this.btnRemoverProprietario.Location = new System.Drawing.Point(550, 32);
            this.btnRemoverProprietario.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverProprietario.Text = "Remover";
            this.btnRemoverProprietario.UseVisualStyleBackColor = true;
            this.btnRemoverProprietario.Name = "btnRemoverProprietario";
            this.btnRemoverProprietario.Click += new System.EventHandler(this.btnRemoverProprietario_Click);
            // 
            // btnCancelarProprietario
            // 
            this.btnCancelarProprietario.Location = new System.Drawing.Point(630, 32);
            this.btnCancelarProprietario.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarProprietario.Text = "Cancelar";
            this.btnCancelarProprietario.UseVisualStyleBackColor = true;
            this.btnCancelarProprietario.Visible = false;
            this.btnCancelarProprietario.Name = "btnCancelarProprietario";
            this.btnCancelarProprietario.Click += new System.EventHandler(this.btnCancelarProprietario_Click);
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            this.tabObservacao.Name = "tabObservacao";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(0, 0);
            this.txtObservacao.Size = new System.Drawing.Size(600, 100);
            this.txtObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Name = "txtObservacao";
            // 
            // tabLocalizacao
            // 
            this.tabLocalizacao.Controls.Add(this.map);
            this.tabLocalizacao.Location = new System.Drawing.Point(4, 22);
            this.tabLocalizacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocalizacao.Text = "Localização";
            this.tabLocalizacao.UseVisualStyleBackColor = true;
            this.tabLocalizacao.Name = "tabLocalizacao";
            // 
            // map
            // 
            this.map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map.Name = "map";
            // 
            // tbAnexos
            // 
            this.tbAnexos.Controls.Add(this.docGrid);
            this.tbAnexos.Location = new System.Drawing.Point(4, 22);
            this.tbAnexos.Text = "Anexos";
            this.tbAnexos.UseVisualStyleBackColor = true;
            this.tbAnexos.Name = "tbAnexos";
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Database;
            this.docGrid.Name = "docGrid";
            // 
            // pnRecolher
            // 
            this.pnRecolher.Controls.Add(this.btnTabCollapsed);
            this.pnRecolher.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnRecolher.Size = new System.Drawing.Size(852, 24);
            this.pnRecolher.Name = "pnRecolher";
            // 
            // btnTabCollapsed
            // 
            this.btnTabCollapsed.Location = new System.Drawing.Point(820, 1);
            this.btnTabCollapsed.Size = new System.Drawing.Size(24, 22);
            this.btnTabCollapsed.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnTabCollapsed.Tooltip = "Recolher";
            this.btnTabCollapsed.Name = "btnTabCollapsed";
            this.btnTabCollapsed.Click += new System.EventHandler(this.btnTabCollapsed_Click);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_imovel,
            this.nu_publico,
            this.colConsNmContribuinte,
            this.nm_tipoImovel,
            this.nm_logradouro});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.Name = "gridConsulta";
            // 
            // sq_imovel
            // 
            this.sq_imovel.HeaderText = "Código";
            this.sq_imovel.Width = 60;
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.DataPropertyName = "sq_imovel";
            // 
            // nu_publico
            // 
            this.nu_publico.HeaderText = "Nº Público";
            this.nu_publico.Width = 100;
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.DataPropertyName = "nu_publico";
            // 
            // colConsNmContribuinte
            // 
            this.colConsNmContribuinte.HeaderText = "Contribuinte";
            this.colConsNmContribuinte.Width = 250;
            this.colConsNmContribuinte.ReadOnly = true;
            this.colConsNmContribuinte.DataPropertyName = "nm_contribuinte";
            this.colConsNmContribuinte.Name = "colConsNmContribuinte";
            // 
            // nm_tipoImovel
            // 
            this.nm_tipoImovel.HeaderText = "Tipo";
            this.nm_tipoImovel.Width = 120;
            this.nm_tipoImovel.ReadOnly = true;
            this.nm_tipoImovel.Name = "nm_tipoImovel";
            this.nm_tipoImovel.DataPropertyName = "nm_tipoImovel";
            // 
            // nm_logradouro
            // 
            this.nm_logradouro.HeaderText = "Logradouro";
            this.nm_logradouro.Width = 200;
            this.nm_logradouro.ReadOnly = true;
            this.nm_logradouro.Name = "nm_logradouro";
            this.nm_logradouro.DataPropertyName = "nm_logradouro";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(846, 30);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(630, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(682, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(762, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Location = new System.Drawing.Point(0, 696);
            this.statusStrip.Size = new System.Drawing.Size(860, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar,
            this.toolStripMenuProprietario,
            this.toolStripMenuTaxaAdicional,
            this.toolStripMenuValorVenal});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuArea_Click);
            // 
            // toolStripMenuProprietario
            // 
            this.toolStripMenuProprietario.Text = "Editar";
            this.toolStripMenuProprietario.Name = "toolStripMenuProprietario";
            this.toolStripMenuProprietario.Click += new System.EventHandler(this.toolStripMenuProprietario_Click);
            // 
            // toolStripMenuTaxaAdicional
            // 
            this.toolStripMenuTaxaAdicional.Text = "Editar";
            this.toolStripMenuTaxaAdicional.Name = "toolStripMenuTaxaAdicional";
            this.toolStripMenuTaxaAdicional.Click += new System.EventHandler(this.toolStripMenuTaxaAdicional_Click);
            // 
            // toolStripMenuValorVenal
            // 
            this.toolStripMenuValorVenal.Text = "Editar";
            this.toolStripMenuValorVenal.Name = "toolStripMenuValorVenal";
            this.toolStripMenuValorVenal.Click += new System.EventHandler(this.toolStripMenuValorVenal_Click);
            // 
            // contextMenuStripFormulaTaxaAdicional
            // 
            this.contextMenuStripFormulaTaxaAdicional.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuFormulaUfm,
            this.toolStripMenuFormulaUltimoExercicio});
            this.contextMenuStripFormulaTaxaAdicional.Size = new System.Drawing.Size(200, 26);
            // 
            // toolStripMenuFormulaUfm
            // 
            this.toolStripMenuFormulaUfm.Tag = "txtFormulaTaxaAdicional";
            this.toolStripMenuFormulaUfm.Text = "Alíquota UFM {A}";
            this.toolStripMenuFormulaUfm.Name = "toolStripMenuFormulaUfm";
            this.toolStripMenuFormulaUfm.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuFormulaUltimoExercicio
            // 
            this.toolStripMenuFormulaUltimoExercicio.Tag = "txtFormulaTaxaAdicional";
            this.toolStripMenuFormulaUltimoExercicio.Text = "Vl. Último Exercício {V}";
            this.toolStripMenuFormulaUltimoExercicio.Name = "toolStripMenuFormulaUltimoExercicio";
            this.toolStripMenuFormulaUltimoExercicio.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // taskManagerImovel
            // 
            // 
            // openFileDialogFoto
            // 
            this.openFileDialogFoto.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // frmCadImovel
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 720);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadImovel";
            this.Text = "Imóvel";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadImovel_Shown);
            this.contextMenuStripFormulaTaxaAdicional.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.pnRecolher.ResumeLayout(false);
            this.pnRecolher.PerformLayout();
            this.tbAnexos.ResumeLayout(false);
            this.tbAnexos.PerformLayout();
            this.tabLocalizacao.ResumeLayout(false);
            this.tabLocalizacao.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.pnEntradaProprietario.ResumeLayout(false);
            this.pnEntradaProprietario.PerformLayout();
            this.pnTotalProprietario.ResumeLayout(false);
            this.pnTotalProprietario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProprietario)).EndInit();
            this.tabProprietario.ResumeLayout(false);
            this.tabProprietario.PerformLayout();
            this.tabAdicionais.ResumeLayout(false);
            this.tabAdicionais.PerformLayout();
            this.tabEscritura.ResumeLayout(false);
            this.tabEscritura.PerformLayout();
            this.pnEntradaValorVenal.ResumeLayout(false);
            this.pnEntradaValorVenal.PerformLayout();
            this.pnTotalValorVenal.ResumeLayout(false);
            this.pnTotalValorVenal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValorVenal)).EndInit();
            this.tabValorVenal.ResumeLayout(false);
            this.tabValorVenal.PerformLayout();
            this.pnEntradaTaxaAdicional.ResumeLayout(false);
            this.pnEntradaTaxaAdicional.PerformLayout();
            this.pnTotalTaxaAdicional.ResumeLayout(false);
            this.pnTotalTaxaAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxaAdicional)).EndInit();
            this.tabTaxaAdicional.ResumeLayout(false);
            this.tabTaxaAdicional.PerformLayout();
            this.tabFator.ResumeLayout(false);
            this.tabFator.PerformLayout();
            this.tabAreaRural.ResumeLayout(false);
            this.tabAreaRural.PerformLayout();
            this.pnEntradaArea.ResumeLayout(false);
            this.pnEntradaArea.PerformLayout();
            this.pnTotalArea.ResumeLayout(false);
            this.pnTotalArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).EndInit();
            this.tabArea.ResumeLayout(false);
            this.tabArea.PerformLayout();
            this.tabEndereco.ResumeLayout(false);
            this.tabEndereco.PerformLayout();
            this.tabOpcaoImovel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            this.pnGeral.ResumeLayout(false);
            this.pnGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPrincipal)).EndInit();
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

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.SplitContainer splitPrincipal;
        private System.Windows.Forms.Panel pnGeral;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtCodigoImovel;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtNumPublico;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox txtNumPublicoAnterior;
        private System.Windows.Forms.Label label104;
        private _ixvivex.Tauro.Components.DataList dlTipoImovel;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label label106;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label label107;
        private _ixvivex.Tauro.Components.DataList dlResponsavel;
        private System.Windows.Forms.Label lbDistrito;
        private _ixvivex.Tauro.Components.DataList dlDistrito;
        private System.Windows.Forms.Label lbSetor;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label lbQuadra;
        private _ixvivex.Tauro.Components.DataList dlQuadra;
        private System.Windows.Forms.Label lbLote;
        private System.Windows.Forms.MaskedTextBox mskLote;
        private System.Windows.Forms.Label lbUnidade;
        private System.Windows.Forms.MaskedTextBox mskUnidade;
        private System.Windows.Forms.Label lblSecao;
        private _ixvivex.Tauro.Components.DataList dlSecao;
        private System.Windows.Forms.Label lblFace;
        private _ixvivex.Tauro.Components.DataList dlFace;
        private System.Windows.Forms.Label lbLoteamento;
        private _ixvivex.Tauro.Components.DataList dlLoteamento;
        private System.Windows.Forms.Label lbCondominio;
        private _ixvivex.Tauro.Components.DataList dlCondominio;
        private System.Windows.Forms.CheckBox chbSituacao;
        private System.Windows.Forms.CheckBox chbImune;
        private System.Windows.Forms.CheckBox chbIsento;
        private System.Windows.Forms.CheckBox chbIrregular;
        private System.Windows.Forms.CheckBox chbProgramaSocial;
        private System.Windows.Forms.Label label108;
        private _ixvivex.Tauro.Components.MaskDate mskDataCadastro;
        private System.Windows.Forms.Label label109;
        private _ixvivex.Tauro.Components.MaskDate mskDataAlteracao;
        private System.Windows.Forms.Label label110;
        private _ixvivex.Tauro.Components.MaskDate mskDataConstrucao;
        private System.Windows.Forms.Label label111;
        private _ixvivex.Tauro.Components.MaskDate mskDataDesmembramento;
        private System.Windows.Forms.Label label112;
        private _ixvivex.Tauro.Components.MaskDate mskDataRemembramento;
        private System.Windows.Forms.PictureBox pbFoto;
        private System.Windows.Forms.Button btnIncluirFoto;
        private System.Windows.Forms.Button btnExcluirFoto;
        private System.Windows.Forms.TabControl tabOpcaoImovel;
        private System.Windows.Forms.TabPage tabEndereco;
        private System.Windows.Forms.Label label120;
        private _ixvivex.Tauro.Components.DataList dlPais;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.Label label122;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.Label label124;
        private _ixvivex.Tauro.Components.DataList dlBairro;
        private System.Windows.Forms.Label label125;
        private _ixvivex.Tauro.Components.DataList dlLogradouro;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox txtNumSetorLogradouro;
        private System.Windows.Forms.TextBox txtNumQuadraLogradouro;
        private System.Windows.Forms.TextBox txtNumLoteLogradouro;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txtMedidorAgua;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox txtMedidorEnergia;
        private System.Windows.Forms.CheckBox chbCorrespondencia;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TextBox txtNumeroCorrespondencia;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox txtComplCorrespondencia;
        private System.Windows.Forms.TabPage tabArea;
        private System.Windows.Forms.DataGridView gridViewArea;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_areaImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_frenteTerreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_fundoTerreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoDireitoTerreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoEsquerdoTerreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalTerreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_frenteConstrucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_fundoConstrucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoDireitoConstrucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_ladoEsquerdoConstrucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_totalConstruido;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_irregular;
        private System.Windows.Forms.Panel pnTotalArea;
        private System.Windows.Forms.CheckBox ckbTodosArea;
        private System.Windows.Forms.Label lblTotalRegistrosArea;
        private System.Windows.Forms.Panel pnEntradaArea;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox txtDescricaoArea;
        private System.Windows.Forms.Label label141;
        private _ixvivex.Tauro.Components.MaskMoney mskAreaUnidade;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox txtFrenteTerreno;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox txtFundoTerreno;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox txtDireitaTerreno;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TextBox txtEsquerdaTerreno;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox txtTotalTerreno;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.TextBox txtFrenteConstruida;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtFundoConstruida;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox txtDireitaConstruida;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.TextBox txtEsquerdaConstruida;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox txtTotalConstruida;
        private System.Windows.Forms.Button btnAdicionarArea;
        private System.Windows.Forms.Button btnRemoverArea;
        private System.Windows.Forms.Button btnCancelarArea;
        private System.Windows.Forms.TabPage tabAreaRural;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.ComboBox cbbTipoAreaRural;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox txtQtAreaRural;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox txtValorAreaRural;
        private System.Windows.Forms.TabPage tabFator;
        private DevComponents.AdvTree.AdvTree tvFator;
        private System.Windows.Forms.TabPage tabTaxaAdicional;
        private System.Windows.Forms.DataGridView gridViewTaxaAdicional;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkTaxa;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formula;
        private System.Windows.Forms.Panel pnTotalTaxaAdicional;
        private System.Windows.Forms.CheckBox chkTodosTaxaAdicional;
        private System.Windows.Forms.Label lblTotalRegistrosTaxaAdicional;
        private System.Windows.Forms.Panel pnEntradaTaxaAdicional;
        private System.Windows.Forms.Label label170;
        private _ixvivex.Tauro.Components.DataList dlTributo;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.RichTextBox txtFormulaTaxaAdicional;
        private System.Windows.Forms.Button btnAdicionarTaxaAdicional;
        private System.Windows.Forms.Button btnRemoverTaxaAdicional;
        private System.Windows.Forms.Button btnCancelarTaxaAdicional;
        private System.Windows.Forms.Button btOp1;
        private System.Windows.Forms.Button btOp2;
        private System.Windows.Forms.Button btOp3;
        private System.Windows.Forms.Button btOp4;
        private System.Windows.Forms.Button btOp5;
        private System.Windows.Forms.Button btOp6;
        private System.Windows.Forms.Button btOp7;
        private System.Windows.Forms.Button btOp8;
        private System.Windows.Forms.TabPage tabValorVenal;
        private System.Windows.Forms.DataGridView gridViewValorVenal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkValorVenal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_terreno;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_construcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentualAtualizacao;
        private System.Windows.Forms.Panel pnTotalValorVenal;
        private System.Windows.Forms.CheckBox ckbTodosValorVenal;
        private System.Windows.Forms.Label lblTotalRegistrosValorVenal;
        private System.Windows.Forms.Panel pnEntradaValorVenal;
        private System.Windows.Forms.Label label180;
        private _ixvivex.Tauro.Components.MaskMoney txtValorTerreno;
        private System.Windows.Forms.Label label181;
        private _ixvivex.Tauro.Components.MaskMoney txtValorConstrucao;
        private System.Windows.Forms.Label label182;
        private _ixvivex.Tauro.Components.MaskMoney txtValorVenal;
        private System.Windows.Forms.Label label183;
        private _ixvivex.Tauro.Components.MaskMoney txtPercCorrecaoValorVenal;
        private System.Windows.Forms.Button btnCalcularValorVenal;
        private System.Windows.Forms.Button btnAdicionarValorVenal;
        private System.Windows.Forms.Button btnRemoverValorVenal;
        private System.Windows.Forms.Button btnCancelarValorVenal;
        private System.Windows.Forms.TabPage tabEscritura;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.ComboBox cbbCartorio;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.TextBox txtLivro;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.MaskedTextBox mskFolha;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.TextBox txtEscritura;
        private System.Windows.Forms.TabPage tabAdicionais;
        private System.Windows.Forms.TabPage tabProprietario;
        private System.Windows.Forms.DataGridView gridViewProprietario;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkProprietario;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinteProprietario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentualQuota;
        private System.Windows.Forms.Panel pnTotalProprietario;
        private System.Windows.Forms.CheckBox chkTodosProprietario;
        private System.Windows.Forms.Label lblTotalRegistrosProprietario;
        private System.Windows.Forms.Panel pnEntradaProprietario;
        private System.Windows.Forms.Label label200;
        private _ixvivex.Tauro.Components.DataList dlProprietario;
        private System.Windows.Forms.Label label201;
        private _ixvivex.Tauro.Components.MaskMoney txtQuota;
        private System.Windows.Forms.Button btnAdicionarProprietario;
        private System.Windows.Forms.Button btnRemoverProprietario;
        private System.Windows.Forms.Button btnCancelarProprietario;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.TabPage tabLocalizacao;
        private Contabilis.MapaLocalizacao map;
        private System.Windows.Forms.TabPage tbAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Panel pnRecolher;
        private DevComponents.DotNetBar.ButtonX btnTabCollapsed;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsNmContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_logradouro;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuProprietario;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuTaxaAdicional;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuValorVenal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFormulaUfm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFormulaUltimoExercicio;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFormulaTaxaAdicional;
        private _ixvivex.Tauro.Components.TaskManager taskManagerImovel;
        private System.Windows.Forms.OpenFileDialog openFileDialogFoto;
    }
}
