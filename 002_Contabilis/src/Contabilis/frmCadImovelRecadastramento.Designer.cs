namespace Contabilis
{
    partial class frmCadImovelRecadastramento
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadImovelRecadastramento));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAprovar = new System.Windows.Forms.ToolStripButton();
            this.btnReprovar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.splitPrincipal = new System.Windows.Forms.SplitContainer();
            this.pnLista = new System.Windows.Forms.Panel();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_imovelRecadastramento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_agenteImobiliario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.pnDados = new System.Windows.Forms.Panel();
            this.tabRecadastramento = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnCampos = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.txtNumPublico = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtNumPublicoAnterior = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.mskDataCadastro = new _ixvivex.Tauro.Components.MaskDate();
            this.label104 = new System.Windows.Forms.Label();
            this.dlTipoImovel = new _ixvivex.Tauro.Components.DataList();
            this.label105 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.label106 = new System.Windows.Forms.Label();
            this.dlAgenteImobiliario = new _ixvivex.Tauro.Components.DataList();
            this.label107 = new System.Windows.Forms.Label();
            this.dlDistrito = new _ixvivex.Tauro.Components.DataList();
            this.label108 = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.label109 = new System.Windows.Forms.Label();
            this.dlQuadra = new _ixvivex.Tauro.Components.DataList();
            this.label110 = new System.Windows.Forms.Label();
            this.mskLote = new System.Windows.Forms.MaskedTextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.mskUnidade = new System.Windows.Forms.MaskedTextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.dlBairro = new _ixvivex.Tauro.Components.DataList();
            this.label113 = new System.Windows.Forms.Label();
            this.dlLogradouro = new _ixvivex.Tauro.Components.DataList();
            this.label114 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.chbSituacao = new System.Windows.Forms.CheckBox();
            this.chbImune = new System.Windows.Forms.CheckBox();
            this.chbProgramaSocial = new System.Windows.Forms.CheckBox();
            this.chbCorrespondencia = new System.Windows.Forms.CheckBox();
            this.label116 = new System.Windows.Forms.Label();
            this.txtNomeEntrevistado = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtContatoEntrevistado = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.txtVinculoEntrevistado = new System.Windows.Forms.TextBox();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.btnIncluirFoto = new System.Windows.Forms.Button();
            this.btnExcluirFoto = new System.Windows.Forms.Button();
            this.pnAviso = new System.Windows.Forms.Panel();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabArea = new System.Windows.Forms.TabPage();
            this.splitArea = new System.Windows.Forms.SplitContainer();
            this.pnAreaAtual = new System.Windows.Forms.Panel();
            this.gridViewArea = new System.Windows.Forms.DataGridView();
            System.Windows.Forms.DataGridViewCheckBoxColumn gridViewArea_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridViewArea_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewArea_tt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewArea_tc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewArea_ir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalRegistrosArea = new System.Windows.Forms.Label();
            this.btnRemoverArea = new System.Windows.Forms.Button();
            this.pnAreaRecad = new System.Windows.Forms.Panel();
            this.gridViewAreaRecadastramento = new System.Windows.Forms.DataGridView();
            this.gridViewAreaRecadastramento_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewAreaRecadastramento_tt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewAreaRecadastramento_tc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewAreaRecadastramento_ir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalRegistrosAreaRecad = new System.Windows.Forms.Label();
            this.toolStripArea = new System.Windows.Forms.ToolStrip();
            this.btnAceitarArea = new System.Windows.Forms.ToolStripButton();
            this.btnRejeitarArea = new System.Windows.Forms.ToolStripButton();
            this.tabFator = new System.Windows.Forms.TabPage();
            this.splitFator = new System.Windows.Forms.SplitContainer();
            this.tvFator = new DevComponents.AdvTree.AdvTree();
            this.tvFatorRecadastramento = new DevComponents.AdvTree.AdvTree();
            this.toolStripFator = new System.Windows.Forms.ToolStrip();
            this.btnRejeitarFator = new System.Windows.Forms.ToolStripButton();
            this.tabLocalizacao = new System.Windows.Forms.TabPage();
            this.map = new Contabilis.MapaLocalizacao();
            this.tbAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.pnRecolher = new System.Windows.Forms.Panel();
            this.btnTabCollapsed = new DevComponents.DotNetBar.ButtonX();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuFator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rejeitarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerImovel = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.highlighterOldNew = new _ixvivex.Tauro.Components.HighlighterOldNew(this.components);
            this.openFileDialogFoto = new System.Windows.Forms.OpenFileDialog();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPrincipal)).BeginInit();
            this.pnLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.pnBusca.SuspendLayout();
            this.pnDados.SuspendLayout();
            this.tabRecadastramento.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            this.pnAviso.SuspendLayout();
            this.tabArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitArea)).BeginInit();
            this.pnAreaAtual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).BeginInit();
            this.pnAreaRecad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAreaRecadastramento)).BeginInit();
            this.toolStripArea.SuspendLayout();
            this.tabFator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitFator)).BeginInit();
            this.toolStripFator.SuspendLayout();
            this.tabLocalizacao.SuspendLayout();
            this.tbAnexos.SuspendLayout();
            this.pnRecolher.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuFator.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(767, 3);
            this.label6.Text = "Recadastramento de Imóvel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.toolStripSeparator1,
            this.btnAprovar,
            this.btnReprovar,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip.Name = "toolStrip";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnAprovar
            // 
            this.btnAprovar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAprovar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAprovar.Text = "Aprovar";
            this.btnAprovar.CheckOnClick = true;
            this.btnAprovar.Name = "btnAprovar";
            this.btnAprovar.Click += new System.EventHandler(this.btnAprovar_Click);
            // 
            // btnReprovar
            // 
            this.btnReprovar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnReprovar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReprovar.Text = "Reprovar";
            this.btnReprovar.CheckOnClick = true;
            this.btnReprovar.Name = "btnReprovar";
            this.btnReprovar.Click += new System.EventHandler(this.btnReprovar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // splitPrincipal
            // 
            this.splitPrincipal.Panel1.Controls.Add(this.pnLista);
            this.splitPrincipal.Panel2.Controls.Add(this.pnDados);
            this.splitPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPrincipal.Size = new System.Drawing.Size(1000, 601);
            this.splitPrincipal.SplitterDistance = 300;
            this.splitPrincipal.Name = "splitPrincipal";
            // 
            // pnLista
            // 
            this.pnLista.Controls.Add(this.gridConsulta);
            this.pnLista.Controls.Add(this.pnBusca);
            this.pnLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLista.Name = "pnLista";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_imovelRecadastramento,
            this.nu_publico,
            this.nm_contribuinte,
            this.nm_agenteImobiliario,
            this.dt_cadastro,
            this.nm_responsavel});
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
            this.gridConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellContentClick);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_imovelRecadastramento
            // 
            this.sq_imovelRecadastramento.HeaderText = "Código";
            this.sq_imovelRecadastramento.Width = 60;
            this.sq_imovelRecadastramento.ReadOnly = true;
            this.sq_imovelRecadastramento.Name = "sq_imovelRecadastramento";
            this.sq_imovelRecadastramento.DataPropertyName = "sq_imovelRecadastramento";
            // 
            // nu_publico
            // 
            this.nu_publico.HeaderText = "Nº Público";
            this.nu_publico.Width = 100;
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.DataPropertyName = "nu_publico";
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Width = 200;
            this.nm_contribuinte.ReadOnly = true;
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            // 
            // nm_agenteImobiliario
            // 
            this.nm_agenteImobiliario.HeaderText = "Agente";
            this.nm_agenteImobiliario.Width = 120;
            this.nm_agenteImobiliario.ReadOnly = true;
            this.nm_agenteImobiliario.Name = "nm_agenteImobiliario";
            this.nm_agenteImobiliario.DataPropertyName = "nm_agenteImobiliario";
            // 
            // dt_cadastro
            // 
            this.dt_cadastro.HeaderText = "Data";
            this.dt_cadastro.Width = 80;
            this.dt_cadastro.ReadOnly = true;
            this.dt_cadastro.Name = "dt_cadastro";
            this.dt_cadastro.DataPropertyName = "dt_cadastro";
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.HeaderText = "Aprovado por";
            this.nm_responsavel.Width = 120;
            this.nm_responsavel.ReadOnly = true;
            this.nm_responsavel.Name = "nm_responsavel";
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            // 
            // pnBusca
            // 
            this.pnBusca.Controls.Add(this.txtBuscar);
            this.pnBusca.Controls.Add(this.btnBuscar);
            this.pnBusca.Controls.Add(this.btnRetornar);
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Size = new System.Drawing.Size(300, 30);
            this.pnBusca.Name = "pnBusca";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(4, 5);
            this.txtBuscar.Size = new System.Drawing.Size(150, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(158, 4);
            this.btnBuscar.Size = new System.Drawing.Size(60, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(222, 4);
            this.btnRetornar.Size = new System.Drawing.Size(66, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // pnDados
            // 
            this.pnDados.Controls.Add(this.tabRecadastramento);
            this.pnDados.Controls.Add(this.pnRecolher);
            this.pnDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDados.Name = "pnDados";
            // 
            // tabRecadastramento
            // 
            this.tabRecadastramento.Controls.Add(this.tabCadastro);
            this.tabRecadastramento.Controls.Add(this.tabArea);
            this.tabRecadastramento.Controls.Add(this.tabFator);
            this.tabRecadastramento.Controls.Add(this.tabLocalizacao);
            this.tabRecadastramento.Controls.Add(this.tbAnexos);
            this.tabRecadastramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRecadastramento.SelectedIndex = 0;
            this.tabRecadastramento.Name = "tabRecadastramento";
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnCampos);
            this.tabCadastro.Controls.Add(this.pnAviso);
            this.tabCadastro.Location = new System.Drawing.Point(4, 22);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // pnCampos
            // 
            this.pnCampos.Controls.Add(this.label101);
            this.pnCampos.Controls.Add(this.txtNumPublico);
            this.pnCampos.Controls.Add(this.label102);
            this.pnCampos.Controls.Add(this.txtNumPublicoAnterior);
            this.pnCampos.Controls.Add(this.label103);
            this.pnCampos.Controls.Add(this.mskDataCadastro);
            this.pnCampos.Controls.Add(this.label104);
            this.pnCampos.Controls.Add(this.dlTipoImovel);
            this.pnCampos.Controls.Add(this.label105);
            this.pnCampos.Controls.Add(this.dlContribuinte);
            this.pnCampos.Controls.Add(this.label106);
            this.pnCampos.Controls.Add(this.dlAgenteImobiliario);
            this.pnCampos.Controls.Add(this.label107);
            this.pnCampos.Controls.Add(this.dlDistrito);
            this.pnCampos.Controls.Add(this.label108);
            this.pnCampos.Controls.Add(this.dlSetor);
            this.pnCampos.Controls.Add(this.label109);
            this.pnCampos.Controls.Add(this.dlQuadra);
            this.pnCampos.Controls.Add(this.label110);
            this.pnCampos.Controls.Add(this.mskLote);
            this.pnCampos.Controls.Add(this.label111);
            this.pnCampos.Controls.Add(this.mskUnidade);
            this.pnCampos.Controls.Add(this.label112);
            this.pnCampos.Controls.Add(this.dlBairro);
            this.pnCampos.Controls.Add(this.label113);
            this.pnCampos.Controls.Add(this.dlLogradouro);
            this.pnCampos.Controls.Add(this.label114);
            this.pnCampos.Controls.Add(this.txtNumero);
            this.pnCampos.Controls.Add(this.label115);
            this.pnCampos.Controls.Add(this.txtComplemento);
            this.pnCampos.Controls.Add(this.chbSituacao);
            this.pnCampos.Controls.Add(this.chbImune);
            this.pnCampos.Controls.Add(this.chbProgramaSocial);
            this.pnCampos.Controls.Add(this.chbCorrespondencia);
            this.pnCampos.Controls.Add(this.label116);
            this.pnCampos.Controls.Add(this.txtNomeEntrevistado);
            this.pnCampos.Controls.Add(this.label117);
            this.pnCampos.Controls.Add(this.txtContatoEntrevistado);
            this.pnCampos.Controls.Add(this.label118);
            this.pnCampos.Controls.Add(this.txtVinculoEntrevistado);
            this.pnCampos.Controls.Add(this.pbFoto);
            this.pnCampos.Controls.Add(this.btnIncluirFoto);
            this.pnCampos.Controls.Add(this.btnExcluirFoto);
            this.pnCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCampos.AutoScroll = true;
            this.pnCampos.Name = "pnCampos";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 7);
            this.label101.Text = "Nº Público";
            this.label101.Name = "label101";
            // 
            // txtNumPublico
            // 
            this.txtNumPublico.Location = new System.Drawing.Point(105, 4);
            this.txtNumPublico.Size = new System.Drawing.Size(130, 20);
            this.txtNumPublico.AccessibleName = "nu_publico";
            this.txtNumPublico.ReadOnly = true;
            this.txtNumPublico.Name = "txtNumPublico";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(247, 7);
            this.label102.Text = "Nº Anterior";
            this.label102.Name = "label102";
            // 
            // txtNumPublicoAnterior
            // 
            this.txtNumPublicoAnterior.Location = new System.Drawing.Point(342, 4);
            this.txtNumPublicoAnterior.Size = new System.Drawing.Size(130, 20);
            this.txtNumPublicoAnterior.AccessibleName = "nu_publicoAnterior";
            this.txtNumPublicoAnterior.ReadOnly = true;
            this.txtNumPublicoAnterior.Name = "txtNumPublicoAnterior";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 33);
            this.label103.Text = "Cadastro";
            this.label103.Name = "label103";
            // 
            // mskDataCadastro
            // 
            this.mskDataCadastro.Location = new System.Drawing.Point(105, 30);
            this.mskDataCadastro.Size = new System.Drawing.Size(80, 20);
            this.mskDataCadastro.Name = "mskDataCadastro";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 59);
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
            this.dlTipoImovel.Location = new System.Drawing.Point(105, 56);
            this.dlTipoImovel.Size = new System.Drawing.Size(300, 20);
            this.dlTipoImovel.AccessibleName = "sq_tipoImovel";
            this.dlTipoImovel.SelectedText = "";
            this.dlTipoImovel.SelectedValue = "";
            this.dlTipoImovel.WidthValue = 71;
            this.dlTipoImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTipoImovel.Name = "dlTipoImovel";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 85);
            this.label105.Text = "Contribuinte";
            this.label105.Name = "label105";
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
            dlContribuinteParameter2.Name = "@consultarContribuinte";
            dlContribuinteParameter2.Value = "1";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter3.DataType = "varchar";
            dlContribuinteParameter3.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2,
            dlContribuinteParameter3});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinteRecadastramento";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(105, 82);
            this.dlContribuinte.Size = new System.Drawing.Size(480, 20);
            this.dlContribuinte.AccessibleName = "sq_contribuinte";
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 111);
            this.label106.Text = "Agente";
            this.label106.Name = "label106";
            // 
            // dlAgenteImobiliario
            // 
            this.dlAgenteImobiliario.BackColor = System.Drawing.Color.Transparent;
            this.dlAgenteImobiliario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAgenteImobiliario.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlAgenteImobiliarioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAgenteImobiliarioColumn1.DataPropertyName = "sq_agenteimobiliario";
            dlAgenteImobiliarioColumn1.HeaderText = "Código";
            dlAgenteImobiliarioColumn1.Name = "sq_agenteimobiliario";
            dlAgenteImobiliarioColumn1.Visible = true;
            dlAgenteImobiliarioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlAgenteImobiliarioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAgenteImobiliarioColumn2.DataPropertyName = "nm_agenteimobiliario";
            dlAgenteImobiliarioColumn2.HeaderText = "Nome";
            dlAgenteImobiliarioColumn2.Name = "nm_agenteimobiliario";
            dlAgenteImobiliarioColumn2.Visible = true;
            dlAgenteImobiliarioColumn2.Width = 300;
            this.dlAgenteImobiliario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlAgenteImobiliarioColumn1,
            dlAgenteImobiliarioColumn2});
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.Title = "Listagem de Agente Imobiliário";
            this.dlAgenteImobiliario.DataListConfig.DisplayMember = "nm_agenteimobiliario";
            this.dlAgenteImobiliario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAgenteImobiliarioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAgenteImobiliarioParameter1.DataType = "varchar";
            dlAgenteImobiliarioParameter1.Name = "@nu_cnpj";
            dlAgenteImobiliarioParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAgenteImobiliarioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAgenteImobiliarioParameter2.DataType = "varchar";
            dlAgenteImobiliarioParameter2.Name = "@busca";
            this.dlAgenteImobiliario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlAgenteImobiliarioParameter1,
            dlAgenteImobiliarioParameter2});
            this.dlAgenteImobiliario.DataListConfig.StoredProcedure = "pc_Agente_imobiliario";
            this.dlAgenteImobiliario.DataListConfig.ValueMember = "sq_agenteimobiliario";
            this.dlAgenteImobiliario.Location = new System.Drawing.Point(105, 108);
            this.dlAgenteImobiliario.Size = new System.Drawing.Size(480, 20);
            this.dlAgenteImobiliario.SelectedText = "";
            this.dlAgenteImobiliario.SelectedValue = "";
            this.dlAgenteImobiliario.WidthValue = 71;
            this.dlAgenteImobiliario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlAgenteImobiliario.Name = "dlAgenteImobiliario";
            this.dlAgenteImobiliario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAgenteImobiliario_AfterLoadedValueMember);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 137);
            this.label107.Text = "Distrito";
            this.label107.Name = "label107";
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
            this.dlDistrito.Location = new System.Drawing.Point(105, 134);
            this.dlDistrito.Size = new System.Drawing.Size(230, 20);
            this.dlDistrito.AccessibleName = "sq_distrito";
            this.dlDistrito.SelectedText = "";
            this.dlDistrito.SelectedValue = "";
            this.dlDistrito.WidthValue = 71;
            this.dlDistrito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlDistrito.Name = "dlDistrito";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 163);
            this.label108.Text = "Setor";
            this.label108.Name = "label108";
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
            this.dlSetor.Location = new System.Drawing.Point(105, 160);
            this.dlSetor.Size = new System.Drawing.Size(230, 20);
            this.dlSetor.AccessibleName = "sq_setor";
            this.dlSetor.SelectedText = "";
            this.dlSetor.SelectedValue = "";
            this.dlSetor.WidthValue = 71;
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 189);
            this.label109.Text = "Quadra";
            this.label109.Name = "label109";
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
            this.dlQuadra.Location = new System.Drawing.Point(105, 186);
            this.dlQuadra.Size = new System.Drawing.Size(230, 20);
            this.dlQuadra.AccessibleName = "sq_quadra";
            this.dlQuadra.SelectedText = "";
            this.dlQuadra.SelectedValue = "";
            this.dlQuadra.WidthValue = 71;
            this.dlQuadra.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlQuadra.Name = "dlQuadra";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(347, 189);
            this.label110.Text = "Lote";
            this.label110.Name = "label110";
            // 
            // mskLote
            // 
            this.mskLote.Location = new System.Drawing.Point(442, 186);
            this.mskLote.Size = new System.Drawing.Size(60, 20);
            this.mskLote.Mask = "";
            this.mskLote.AccessibleName = "nu_lote";
            this.mskLote.Name = "mskLote";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 215);
            this.label111.Text = "Unidade";
            this.label111.Name = "label111";
            // 
            // mskUnidade
            // 
            this.mskUnidade.Location = new System.Drawing.Point(105, 212);
            this.mskUnidade.Size = new System.Drawing.Size(60, 20);
            this.mskUnidade.Mask = "";
            this.mskUnidade.AccessibleName = "nu_unidade";
            this.mskUnidade.Name = "mskUnidade";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 241);
            this.label112.Text = "Bairro";
            this.label112.Name = "label112";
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
            this.dlBairro.Location = new System.Drawing.Point(105, 238);
            this.dlBairro.Size = new System.Drawing.Size(230, 20);
            this.dlBairro.AccessibleName = "sq_bairro";
            this.dlBairro.SelectedText = "";
            this.dlBairro.SelectedValue = "";
            this.dlBairro.WidthValue = 71;
            this.dlBairro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBairro.Name = "dlBairro";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 267);
            this.label113.Text = "Logradouro";
            this.label113.Name = "label113";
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
            this.dlLogradouro.Location = new System.Drawing.Point(105, 264);
            this.dlLogradouro.Size = new System.Drawing.Size(230, 20);
            this.dlLogradouro.AccessibleName = "sq_logradouro";
            this.dlLogradouro.SelectedText = "";
            this.dlLogradouro.SelectedValue = "";
            this.dlLogradouro.WidthValue = 71;
            this.dlLogradouro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLogradouro.Name = "dlLogradouro";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 293);
            this.label114.Text = "Número";
            this.label114.Name = "label114";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(105, 290);
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.AccessibleName = "nu_logradouro";
            this.txtNumero.Name = "txtNumero";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(177, 293);
            this.label115.Text = "Complemento";
            this.label115.Name = "label115";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(272, 290);
            this.txtComplemento.Size = new System.Drawing.Size(300, 20);
            this.txtComplemento.AccessibleName = "ds_complemento";
            this.txtComplemento.Name = "txtComplemento";
            // 
            // chbSituacao
            // 
            this.chbSituacao.AutoSize = true;
            this.chbSituacao.Location = new System.Drawing.Point(10, 316);
            this.chbSituacao.Text = "Ativo";
            this.chbSituacao.UseVisualStyleBackColor = true;
            this.chbSituacao.Checked = true;
            this.chbSituacao.Name = "chbSituacao";
            // 
            // chbImune
            // 
            this.chbImune.AutoSize = true;
            this.chbImune.Location = new System.Drawing.Point(82, 316);
            this.chbImune.Text = "Imune";
            this.chbImune.UseVisualStyleBackColor = true;
            this.chbImune.Name = "chbImune";
            // 
            // chbProgramaSocial
            // 
            this.chbProgramaSocial.AutoSize = true;
            this.chbProgramaSocial.Location = new System.Drawing.Point(164, 316);
            this.chbProgramaSocial.Text = "Programa social";
            this.chbProgramaSocial.UseVisualStyleBackColor = true;
            this.chbProgramaSocial.Name = "chbProgramaSocial";
            // 
            // chbCorrespondencia
            // 
            this.chbCorrespondencia.AutoSize = true;
            this.chbCorrespondencia.Location = new System.Drawing.Point(296, 316);
            this.chbCorrespondencia.Text = "Endereço de correspondência diferente";
            this.chbCorrespondencia.UseVisualStyleBackColor = true;
            this.chbCorrespondencia.Name = "chbCorrespondencia";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(10, 345);
            this.label116.Text = "Entrevistado";
            this.label116.Name = "label116";
            // 
            // txtNomeEntrevistado
            // 
            this.txtNomeEntrevistado.Location = new System.Drawing.Point(105, 342);
            this.txtNomeEntrevistado.Size = new System.Drawing.Size(250, 20);
            this.txtNomeEntrevistado.AccessibleName = "nm_entrevistado";
            this.txtNomeEntrevistado.Name = "txtNomeEntrevistado";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 371);
            this.label117.Text = "Contato";
            this.label117.Name = "label117";
            // 
            // txtContatoEntrevistado
            // 
            this.txtContatoEntrevistado.Location = new System.Drawing.Point(105, 368);
            this.txtContatoEntrevistado.Size = new System.Drawing.Size(150, 20);
            this.txtContatoEntrevistado.AccessibleName = "ds_contatoEntrevistado";
            this.txtContatoEntrevistado.Name = "txtContatoEntrevistado";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(267, 371);
            this.label118.Text = "Vínculo";
            this.label118.Name = "label118";
            // 
            // txtVinculoEntrevistado
            // 
            this.txtVinculoEntrevistado.Location = new System.Drawing.Point(362, 368);
            this.txtVinculoEntrevistado.Size = new System.Drawing.Size(150, 20);
            this.txtVinculoEntrevistado.AccessibleName = "ds_vinculoEntrevistado";
            this.txtVinculoEntrevistado.Name = "txtVinculoEntrevistado";
            // 
            // pbFoto
            // 
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(660, 8);
            this.pbFoto.Size = new System.Drawing.Size(110, 100);
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.DoubleClick += new System.EventHandler(this.pbFoto_DoubleClick);
            // 
            // btnIncluirFoto
            // 
            this.btnIncluirFoto.Location = new System.Drawing.Point(660, 112);
            this.btnIncluirFoto.Size = new System.Drawing.Size(53, 23);
            this.btnIncluirFoto.Text = "Incluir";
            this.btnIncluirFoto.UseVisualStyleBackColor = true;
            this.btnIncluirFoto.Name = "btnIncluirFoto";
            this.btnIncluirFoto.Click += new System.EventHandler(this.btnIncluirFoto_Click);
            // 
            // btnExcluirFoto
            // 
            this.btnExcluirFoto.Location = new System.Drawing.Point(717, 112);
            this.btnExcluirFoto.Size = new System.Drawing.Size(53, 23);
            this.btnExcluirFoto.Text = "Excluir";
            this.btnExcluirFoto.UseVisualStyleBackColor = true;
            this.btnExcluirFoto.Name = "btnExcluirFoto";
            this.btnExcluirFoto.Click += new System.EventHandler(this.btnExcluirFoto_Click);
            // 
            // pnAviso
            // 
            this.pnAviso.Controls.Add(this.warningBox);
            this.pnAviso.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAviso.Size = new System.Drawing.Size(700, 30);
            this.pnAviso.Name = "pnAviso";
            // 
            // warningBox
            // 
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningBox.Visible = false;
            this.warningBox.Text = "";
            this.warningBox.Name = "warningBox";
            this.warningBox.VisibleChanged += new System.EventHandler(this.warningBox_VisibleChanged);
            // 
            // tabArea
            // 
            this.tabArea.Controls.Add(this.splitArea);
            this.tabArea.Controls.Add(this.toolStripArea);
            this.tabArea.Location = new System.Drawing.Point(4, 22);
            this.tabArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabArea.Text = "Áreas";
            this.tabArea.UseVisualStyleBackColor = true;
            this.tabArea.Name = "tabArea";
            // 
            // splitArea
            // 
            this.splitArea.Panel1.Controls.Add(this.pnAreaAtual);
            this.splitArea.Panel2.Controls.Add(this.pnAreaRecad);
            this.splitArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitArea.Size = new System.Drawing.Size(680, 500);
            this.splitArea.SplitterDistance = 330;
            this.splitArea.Name = "splitArea";
            // 
            // pnAreaAtual
            // 
            this.pnAreaAtual.Controls.Add(this.gridViewArea);
            this.pnAreaAtual.Controls.Add(this.lblTotalRegistrosArea);
            this.pnAreaAtual.Controls.Add(this.btnRemoverArea);
            this.pnAreaAtual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAreaAtual.Name = "pnAreaAtual";
            // 
            // gridViewArea
            // 
            this.gridViewArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            gridViewArea_chk,
            this.gridViewArea_nm,
            this.gridViewArea_tt,
            this.gridViewArea_tc,
            this.gridViewArea_ir});
            this.gridViewArea.AllowUserToAddRows = false;
            this.gridViewArea.AllowUserToDeleteRows = false;
            this.gridViewArea.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewArea.MultiSelect = false;
            this.gridViewArea.RowHeadersVisible = false;
            this.gridViewArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewArea.AutoGenerateColumns = false;
            this.gridViewArea.Name = "gridViewArea";
            this.gridViewArea.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewArea_DataBindingComplete);
            // 
            // gridViewArea_chk (a marca que o botão Remover lê na primeira célula)
            // 
            gridViewArea_chk.HeaderText = "";
            gridViewArea_chk.Width = 24;
            gridViewArea_chk.Name = "gridViewArea_chk";
            // 
            // gridViewArea_nm
            // 
            this.gridViewArea_nm.HeaderText = "Área";
            this.gridViewArea_nm.Width = 160;
            this.gridViewArea_nm.ReadOnly = true;
            this.gridViewArea_nm.DataPropertyName = "nm_areaImovel";
            this.gridViewArea_nm.Name = "gridViewArea_nm";
            // 
            // gridViewArea_tt
            // 
            this.gridViewArea_tt.HeaderText = "Terreno";
            this.gridViewArea_tt.Width = 70;
            this.gridViewArea_tt.ReadOnly = true;
            this.gridViewArea_tt.DataPropertyName = "vl_totalTerreno";
            this.gridViewArea_tt.Name = "gridViewArea_tt";
            // 
            // gridViewArea_tc
            // 
            this.gridViewArea_tc.HeaderText = "Construída";
            this.gridViewArea_tc.Width = 70;
            this.gridViewArea_tc.ReadOnly = true;
            this.gridViewArea_tc.DataPropertyName = "vl_totalConstruido";
            this.gridViewArea_tc.Name = "gridViewArea_tc";
            // 
            // gridViewArea_ir
            // 
            this.gridViewArea_ir.HeaderText = "Irregular";
            this.gridViewArea_ir.Width = 50;
            this.gridViewArea_ir.ReadOnly = true;
            this.gridViewArea_ir.DataPropertyName = "fl_irregular";
            this.gridViewArea_ir.Name = "gridViewArea_ir";
            // 
            // lblTotalRegistrosArea
            // 
            this.lblTotalRegistrosArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalRegistrosArea.Size = new System.Drawing.Size(300, 18);
            this.lblTotalRegistrosArea.Text = "Cadastro atual: 0 Registro(s)";
            this.lblTotalRegistrosArea.Name = "lblTotalRegistrosArea";
            // 
            // btnRemoverArea (tira do cadastro atual as áreas marcadas na primeira coluna)
            // 
            this.btnRemoverArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRemoverArea.Size = new System.Drawing.Size(300, 23);
            this.btnRemoverArea.Text = "Remover áreas marcadas";
            this.btnRemoverArea.UseVisualStyleBackColor = true;
            this.btnRemoverArea.Name = "btnRemoverArea";
            this.btnRemoverArea.Click += new System.EventHandler(this.btnRemoverArea_Click);
            // 
            // pnAreaRecad
            // 
            this.pnAreaRecad.Controls.Add(this.gridViewAreaRecadastramento);
            this.pnAreaRecad.Controls.Add(this.lblTotalRegistrosAreaRecad);
            this.pnAreaRecad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAreaRecad.Name = "pnAreaRecad";
            // 
            // gridViewAreaRecadastramento
            // 
            this.gridViewAreaRecadastramento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridViewAreaRecadastramento_nm,
            this.gridViewAreaRecadastramento_tt,
            this.gridViewAreaRecadastramento_tc,
            this.gridViewAreaRecadastramento_ir});
            this.gridViewAreaRecadastramento.AllowUserToAddRows = false;
            this.gridViewAreaRecadastramento.AllowUserToDeleteRows = false;
            this.gridViewAreaRecadastramento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewAreaRecadastramento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewAreaRecadastramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewAreaRecadastramento.MultiSelect = false;
            this.gridViewAreaRecadastramento.ReadOnly = true;
            this.gridViewAreaRecadastramento.RowHeadersVisible = false;
            this.gridViewAreaRecadastramento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewAreaRecadastramento.AutoGenerateColumns = false;
            this.gridViewAreaRecadastramento.Name = "gridViewAreaRecadastramento";
            this.gridViewAreaRecadastramento.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewAreaRecadastramento_DataBindingComplete);
            // 
            // gridViewAreaRecadastramento_nm
            // 
            this.gridViewAreaRecadastramento_nm.HeaderText = "Área";
            this.gridViewAreaRecadastramento_nm.Width = 160;
            this.gridViewAreaRecadastramento_nm.ReadOnly = true;
            this.gridViewAreaRecadastramento_nm.DataPropertyName = "nm_areaImovel";
            this.gridViewAreaRecadastramento_nm.Name = "gridViewAreaRecadastramento_nm";
            // 
            // gridViewAreaRecadastramento_tt
            // 
            this.gridViewAreaRecadastramento_tt.HeaderText = "Terreno";
            this.gridViewAreaRecadastramento_tt.Width = 70;
            this.gridViewAreaRecadastramento_tt.ReadOnly = true;
            this.gridViewAreaRecadastramento_tt.DataPropertyName = "vl_totalTerreno";
            this.gridViewAreaRecadastramento_tt.Name = "gridViewAreaRecadastramento_tt";
            // 
            // gridViewAreaRecadastramento_tc
            // 
            this.gridViewAreaRecadastramento_tc.HeaderText = "Construída";
            this.gridViewAreaRecadastramento_tc.Width = 70;
            this.gridViewAreaRecadastramento_tc.ReadOnly = true;
            this.gridViewAreaRecadastramento_tc.DataPropertyName = "vl_totalConstruido";
            this.gridViewAreaRecadastramento_tc.Name = "gridViewAreaRecadastramento_tc";
            // 
            // gridViewAreaRecadastramento_ir
            // 
            this.gridViewAreaRecadastramento_ir.HeaderText = "Irregular";
            this.gridViewAreaRecadastramento_ir.Width = 50;
            this.gridViewAreaRecadastramento_ir.ReadOnly = true;
            this.gridViewAreaRecadastramento_ir.DataPropertyName = "fl_irregular";
            this.gridViewAreaRecadastramento_ir.Name = "gridViewAreaRecadastramento_ir";
            // 
            // lblTotalRegistrosAreaRecad
            // 
            this.lblTotalRegistrosAreaRecad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalRegistrosAreaRecad.Size = new System.Drawing.Size(300, 18);
            this.lblTotalRegistrosAreaRecad.Text = "Recadastramento: 0 Registro(s)";
            this.lblTotalRegistrosAreaRecad.Name = "lblTotalRegistrosAreaRecad";
            // 
            // toolStripArea
            // 
            this.toolStripArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAceitarArea,
            this.btnRejeitarArea});
            this.toolStripArea.Size = new System.Drawing.Size(700, 25);
            this.toolStripArea.Name = "toolStripArea";
            // 
            // btnAceitarArea
            // 
            this.btnAceitarArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnAceitarArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAceitarArea.Text = "Aceitar áreas do recadastramento";
            this.btnAceitarArea.CheckOnClick = true;
            this.btnAceitarArea.Name = "btnAceitarArea";
            this.btnAceitarArea.Click += new System.EventHandler(this.btnAceitarArea_Click);
            // 
            // btnRejeitarArea
            // 
            this.btnRejeitarArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnRejeitarArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRejeitarArea.Text = "Rejeitar áreas do recadastramento";
            this.btnRejeitarArea.CheckOnClick = true;
            this.btnRejeitarArea.Name = "btnRejeitarArea";
            this.btnRejeitarArea.Click += new System.EventHandler(this.btnRejeitarArea_Click);
            // 
            // tabFator
            // 
            this.tabFator.Controls.Add(this.splitFator);
            this.tabFator.Controls.Add(this.toolStripFator);
            this.tabFator.Location = new System.Drawing.Point(4, 22);
            this.tabFator.Padding = new System.Windows.Forms.Padding(3);
            this.tabFator.Text = "Fatores";
            this.tabFator.UseVisualStyleBackColor = true;
            this.tabFator.Name = "tabFator";
            // 
            // splitFator
            // 
            this.splitFator.Panel1.Controls.Add(this.tvFator);
            this.splitFator.Panel2.Controls.Add(this.tvFatorRecadastramento);
            this.splitFator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitFator.Size = new System.Drawing.Size(680, 500);
            this.splitFator.SplitterDistance = 330;
            this.splitFator.Name = "splitFator";
            // 
            // tvFator
            // 
            this.tvFator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFator.Name = "tvFator";
            this.tvFator.BeforeNodeSelect += new DevComponents.AdvTree.AdvTreeNodeCancelEventHandler(this.tvFator_BeforeNodeSelect);
            this.tvFator.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
            // 
            // tvFatorRecadastramento
            // 
            this.tvFatorRecadastramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFatorRecadastramento.ContextMenuStrip = this.menuFator;
            this.tvFatorRecadastramento.Name = "tvFatorRecadastramento";
            this.tvFatorRecadastramento.BeforeNodeSelect += new DevComponents.AdvTree.AdvTreeNodeCancelEventHandler(this.tvFatorRecadastramento_BeforeNodeSelect);
            this.tvFatorRecadastramento.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.tvFatorRecadastramento_NodeClick);
            this.tvFatorRecadastramento.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tvFatorRecadastramento_Scroll);
            // 
            // toolStripFator
            // 
            this.toolStripFator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRejeitarFator});
            this.toolStripFator.Size = new System.Drawing.Size(700, 25);
            this.toolStripFator.Name = "toolStripFator";
            // 
            // btnRejeitarFator
            // 
            this.btnRejeitarFator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnRejeitarFator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRejeitarFator.Text = "Rejeitar fatores do recadastramento";
            this.btnRejeitarFator.CheckOnClick = true;
            this.btnRejeitarFator.Name = "btnRejeitarFator";
            this.btnRejeitarFator.Click += new System.EventHandler(this.btnRejeitarFator_Click);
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
            this.pnRecolher.Size = new System.Drawing.Size(600, 24);
            this.pnRecolher.Name = "pnRecolher";
            // 
            // btnTabCollapsed
            // 
            this.btnTabCollapsed.Location = new System.Drawing.Point(2, 1);
            this.btnTabCollapsed.Size = new System.Drawing.Size(24, 22);
            this.btnTabCollapsed.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnTabCollapsed.Tooltip = "Recolher";
            this.btnTabCollapsed.Visible = false;
            this.btnTabCollapsed.Name = "btnTabCollapsed";
            this.btnTabCollapsed.Click += new System.EventHandler(this.btnTabCollapsed_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 656);
            this.statusStrip.Size = new System.Drawing.Size(1000, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "";
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.Text = "Registro(s)";
            this.tsContador.Name = "tsContador";
            // 
            // menuFator
            // 
            this.menuFator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rejeitarToolStripMenuItem});
            this.menuFator.Size = new System.Drawing.Size(120, 26);
            // 
            // rejeitarToolStripMenuItem
            // 
            this.rejeitarToolStripMenuItem.Text = "Rejeitar";
            this.rejeitarToolStripMenuItem.Name = "rejeitarToolStripMenuItem";
            this.rejeitarToolStripMenuItem.Click += new System.EventHandler(this.rejeitarToolStripMenuItem_Click);
            // 
            // taskManagerImovel
            // 
            // 
            // highlighterOldNew
            // 
            this.highlighterOldNew.ContainerControl = this;
            this.highlighterOldNew.TableName = "Imovel";
            // 
            // openFileDialogFoto
            // 
            this.openFileDialogFoto.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // frmCadImovelRecadastramento
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.splitPrincipal);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadImovelRecadastramento";
            this.Text = "Recadastramento de Imóvel";
            this.Shown += new System.EventHandler(this.frmCadImovel_Shown);
            this.menuFator.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnRecolher.ResumeLayout(false);
            this.pnRecolher.PerformLayout();
            this.tbAnexos.ResumeLayout(false);
            this.tbAnexos.PerformLayout();
            this.tabLocalizacao.ResumeLayout(false);
            this.tabLocalizacao.PerformLayout();
            this.toolStripFator.ResumeLayout(false);
            this.toolStripFator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitFator)).EndInit();
            this.tabFator.ResumeLayout(false);
            this.tabFator.PerformLayout();
            this.toolStripArea.ResumeLayout(false);
            this.toolStripArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAreaRecadastramento)).EndInit();
            this.pnAreaRecad.ResumeLayout(false);
            this.pnAreaRecad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArea)).EndInit();
            this.pnAreaAtual.ResumeLayout(false);
            this.pnAreaAtual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitArea)).EndInit();
            this.tabArea.ResumeLayout(false);
            this.tabArea.PerformLayout();
            this.pnAviso.ResumeLayout(false);
            this.pnAviso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            this.pnCampos.ResumeLayout(false);
            this.pnCampos.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabRecadastramento.ResumeLayout(false);
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            this.pnBusca.ResumeLayout(false);
            this.pnBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.pnLista.ResumeLayout(false);
            this.pnLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPrincipal)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAprovar;
        private System.Windows.Forms.ToolStripButton btnReprovar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitPrincipal;
        private System.Windows.Forms.Panel pnLista;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovelRecadastramento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_agenteImobiliario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.TabControl tabRecadastramento;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Panel pnCampos;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtNumPublico;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtNumPublicoAnterior;
        private System.Windows.Forms.Label label103;
        private _ixvivex.Tauro.Components.MaskDate mskDataCadastro;
        private System.Windows.Forms.Label label104;
        private _ixvivex.Tauro.Components.DataList dlTipoImovel;
        private System.Windows.Forms.Label label105;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label label106;
        private _ixvivex.Tauro.Components.DataList dlAgenteImobiliario;
        private System.Windows.Forms.Label label107;
        private _ixvivex.Tauro.Components.DataList dlDistrito;
        private System.Windows.Forms.Label label108;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label label109;
        private _ixvivex.Tauro.Components.DataList dlQuadra;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.MaskedTextBox mskLote;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.MaskedTextBox mskUnidade;
        private System.Windows.Forms.Label label112;
        private _ixvivex.Tauro.Components.DataList dlBairro;
        private System.Windows.Forms.Label label113;
        private _ixvivex.Tauro.Components.DataList dlLogradouro;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.CheckBox chbSituacao;
        private System.Windows.Forms.CheckBox chbImune;
        private System.Windows.Forms.CheckBox chbProgramaSocial;
        private System.Windows.Forms.CheckBox chbCorrespondencia;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtNomeEntrevistado;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox txtContatoEntrevistado;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox txtVinculoEntrevistado;
        private System.Windows.Forms.PictureBox pbFoto;
        private System.Windows.Forms.Button btnIncluirFoto;
        private System.Windows.Forms.Button btnExcluirFoto;
        private System.Windows.Forms.Panel pnAviso;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox;
        private System.Windows.Forms.TabPage tabArea;
        private System.Windows.Forms.SplitContainer splitArea;
        private System.Windows.Forms.Panel pnAreaAtual;
        private System.Windows.Forms.DataGridView gridViewArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewArea_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewArea_tt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewArea_tc;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewArea_ir;
        private System.Windows.Forms.Label lblTotalRegistrosArea;
        private System.Windows.Forms.Panel pnAreaRecad;
        private System.Windows.Forms.DataGridView gridViewAreaRecadastramento;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewAreaRecadastramento_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewAreaRecadastramento_tt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewAreaRecadastramento_tc;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewAreaRecadastramento_ir;
        private System.Windows.Forms.Label lblTotalRegistrosAreaRecad;
        private System.Windows.Forms.ToolStrip toolStripArea;
        private System.Windows.Forms.ToolStripButton btnAceitarArea;
        private System.Windows.Forms.ToolStripButton btnRejeitarArea;
        private System.Windows.Forms.Button btnRemoverArea;
        private System.Windows.Forms.TabPage tabFator;
        private System.Windows.Forms.SplitContainer splitFator;
        private DevComponents.AdvTree.AdvTree tvFator;
        private DevComponents.AdvTree.AdvTree tvFatorRecadastramento;
        private System.Windows.Forms.ToolStrip toolStripFator;
        private System.Windows.Forms.ToolStripButton btnRejeitarFator;
        private System.Windows.Forms.TabPage tabLocalizacao;
        private Contabilis.MapaLocalizacao map;
        private System.Windows.Forms.TabPage tbAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.Panel pnRecolher;
        private DevComponents.DotNetBar.ButtonX btnTabCollapsed;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip menuFator;
        private System.Windows.Forms.ToolStripMenuItem rejeitarToolStripMenuItem;
        private _ixvivex.Tauro.Components.TaskManager taskManagerImovel;
        private _ixvivex.Tauro.Components.HighlighterOldNew highlighterOldNew;
        private System.Windows.Forms.OpenFileDialog openFileDialogFoto;
    }
}
