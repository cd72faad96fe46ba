namespace Contabilis
{
    partial class frmCadRequisicao
    {
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRequisicao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBaixaAutomatica = new System.Windows.Forms.ToolStripButton();
            this.btnModoRascunho = new System.Windows.Forms.ToolStripButton();
            this.btnClonar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.wbAnulacao = new System.Windows.Forms.Panel();
            this.lblWarningBox = new System.Windows.Forms.Label();
            this.pnDados = new System.Windows.Forms.Panel();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.TextBox();
            this.lblDataReq = new System.Windows.Forms.Label();
            this.mskDataReq = new _ixvivex.Tauro.Components.MaskDate();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.dlCpfFuncionarios = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblSetor = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.pnDataClonar = new System.Windows.Forms.Panel();
            this.lblDtClonar = new System.Windows.Forms.Label();
            this.mskDtClonar = new _ixvivex.Tauro.Components.MaskDate();
            this.btnConfirmarClone = new System.Windows.Forms.Button();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.Item = new System.Windows.Forms.GroupBox();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_loteExibicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_aprovado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.mskQtdAlm = new System.Windows.Forms.TextBox();
            this.tabItens = new System.Windows.Forms.Panel();
            this.lblProduto = new System.Windows.Forms.Label();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item30 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item31 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblLote = new System.Windows.Forms.Label();
            this.dtlLoteProduto = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item36 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item37 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item38 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item39 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.nuLote = new System.Windows.Forms.NumericUpDown();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.mskUnidade = new System.Windows.Forms.MaskedTextBox();
            this.lblQtd = new System.Windows.Forms.Label();
            this.nuQtdProd = new System.Windows.Forms.NumericUpDown();
            this.nuQtdProdFracionado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblQtdObrigatorio = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerRequisicao = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_clonar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_funcSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(490, 5);
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Requisição de Material";
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // toolStrip
            // 
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(900, 25);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            this.toolStrip.Items.Add(this.btnIncluir);
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.toolStrip.Items.Add(this.btnGravar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.toolStrip.Items.Add(this.btnCancelar);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.toolStrip.Items.Add(this.btnExcluir);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStrip.Items.Add(this.toolStripSeparator1);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            this.toolStrip.Items.Add(this.btnConsultar);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.toolStrip.Items.Add(this.btnImprimir);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStrip.Items.Add(this.toolStripSeparator2);
            // 
            // btnBaixaAutomatica
            // 
            this.btnBaixaAutomatica.Name = "btnBaixaAutomatica";
            this.btnBaixaAutomatica.Text = "Baixa Automática";
            this.btnBaixaAutomatica.CheckOnClick = true;
            this.btnBaixaAutomatica.Click += new System.EventHandler(this.btnBaixaAutomatica_Click);
            this.toolStrip.Items.Add(this.btnBaixaAutomatica);
            // 
            // btnModoRascunho
            // 
            this.btnModoRascunho.Name = "btnModoRascunho";
            this.btnModoRascunho.Text = "Modo Rascunho";
            this.btnModoRascunho.CheckOnClick = true;
            this.toolStrip.Items.Add(this.btnModoRascunho);
            // 
            // btnClonar
            // 
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Text = "Clonar";
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            this.toolStrip.Items.Add(this.btnClonar);
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(900, 24);
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusStrip.Items.Add(this.tsMensagem);
            this.statusStrip.Items.Add(this.tsContador);
            // 
            // paginas
            // 
            this.paginas.Name = "paginas";
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.paginas.Controls.Add(this.tabCadastro);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.paginas.Controls.Add(this.tabConsulta);
            // 
            // wbAnulacao
            // 
            this.wbAnulacao.Name = "wbAnulacao";
            this.wbAnulacao.Location = new System.Drawing.Point(6, 4);
            this.wbAnulacao.Size = new System.Drawing.Size(870, 24);
            this.wbAnulacao.Visible = false;
            this.wbAnulacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnWarningBox_Paint);
            this.tabCadastro.Controls.Add(this.wbAnulacao);
            // 
            // lblWarningBox
            // 
            this.lblWarningBox.Name = "lblWarningBox";
            this.lblWarningBox.AutoSize = false;
            this.lblWarningBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarningBox.ForeColor = System.Drawing.Color.Red;
            this.lblWarningBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.wbAnulacao.Controls.Add(this.lblWarningBox);
            // 
            // pnDados
            // 
            this.pnDados.Name = "pnDados";
            this.pnDados.Location = new System.Drawing.Point(6, 30);
            this.pnDados.Size = new System.Drawing.Size(870, 190);
            this.pnDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDados.Click += new System.EventHandler(this.pnDados_Click);
            this.tabCadastro.Controls.Add(this.pnDados);
            // 
            // lblCodigo
            // 
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.AutoSize = false;
            this.lblCodigo.Size = new System.Drawing.Size(100, 13);
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodigo.Location = new System.Drawing.Point(5, 12);
            this.lblCodigo.Text = "Código";
            this.pnDados.Controls.Add(this.lblCodigo);
            // 
            // mskCodigo
            // 
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.Location = new System.Drawing.Point(110, 9);
            this.mskCodigo.Size = new System.Drawing.Size(80, 20);
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.TabStop = false;
            this.pnDados.Controls.Add(this.mskCodigo);
            // 
            // lblDataReq
            // 
            this.lblDataReq.Name = "lblDataReq";
            this.lblDataReq.AutoSize = false;
            this.lblDataReq.Size = new System.Drawing.Size(60, 13);
            this.lblDataReq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataReq.Location = new System.Drawing.Point(200, 12);
            this.lblDataReq.Text = "Data";
            this.pnDados.Controls.Add(this.lblDataReq);
            // 
            // mskDataReq
            // 
            this.mskDataReq.Name = "mskDataReq";
            this.mskDataReq.Location = new System.Drawing.Point(265, 9);
            this.mskDataReq.Size = new System.Drawing.Size(94, 20);
            this.mskDataReq.Required = true;
            this.mskDataReq.RequiredText = "Data";
            this.mskDataReq.ValidaFeriado = false;
            this.pnDados.Controls.Add(this.mskDataReq);
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.AutoSize = false;
            this.lblSolicitante.Size = new System.Drawing.Size(100, 13);
            this.lblSolicitante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolicitante.Location = new System.Drawing.Point(5, 38);
            this.lblSolicitante.Text = "Solicitante";
            this.pnDados.Controls.Add(this.lblSolicitante);
            // 
            // dlCpfFuncionarios
            // 
            this.dlCpfFuncionarios.Name = "dlCpfFuncionarios";
            this.dlCpfFuncionarios.Location = new System.Drawing.Point(110, 35);
            this.dlCpfFuncionarios.Size = new System.Drawing.Size(520, 20);
            this.dlCpfFuncionarios.AutoCompleteSearch = false;
            this.dlCpfFuncionarios.BackColor = System.Drawing.Color.Transparent;
            this.dlCpfFuncionarios.WidthValue = 100;
            this.dlCpfFuncionarios.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlCpfFuncionarios.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlCpfFuncionarios.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlCpfFuncionarios.DataListConfig.DataListFormSettings.Title = "Funcionários";
            this.dlCpfFuncionarios.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlCpfFuncionarios.Required = true;
            this.dlCpfFuncionarios.RequiredText = "Solicitante";
            this.dlCpfFuncionarios.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCpfFuncionarios_AfterLoadedValueMember);
            this.pnDados.Controls.Add(this.dlCpfFuncionarios);
            item1.DataPropertyName = "nu_cpffunc";
            item1.HeaderText = "CPF";
            item1.Name = "nu_cpffunc";
            item1.Visible = true;
            item1.Width = 15;
            this.dlCpfFuncionarios.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "nu_matricula";
            item2.HeaderText = "Matrícula";
            item2.Name = "nu_matricula";
            item2.Visible = true;
            item2.Width = 10;
            this.dlCpfFuncionarios.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataPropertyName = "nm_funcionario";
            item3.HeaderText = "Nome";
            item3.Name = "nm_funcionario";
            item3.Visible = true;
            item3.Width = 50;
            this.dlCpfFuncionarios.DataListConfig.DataListColumnCollection.Add(item3);
            item4.DataType = "varchar";
            item4.Name = "@busca";
            this.dlCpfFuncionarios.DataListConfig.ParameterCollection.Add(item4);
            item5.DataType = "varchar";
            item5.Name = "@nu_cnpj";
            item5.ValueByFrmPrincipal = "nu_cnpj";
            this.dlCpfFuncionarios.DataListConfig.ParameterCollection.Add(item5);
            // 
            // lblSetor
            // 
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.AutoSize = false;
            this.lblSetor.Size = new System.Drawing.Size(100, 13);
            this.lblSetor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSetor.Location = new System.Drawing.Point(5, 64);
            this.lblSetor.Text = "Setor";
            this.pnDados.Controls.Add(this.lblSetor);
            // 
            // dlSetor
            // 
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.Location = new System.Drawing.Point(110, 61);
            this.dlSetor.Size = new System.Drawing.Size(520, 20);
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.BackColor = System.Drawing.Color.Transparent;
            this.dlSetor.WidthValue = 60;
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetor";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Setores";
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlSetor.Required = true;
            this.dlSetor.RequiredText = "Setor";
            this.dlSetor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetor_AfterLoadedValueMember);
            this.dlSetor.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlSetor_AfterCleanValueMember);
            this.pnDados.Controls.Add(this.dlSetor);
            item6.DataPropertyName = "sq_setor";
            item6.HeaderText = "sq_setor";
            item6.Name = "sq_setor";
            item6.Visible = false;
            item6.Width = 10;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(item6);
            item7.DataPropertyName = "nu_setor";
            item7.HeaderText = "Setor";
            item7.Name = "nu_setor";
            item7.Visible = true;
            item7.Width = 12;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(item7);
            item8.DataPropertyName = "nm_setor";
            item8.HeaderText = "Nome";
            item8.Name = "nm_setor";
            item8.Visible = true;
            item8.Width = 40;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(item8);
            item9.DataPropertyName = "nm_orgao";
            item9.HeaderText = "Órgão";
            item9.Name = "nm_orgao";
            item9.Visible = true;
            item9.Width = 30;
            this.dlSetor.DataListConfig.DataListColumnCollection.Add(item9);
            item10.DataType = "varchar";
            item10.Name = "@busca";
            this.dlSetor.DataListConfig.ParameterCollection.Add(item10);
            item11.DataType = "varchar";
            item11.Name = "@nu_cnpj";
            item11.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSetor.DataListConfig.ParameterCollection.Add(item11);
            // 
            // lblOrgao
            // 
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.AutoSize = false;
            this.lblOrgao.Size = new System.Drawing.Size(100, 13);
            this.lblOrgao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOrgao.Location = new System.Drawing.Point(5, 90);
            this.lblOrgao.Text = "Órgão";
            this.pnDados.Controls.Add(this.lblOrgao);
            // 
            // dlOrgao
            // 
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Location = new System.Drawing.Point(110, 87);
            this.dlOrgao.Size = new System.Drawing.Size(520, 20);
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.WidthValue = 60;
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgãos";
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlOrgao.ReadOnlyAll = true;
            this.pnDados.Controls.Add(this.dlOrgao);
            item12.DataPropertyName = "cd_orgao";
            item12.HeaderText = "Órgão";
            item12.Name = "cd_orgao";
            item12.Visible = true;
            item12.Width = 12;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(item12);
            item13.DataPropertyName = "nm_orgao";
            item13.HeaderText = "Nome";
            item13.Name = "nm_orgao";
            item13.Visible = true;
            item13.Width = 50;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(item13);
            item14.DataType = "varchar";
            item14.Name = "@busca";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(item14);
            item15.DataType = "varchar";
            item15.Name = "@nu_cnpj";
            item15.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(item15);
            item16.DataType = "varchar";
            item16.Name = "@dt_ano";
            item16.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(item16);
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.Name = "lblUnidOrc";
            this.lblUnidOrc.AutoSize = false;
            this.lblUnidOrc.Size = new System.Drawing.Size(100, 13);
            this.lblUnidOrc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnidOrc.Location = new System.Drawing.Point(5, 116);
            this.lblUnidOrc.Text = "Unidade";
            this.pnDados.Controls.Add(this.lblUnidOrc);
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Location = new System.Drawing.Point(110, 113);
            this.dlUnidOrc.Size = new System.Drawing.Size(520, 20);
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.WidthValue = 60;
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Unidades Orçamentárias";
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlUnidOrc.ReadOnlyAll = true;
            this.pnDados.Controls.Add(this.dlUnidOrc);
            item17.DataPropertyName = "cd_unidorcamentaria";
            item17.HeaderText = "Unidade";
            item17.Name = "cd_unidorcamentaria";
            item17.Visible = true;
            item17.Width = 12;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(item17);
            item18.DataPropertyName = "nm_unidorcamentaria";
            item18.HeaderText = "Nome";
            item18.Name = "nm_unidorcamentaria";
            item18.Visible = true;
            item18.Width = 50;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(item18);
            item19.DataType = "varchar";
            item19.Name = "@busca";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(item19);
            item20.DataType = "varchar";
            item20.Name = "@nu_cnpj";
            item20.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(item20);
            item21.DataType = "varchar";
            item21.Name = "@dt_ano";
            item21.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(item21);
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.AutoSize = false;
            this.lblAlmoxarifado.Size = new System.Drawing.Size(100, 13);
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(5, 142);
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.pnDados.Controls.Add(this.lblAlmoxarifado);
            // 
            // dlAlmoxarifado
            // 
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Location = new System.Drawing.Point(110, 139);
            this.dlAlmoxarifado.Size = new System.Drawing.Size(520, 20);
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifado.WidthValue = 60;
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Almoxarifados";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifado.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAlmoxarifado_AfterLoadedValueMember);
            this.pnDados.Controls.Add(this.dlAlmoxarifado);
            item22.DataPropertyName = "sq_almoxarifado";
            item22.HeaderText = "Código";
            item22.Name = "sq_almoxarifado";
            item22.Visible = true;
            item22.Width = 10;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item22);
            item23.DataPropertyName = "nm_almoxarifado";
            item23.HeaderText = "Almoxarifado";
            item23.Name = "nm_almoxarifado";
            item23.Visible = true;
            item23.Width = 50;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item23);
            item24.DataPropertyName = "tp_almoxarifado";
            item24.HeaderText = "Tipo";
            item24.Name = "tp_almoxarifado";
            item24.Visible = false;
            item24.Width = 5;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item24);
            item25.DataType = "varchar";
            item25.Name = "@busca";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item25);
            item26.DataType = "varchar";
            item26.Name = "@nu_cnpj";
            item26.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item26);
            // 
            // lblObservacao
            // 
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.AutoSize = false;
            this.lblObservacao.Size = new System.Drawing.Size(100, 13);
            this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblObservacao.Location = new System.Drawing.Point(5, 166);
            this.lblObservacao.Text = "Observação";
            this.pnDados.Controls.Add(this.lblObservacao);
            // 
            // txtObservacao
            // 
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Location = new System.Drawing.Point(110, 164);
            this.txtObservacao.Size = new System.Drawing.Size(520, 20);
            this.txtObservacao.MaxLength = 4000;
            this.pnDados.Controls.Add(this.txtObservacao);
            // 
            // pnDataClonar
            // 
            this.pnDataClonar.Name = "pnDataClonar";
            this.pnDataClonar.Location = new System.Drawing.Point(645, 9);
            this.pnDataClonar.Size = new System.Drawing.Size(215, 60);
            this.pnDataClonar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDataClonar.Visible = false;
            this.pnDados.Controls.Add(this.pnDataClonar);
            // 
            // lblDtClonar
            // 
            this.lblDtClonar.Name = "lblDtClonar";
            this.lblDtClonar.AutoSize = true;
            this.lblDtClonar.Location = new System.Drawing.Point(5, 5);
            this.lblDtClonar.Text = "Data da nova requisição";
            this.pnDataClonar.Controls.Add(this.lblDtClonar);
            // 
            // mskDtClonar
            // 
            this.mskDtClonar.Name = "mskDtClonar";
            this.mskDtClonar.Location = new System.Drawing.Point(5, 27);
            this.mskDtClonar.Size = new System.Drawing.Size(94, 20);
            this.mskDtClonar.ValidaFeriado = false;
            this.pnDataClonar.Controls.Add(this.mskDtClonar);
            // 
            // btnConfirmarClone
            // 
            this.btnConfirmarClone.Name = "btnConfirmarClone";
            this.btnConfirmarClone.Location = new System.Drawing.Point(110, 25);
            this.btnConfirmarClone.Size = new System.Drawing.Size(90, 24);
            this.btnConfirmarClone.Text = "Clonar";
            this.btnConfirmarClone.UseVisualStyleBackColor = true;
            this.btnConfirmarClone.Click += new System.EventHandler(this.btnConfirmarClone_Click);
            this.pnDataClonar.Controls.Add(this.btnConfirmarClone);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Location = new System.Drawing.Point(850, 220);
            this.btnUpDown.Size = new System.Drawing.Size(22, 14);
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            this.tabCadastro.Controls.Add(this.btnUpDown);
            // 
            // Item
            // 
            this.Item.Name = "Item";
            this.Item.Location = new System.Drawing.Point(6, 224);
            this.Item.Size = new System.Drawing.Size(870, 300);
            this.Item.Text = "Itens";
            this.Item.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCadastro.Controls.Add(this.Item);
            // 
            // gvItem
            // 
            this.gvItem.Name = "gvItem";
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.AutoGenerateColumns = false;
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.Location = new System.Drawing.Point(6, 84);
            this.gvItem.Size = new System.Drawing.Size(856, 190);
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.ContextMenuStrip = this.contextMenuStrip;
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            this.gvItem.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvItem_CellEnter);
            this.gvItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvItem_Scroll);
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.Item.Controls.Add(this.gvItem);
            // 
            // selecionar
            // 
            this.selecionar.Name = "selecionar";
            this.selecionar.DataPropertyName = "selecionar";
            this.selecionar.HeaderText = "";
            this.selecionar.FillWeight = 10F;
            this.gvItem.Columns.Add(this.selecionar);
            // 
            // sq_produto
            // 
            this.sq_produto.Name = "sq_produto";
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.HeaderText = "Código";
            this.sq_produto.FillWeight = 30F;
            this.sq_produto.ReadOnly = true;
            this.gvItem.Columns.Add(this.sq_produto);
            // 
            // nm_produto
            // 
            this.nm_produto.Name = "nm_produto";
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.FillWeight = 200F;
            this.nm_produto.ReadOnly = true;
            this.gvItem.Columns.Add(this.nm_produto);
            // 
            // sg_unidade
            // 
            this.sg_unidade.Name = "sg_unidade";
            this.sg_unidade.DataPropertyName = "sg_unidade";
            this.sg_unidade.HeaderText = "Unidade";
            this.sg_unidade.FillWeight = 30F;
            this.sg_unidade.ReadOnly = true;
            this.gvItem.Columns.Add(this.sg_unidade);
            // 
            // cd_grupo
            // 
            this.cd_grupo.Name = "cd_grupo";
            this.cd_grupo.DataPropertyName = "cd_grupo";
            this.cd_grupo.HeaderText = "Grupo";
            this.cd_grupo.FillWeight = 30F;
            this.cd_grupo.ReadOnly = true;
            this.cd_grupo.Visible = false;
            this.gvItem.Columns.Add(this.cd_grupo);
            // 
            // nu_loteExibicao
            // 
            this.nu_loteExibicao.Name = "nu_loteExibicao";
            this.nu_loteExibicao.DataPropertyName = "nu_loteExibicao";
            this.nu_loteExibicao.HeaderText = "Lote";
            this.nu_loteExibicao.FillWeight = 40F;
            this.nu_loteExibicao.ReadOnly = true;
            this.nu_loteExibicao.Visible = false;
            this.gvItem.Columns.Add(this.nu_loteExibicao);
            // 
            // nu_lote
            // 
            this.nu_lote.Name = "nu_lote";
            this.nu_lote.DataPropertyName = "nu_lote";
            this.nu_lote.HeaderText = "nu_lote";
            this.nu_lote.FillWeight = 10F;
            this.nu_lote.ReadOnly = true;
            this.nu_lote.Visible = false;
            this.gvItem.Columns.Add(this.nu_lote);
            // 
            // qt_produto
            // 
            this.qt_produto.Name = "qt_produto";
            this.qt_produto.DataPropertyName = "qt_produto";
            this.qt_produto.HeaderText = "Quantidade";
            this.qt_produto.FillWeight = 40F;
            this.qt_produto.ReadOnly = true;
            this.gvItem.Columns.Add(this.qt_produto);
            // 
            // qt_aprovado
            // 
            this.qt_aprovado.Name = "qt_aprovado";
            this.qt_aprovado.DataPropertyName = "qt_aprovado";
            this.qt_aprovado.HeaderText = "Aprovada";
            this.qt_aprovado.FillWeight = 40F;
            this.qt_aprovado.ReadOnly = true;
            this.gvItem.Columns.Add(this.qt_aprovado);
            // 
            // chkAll
            // 
            this.chkAll.Name = "chkAll";
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(9, 66);
            this.chkAll.Text = "Todos";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.Item.Controls.Add(this.chkAll);
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.AutoSize = true;
            this.lblTotalRegistro.Location = new System.Drawing.Point(6, 278);
            this.lblTotalRegistro.Text = "Registro(s) :0";
            this.lblTotalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Item.Controls.Add(this.lblTotalRegistro);
            // 
            // mskQtdAlm
            // 
            this.mskQtdAlm.Name = "mskQtdAlm";
            this.mskQtdAlm.Location = new System.Drawing.Point(300, 120);
            this.mskQtdAlm.Size = new System.Drawing.Size(60, 20);
            this.mskQtdAlm.Visible = false;
            this.mskQtdAlm.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mskQtdAlm_PreviewKeyDown);
            this.mskQtdAlm.Leave += new System.EventHandler(this.mskQtdAlm_Leave);
            this.Item.Controls.Add(this.mskQtdAlm);
            // 
            // tabItens
            // 
            this.tabItens.Name = "tabItens";
            this.tabItens.Location = new System.Drawing.Point(6, 16);
            this.tabItens.Size = new System.Drawing.Size(856, 48);
            this.Item.Controls.Add(this.tabItens);
            // 
            // lblProduto
            // 
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(5, 5);
            this.lblProduto.Text = "Produto";
            this.tabItens.Controls.Add(this.lblProduto);
            // 
            // dlProduto
            // 
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Location = new System.Drawing.Point(5, 22);
            this.dlProduto.Size = new System.Drawing.Size(420, 20);
            this.dlProduto.AutoCompleteSearch = false;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            this.dlProduto.WidthValue = 60;
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Produtos";
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlProduto.Required = true;
            this.dlProduto.RequiredText = "Produto";
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            this.dlProduto.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlProduto_AfterCleanValueMember);
            this.tabItens.Controls.Add(this.dlProduto);
            item27.DataPropertyName = "sq_produto";
            item27.HeaderText = "Código";
            item27.Name = "sq_produto";
            item27.Visible = true;
            item27.Width = 8;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item27);
            item28.DataPropertyName = "nm_produto";
            item28.HeaderText = "Produto";
            item28.Name = "nm_produto";
            item28.Visible = true;
            item28.Width = 45;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item28);
            item29.DataPropertyName = "sg_unidadeSaida";
            item29.HeaderText = "Unidade";
            item29.Name = "sg_unidadeSaida";
            item29.Visible = true;
            item29.Width = 8;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item29);
            item30.DataPropertyName = "cd_grupo";
            item30.HeaderText = "Grupo";
            item30.Name = "cd_grupo";
            item30.Visible = true;
            item30.Width = 8;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item30);
            item31.DataPropertyName = "qt_estoque";
            item31.HeaderText = "Estoque";
            item31.Name = "qt_estoque";
            item31.Visible = true;
            item31.Width = 10;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item31);
            item32.DataType = "varchar";
            item32.Name = "@busca";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item32);
            item33.DataType = "varchar";
            item33.Name = "@nu_cnpj";
            item33.ValueByFrmPrincipal = "nu_cnpj";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item33);
            item34.DataType = "varchar";
            item34.Name = "@dt_ano";
            item34.ValueByFrmPrincipal = "anoReferencia";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item34);
            item35.DataType = "bit";
            item35.Name = "@fl_ativo";
            item35.Value = "1";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item35);
            // 
            // lblLote
            // 
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(21, 30);
            this.lblLote.Text = "Lote";
            this.lblLote.Visible = false;
            this.tabItens.Controls.Add(this.lblLote);
            // 
            // dtlLoteProduto
            // 
            this.dtlLoteProduto.Name = "dtlLoteProduto";
            this.dtlLoteProduto.Location = new System.Drawing.Point(51, 27);
            this.dtlLoteProduto.Size = new System.Drawing.Size(250, 20);
            this.dtlLoteProduto.AutoCompleteSearch = false;
            this.dtlLoteProduto.BackColor = System.Drawing.Color.Transparent;
            this.dtlLoteProduto.WidthValue = 60;
            this.dtlLoteProduto.DataListConfig.StoredProcedure = "pd_Global_ConsLotesProduto";
            this.dtlLoteProduto.DataListConfig.ValueMember = "nu_loteExibicao";
            this.dtlLoteProduto.DataListConfig.DisplayMember = "nu_loteExibicao";
            this.dtlLoteProduto.DataListConfig.DataListFormSettings.Title = "Lotes do Produto";
            this.dtlLoteProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dtlLoteProduto.Visible = false;
            this.tabItens.Controls.Add(this.dtlLoteProduto);
            item36.DataPropertyName = "nu_loteExibicao";
            item36.HeaderText = "Lote";
            item36.Name = "nu_loteExibicao";
            item36.Visible = true;
            item36.Width = 15;
            this.dtlLoteProduto.DataListConfig.DataListColumnCollection.Add(item36);
            item37.DataPropertyName = "nu_lote";
            item37.HeaderText = "nu_lote";
            item37.Name = "nu_lote";
            item37.Visible = false;
            item37.Width = 5;
            this.dtlLoteProduto.DataListConfig.DataListColumnCollection.Add(item37);
            item38.DataPropertyName = "dt_validade";
            item38.HeaderText = "Validade";
            item38.Name = "dt_validade";
            item38.Visible = true;
            item38.Width = 10;
            this.dtlLoteProduto.DataListConfig.DataListColumnCollection.Add(item38);
            item39.DataPropertyName = "qt_estoque";
            item39.HeaderText = "Estoque";
            item39.Name = "qt_estoque";
            item39.Visible = true;
            item39.Width = 10;
            this.dtlLoteProduto.DataListConfig.DataListColumnCollection.Add(item39);
            item40.DataType = "varchar";
            item40.Name = "@nu_cnpj";
            item40.ValueByFrmPrincipal = "nu_cnpj";
            this.dtlLoteProduto.DataListConfig.ParameterCollection.Add(item40);
            item41.DataType = "varchar";
            item41.Name = "@dt_ano";
            item41.ValueByFrmPrincipal = "anoReferencia";
            this.dtlLoteProduto.DataListConfig.ParameterCollection.Add(item41);
            item42.DataType = "int";
            item42.Name = "@sq_produto";
            item42.ValueBySourceControl = "dlProduto";
            this.dtlLoteProduto.DataListConfig.ParameterCollection.Add(item42);
            item43.DataType = "int";
            item43.Name = "@sq_almoxarifado";
            item43.ValueBySourceControl = "dlAlmoxarifado";
            this.dtlLoteProduto.DataListConfig.ParameterCollection.Add(item43);
            // 
            // nuLote
            // 
            this.nuLote.Name = "nuLote";
            this.nuLote.Location = new System.Drawing.Point(0, 0);
            this.nuLote.Size = new System.Drawing.Size(10, 20);
            this.nuLote.Visible = false;
            this.tabItens.Controls.Add(this.nuLote);
            // 
            // lblUnidade
            // 
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(430, 5);
            this.lblUnidade.Text = "Unidade";
            this.tabItens.Controls.Add(this.lblUnidade);
            // 
            // mskUnidade
            // 
            this.mskUnidade.Name = "mskUnidade";
            this.mskUnidade.Location = new System.Drawing.Point(430, 22);
            this.mskUnidade.Size = new System.Drawing.Size(60, 20);
            this.mskUnidade.ReadOnly = true;
            this.mskUnidade.TabStop = false;
            this.tabItens.Controls.Add(this.mskUnidade);
            // 
            // lblQtd
            // 
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.AutoSize = true;
            this.lblQtd.Location = new System.Drawing.Point(495, 5);
            this.lblQtd.Text = "Quantidade";
            this.tabItens.Controls.Add(this.lblQtd);
            // 
            // nuQtdProd
            // 
            this.nuQtdProd.Name = "nuQtdProd";
            this.nuQtdProd.Location = new System.Drawing.Point(495, 22);
            this.nuQtdProd.Size = new System.Drawing.Size(80, 20);
            this.nuQtdProd.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nuQtdProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabItens.Controls.Add(this.nuQtdProd);
            // 
            // nuQtdProdFracionado
            // 
            this.nuQtdProdFracionado.Name = "nuQtdProdFracionado";
            this.nuQtdProdFracionado.Location = new System.Drawing.Point(495, 22);
            this.nuQtdProdFracionado.Size = new System.Drawing.Size(80, 20);
            this.nuQtdProdFracionado.CasasDecimais = 2;
            this.nuQtdProdFracionado.Visible = false;
            this.nuQtdProdFracionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabItens.Controls.Add(this.nuQtdProdFracionado);
            // 
            // lblQtdObrigatorio
            // 
            this.lblQtdObrigatorio.Name = "lblQtdObrigatorio";
            this.lblQtdObrigatorio.AutoSize = true;
            this.lblQtdObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblQtdObrigatorio.Location = new System.Drawing.Point(578, 25);
            this.lblQtdObrigatorio.Text = "(*)";
            this.tabItens.Controls.Add(this.lblQtdObrigatorio);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(610, 20);
            this.btnAdicionar.Size = new System.Drawing.Size(85, 24);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.tabItens.Controls.Add(this.btnAdicionar);
            // 
            // btnRemover
            // 
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Location = new System.Drawing.Point(700, 20);
            this.btnRemover.Size = new System.Drawing.Size(85, 24);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.tabItens.Controls.Add(this.btnRemover);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Location = new System.Drawing.Point(790, 20);
            this.btnCancelarEdicao.Size = new System.Drawing.Size(85, 24);
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            this.contextMenuStrip.Items.Add(this.toolStripMenuItemEditar);
            // 
            // taskManagerRequisicao
            // 
            // 
            // pnBusca
            // 
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Size = new System.Drawing.Size(600, 43);
            this.pnBusca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBuscar
            // 
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(85, 14);
            this.lblBuscar.Text = "Buscar";
            this.pnBusca.Controls.Add(this.lblBuscar);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Location = new System.Drawing.Point(132, 11);
            this.txtBuscar.Size = new System.Drawing.Size(252, 20);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.pnBusca.Controls.Add(this.txtBuscar);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Location = new System.Drawing.Point(388, 7);
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.pnBusca.Controls.Add(this.btnBuscar);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Location = new System.Drawing.Point(468, 7);
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.pnBusca.Controls.Add(this.btnRetornar);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // col_clonar
            // 
            this.col_clonar.Name = "col_clonar";
            this.col_clonar.DataPropertyName = "clonar";
            this.col_clonar.HeaderText = "Clonar";
            this.col_clonar.FillWeight = 15F;
            this.gridConsulta.Columns.Add(this.col_clonar);
            // 
            // col_sq_requisicao
            // 
            this.col_sq_requisicao.Name = "col_sq_requisicao";
            this.col_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.col_sq_requisicao.HeaderText = "Requisição";
            this.col_sq_requisicao.FillWeight = 30F;
            this.gridConsulta.Columns.Add(this.col_sq_requisicao);
            // 
            // col_dt_requisicao
            // 
            this.col_dt_requisicao.Name = "col_dt_requisicao";
            this.col_dt_requisicao.DataPropertyName = "dt_requisicao";
            this.col_dt_requisicao.HeaderText = "Data";
            this.col_dt_requisicao.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_dt_requisicao);
            // 
            // col_nm_funcSolicitante
            // 
            this.col_nm_funcSolicitante.Name = "col_nm_funcSolicitante";
            this.col_nm_funcSolicitante.DataPropertyName = "nm_funcSolicitante";
            this.col_nm_funcSolicitante.HeaderText = "Solicitante";
            this.col_nm_funcSolicitante.FillWeight = 120F;
            this.gridConsulta.Columns.Add(this.col_nm_funcSolicitante);
            // 
            // col_nm_setor
            // 
            this.col_nm_setor.Name = "col_nm_setor";
            this.col_nm_setor.DataPropertyName = "nm_setor";
            this.col_nm_setor.HeaderText = "Setor";
            this.col_nm_setor.FillWeight = 100F;
            this.gridConsulta.Columns.Add(this.col_nm_setor);
            // 
            // col_nm_almoxarifado
            // 
            this.col_nm_almoxarifado.Name = "col_nm_almoxarifado";
            this.col_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.col_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.col_nm_almoxarifado.FillWeight = 80F;
            this.gridConsulta.Columns.Add(this.col_nm_almoxarifado);
            // 
            // col_ds_situacao
            // 
            this.col_ds_situacao.Name = "col_ds_situacao";
            this.col_ds_situacao.DataPropertyName = "ds_situacao";
            this.col_ds_situacao.HeaderText = "Situação";
            this.col_ds_situacao.FillWeight = 50F;
            this.gridConsulta.Columns.Add(this.col_ds_situacao);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            // 
            // frmCadRequisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadRequisicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisição de Material";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Resize += new System.EventHandler(this.frmCadRequisicao_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnBaixaAutomatica;
        private System.Windows.Forms.ToolStripButton btnModoRascunho;
        private System.Windows.Forms.ToolStripButton btnClonar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel wbAnulacao;
        private System.Windows.Forms.Label lblWarningBox;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox mskCodigo;
        private System.Windows.Forms.Label lblDataReq;
        private _ixvivex.Tauro.Components.MaskDate mskDataReq;
        private System.Windows.Forms.Label lblSolicitante;
        private _ixvivex.Tauro.Components.DataList dlCpfFuncionarios;
        private System.Windows.Forms.Label lblSetor;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private System.Windows.Forms.Label lblOrgao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label lblUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Panel pnDataClonar;
        private System.Windows.Forms.Label lblDtClonar;
        private _ixvivex.Tauro.Components.MaskDate mskDtClonar;
        private System.Windows.Forms.Button btnConfirmarClone;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.GroupBox Item;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_loteExibicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_aprovado;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.TextBox mskQtdAlm;
        private System.Windows.Forms.Panel tabItens;
        private System.Windows.Forms.Label lblProduto;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.Label lblLote;
        private _ixvivex.Tauro.Components.DataList dtlLoteProduto;
        private System.Windows.Forms.NumericUpDown nuLote;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.MaskedTextBox mskUnidade;
        private System.Windows.Forms.Label lblQtd;
        private System.Windows.Forms.NumericUpDown nuQtdProd;
        private _ixvivex.Tauro.Components.MaskMoney nuQtdProdFracionado;
        private System.Windows.Forms.Label lblQtdObrigatorio;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private _ixvivex.Tauro.Components.TaskManager taskManagerRequisicao;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_clonar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_funcSolicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_situacao;
    }
}
