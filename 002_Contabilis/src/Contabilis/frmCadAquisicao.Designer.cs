namespace Contabilis
{
    partial class frmCadAquisicao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAquisicao));
            this.lblCodigo = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.TextBox();
            this.lblDtAquisicao = new System.Windows.Forms.Label();
            this.lblAsteriscosDtAquisicao = new System.Windows.Forms.Label();
            this.mskDtAquisicao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTipoAquisicao = new System.Windows.Forms.Label();
            this.cbbTipoAquisicao = new System.Windows.Forms.ComboBox();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.lblAsteriscosAlmoxarifado = new System.Windows.Forms.Label();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();
            this.wbAnulacao = new System.Windows.Forms.Label();
            this.lblNuNota = new System.Windows.Forms.Label();
            this.lblAsteriscosNrNota = new System.Windows.Forms.Label();
            this.mskNuNota = new System.Windows.Forms.TextBox();
            this.lblNuSerie = new System.Windows.Forms.Label();
            this.lblAsteriscosNuSerie = new System.Windows.Forms.Label();
            this.mskNuSerie = new System.Windows.Forms.TextBox();
            this.lblUfNota = new System.Windows.Forms.Label();
            this.lblAsteriscosUFNota = new System.Windows.Forms.Label();
            this.cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            this.lblDtNota = new System.Windows.Forms.Label();
            this.lblAsteriscosDtNota = new System.Windows.Forms.Label();
            this.mskDtNota = new _ixvivex.Tauro.Components.MaskDate();
            this.lblValorNota = new System.Windows.Forms.Label();
            this.mskValorNota = new System.Windows.Forms.TextBox();
            this.gbNotaFiscal = new System.Windows.Forms.GroupBox();
            this.lblCnpjEmpenho = new System.Windows.Forms.Label();
            this.cbbCnpjEmpenho = new System.Windows.Forms.ComboBox();
            this.chkRestos = new System.Windows.Forms.CheckBox();
            this.lblEmpenho = new System.Windows.Forms.Label();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.lblSaldoEmp = new System.Windows.Forms.Label();
            this.mskSaldoEmp = new System.Windows.Forms.TextBox();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.gbEmpenho = new System.Windows.Forms.GroupBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblAsteriscosProduto = new System.Windows.Forms.Label();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblDataValidade = new System.Windows.Forms.Label();
            this.mskDataValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.lblQtdItem = new System.Windows.Forms.Label();
            this.mskQtdItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimaisQtde = new System.Windows.Forms.NumericUpDown();
            this.lblValorUnit = new System.Windows.Forms.Label();
            this.mskValorUnit = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimaisValorUnit = new System.Windows.Forms.NumericUpDown();
            this.lblValorAjuste = new System.Windows.Forms.Label();
            this.mskValorAjuste = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.nudCasasDecimaisValorTotal = new System.Windows.Forms.NumericUpDown();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemItem = new System.Windows.Forms.Button();
            this.btnCancelarItem = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.gvItem_chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gvItem_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_cd_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_vl_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.lblSumario = new System.Windows.Forms.Label();
            this.txtPesqEmp = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewResumo_tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewResumo_numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewResumo_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewResumo_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewResumo_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewResumo = new System.Windows.Forms.DataGridView();
            this.lblRegEmpenho = new System.Windows.Forms.Label();
            this.lblTotalLiquidado = new System.Windows.Forms.Label();
            this.mskTotalLiquidado = new System.Windows.Forms.TextBox();
            this.lblTotalPago = new System.Windows.Forms.Label();
            this.mskTotalPago = new System.Windows.Forms.TextBox();
            this.lblTotalaLiquidar = new System.Windows.Forms.Label();
            this.mskTotalaLiquidar = new System.Windows.Forms.TextBox();
            this.lblTotalPagar = new System.Windows.Forms.Label();
            this.mskTotalPagar = new System.Windows.Forms.TextBox();
            this.lblLocalOrigem = new System.Windows.Forms.Label();
            this.lblAsteriscosOrigem = new System.Windows.Forms.Label();
            this.txtLocalOrigem = new System.Windows.Forms.TextBox();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.lblAsteriscosResponsavel = new System.Windows.Forms.Label();
            this.txtResponsavel = new System.Windows.Forms.TextBox();
            this.grpDoacao = new System.Windows.Forms.GroupBox();
            this.lblCentroCusto2 = new System.Windows.Forms.Label();
            this.mskCentroCusto = new System.Windows.Forms.TextBox();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.gbObs = new System.Windows.Forms.GroupBox();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.lblSetor = new System.Windows.Forms.Label();
            this.dlSetor = new _ixvivex.Tauro.Components.DataList();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.tabResumoEmpenho = new System.Windows.Forms.TabPage();
            this.tabDadosComplementares = new System.Windows.Forms.TabPage();
            this.tabSetor = new System.Windows.Forms.TabPage();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.Item = new System.Windows.Forms.TabControl();
            this.gridConsulta_sq_aquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_dt_aquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_tpaquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nu_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_vl_notafiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwSaldoEmpenho = new System.ComponentModel.BackgroundWorker();
            this.taskManagerAquisicao = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(800, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(640, 5);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Nota de Aquisição";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnIncluir, this.btnGravar, this.btnCancelar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnImprimir, this.btnAutoInsert });
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(800, 25);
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
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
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
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblCodigo);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.lblDtAquisicao);
            this.tabCadastro.Controls.Add(this.lblAsteriscosDtAquisicao);
            this.tabCadastro.Controls.Add(this.mskDtAquisicao);
            this.tabCadastro.Controls.Add(this.lblTipoAquisicao);
            this.tabCadastro.Controls.Add(this.cbbTipoAquisicao);
            this.tabCadastro.Controls.Add(this.lblAlmoxarifado);
            this.tabCadastro.Controls.Add(this.lblAsteriscosAlmoxarifado);
            this.tabCadastro.Controls.Add(this.dlAlmoxarifado);
            this.tabCadastro.Controls.Add(this.wbAnulacao);
            this.tabCadastro.Controls.Add(this.gbNotaFiscal);
            this.tabCadastro.Controls.Add(this.gbEmpenho);
            this.tabCadastro.Controls.Add(this.Item);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 43);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemEditar });
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // bgwSaldoEmpenho
            // 
            this.bgwSaldoEmpenho.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaldoEmpenho_DoWork);
            this.bgwSaldoEmpenho.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaldoEmpenho_RunWorkerCompleted);
            // 
            // taskManagerAquisicao
            // 
            this.taskManagerAquisicao.ShowProgressBox = false;
            this.taskManagerAquisicao.Tittle = "Carregando aquisição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(8, 12);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código";
            // 
            // mskCodigo
            // 
            this.mskCodigo.Location = new System.Drawing.Point(8, 28);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(60, 20);
            // 
            // lblDtAquisicao
            // 
            this.lblDtAquisicao.AutoSize = true;
            this.lblDtAquisicao.Location = new System.Drawing.Point(76, 12);
            this.lblDtAquisicao.Name = "lblDtAquisicao";
            this.lblDtAquisicao.Text = "Data Entrega";
            // 
            // lblAsteriscosDtAquisicao
            // 
            this.lblAsteriscosDtAquisicao.AutoSize = true;
            this.lblAsteriscosDtAquisicao.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosDtAquisicao.Location = new System.Drawing.Point(144, 12);
            this.lblAsteriscosDtAquisicao.Name = "lblAsteriscosDtAquisicao";
            this.lblAsteriscosDtAquisicao.Text = "*";
            // 
            // mskDtAquisicao
            // 
            this.mskDtAquisicao.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAquisicao.Location = new System.Drawing.Point(76, 28);
            this.mskDtAquisicao.Name = "mskDtAquisicao";
            this.mskDtAquisicao.NaoValidarExercicio = true;
            this.mskDtAquisicao.Size = new System.Drawing.Size(90, 20);
            this.mskDtAquisicao.Tag = "Data Entrega";
            // 
            // lblTipoAquisicao
            // 
            this.lblTipoAquisicao.AutoSize = true;
            this.lblTipoAquisicao.Location = new System.Drawing.Point(174, 12);
            this.lblTipoAquisicao.Name = "lblTipoAquisicao";
            this.lblTipoAquisicao.Text = "Tipo";
            // 
            // cbbTipoAquisicao
            // 
            this.cbbTipoAquisicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoAquisicao.Location = new System.Drawing.Point(174, 28);
            this.cbbTipoAquisicao.Name = "cbbTipoAquisicao";
            this.cbbTipoAquisicao.Size = new System.Drawing.Size(130, 21);
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(312, 12);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Text = "Almoxarifado";
            // 
            // lblAsteriscosAlmoxarifado
            // 
            this.lblAsteriscosAlmoxarifado.AutoSize = true;
            this.lblAsteriscosAlmoxarifado.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosAlmoxarifado.Location = new System.Drawing.Point(378, 12);
            this.lblAsteriscosAlmoxarifado.Name = "lblAsteriscosAlmoxarifado";
            this.lblAsteriscosAlmoxarifado.Text = "*";
            // 
            // dlAlmoxarifado
            // 
            _ixvivex.Tauro.Components.DataListColumn dlAlmoxarifado_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAlmoxarifado_col1.DataKey = true;
            dlAlmoxarifado_col1.DataPropertyName = "sq_almoxarifado";
            dlAlmoxarifado_col1.HeaderText = "Cód.";
            dlAlmoxarifado_col1.Name = "sq_almoxarifado";
            dlAlmoxarifado_col1.TargetControl = null;
            dlAlmoxarifado_col1.Visible = true;
            dlAlmoxarifado_col1.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlAlmoxarifado_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAlmoxarifado_col2.DataKey = false;
            dlAlmoxarifado_col2.DataPropertyName = "nm_almoxarifado";
            dlAlmoxarifado_col2.HeaderText = "Almoxarifado";
            dlAlmoxarifado_col2.Name = "nm_almoxarifado";
            dlAlmoxarifado_col2.TargetControl = null;
            dlAlmoxarifado_col2.Visible = true;
            dlAlmoxarifado_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlAlmoxarifado_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAlmoxarifado_col3.DataKey = false;
            dlAlmoxarifado_col3.DataPropertyName = "dt_desativacao";
            dlAlmoxarifado_col3.HeaderText = "Desativação";
            dlAlmoxarifado_col3.Name = "dt_desativacao";
            dlAlmoxarifado_col3.TargetControl = null;
            dlAlmoxarifado_col3.Visible = false;
            dlAlmoxarifado_col3.Width = 80;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlAlmoxarifado_col1, dlAlmoxarifado_col2, dlAlmoxarifado_col3 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAlmoxarifado_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAlmoxarifado_par1.DataType = "varchar";
            dlAlmoxarifado_par1.Name = "@busca";
            dlAlmoxarifado_par1.Value = null;
            dlAlmoxarifado_par1.ValueByFrmPrincipal = null;
            dlAlmoxarifado_par1.ValueByGlobalVariable = null;
            dlAlmoxarifado_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAlmoxarifado_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAlmoxarifado_par2.DataType = "varchar";
            dlAlmoxarifado_par2.Name = "@nu_cnpj";
            dlAlmoxarifado_par2.Value = null;
            dlAlmoxarifado_par2.ValueByFrmPrincipal = "nu_cnpj";
            dlAlmoxarifado_par2.ValueByGlobalVariable = null;
            dlAlmoxarifado_par2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAlmoxarifado_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAlmoxarifado_par3.DataType = "varchar";
            dlAlmoxarifado_par3.Name = "@dt_desativacao";
            dlAlmoxarifado_par3.Value = null;
            dlAlmoxarifado_par3.ValueByFrmPrincipal = null;
            dlAlmoxarifado_par3.ValueByGlobalVariable = null;
            dlAlmoxarifado_par3.ValueBySourceControl = null;
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlAlmoxarifado_par1, dlAlmoxarifado_par2, dlAlmoxarifado_par3 });
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Listagem de Almoxarifados";
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlAlmoxarifado.Location = new System.Drawing.Point(312, 28);
            this.dlAlmoxarifado.MaxLength = 6;
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Required = true;
            this.dlAlmoxarifado.RequiredText = "Almoxarifado";
            this.dlAlmoxarifado.Size = new System.Drawing.Size(330, 20);
            this.dlAlmoxarifado.WidthValue = 50;
            // 
            // wbAnulacao
            // 
            this.wbAnulacao.AutoSize = true;
            this.wbAnulacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.wbAnulacao.ForeColor = System.Drawing.Color.Red;
            this.wbAnulacao.Location = new System.Drawing.Point(650, 30);
            this.wbAnulacao.Name = "wbAnulacao";
            this.wbAnulacao.Text = "Aquisição cancelada";
            this.wbAnulacao.Visible = false;
            // 
            // lblNuNota
            // 
            this.lblNuNota.AutoSize = true;
            this.lblNuNota.Location = new System.Drawing.Point(8, 18);
            this.lblNuNota.Name = "lblNuNota";
            this.lblNuNota.Text = "Nº Nota";
            // 
            // lblAsteriscosNrNota
            // 
            this.lblAsteriscosNrNota.AutoSize = true;
            this.lblAsteriscosNrNota.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosNrNota.Location = new System.Drawing.Point(52, 18);
            this.lblAsteriscosNrNota.Name = "lblAsteriscosNrNota";
            this.lblAsteriscosNrNota.Text = "*";
            // 
            // mskNuNota
            // 
            this.mskNuNota.Location = new System.Drawing.Point(8, 34);
            this.mskNuNota.MaxLength = 20;
            this.mskNuNota.Name = "mskNuNota";
            this.mskNuNota.Size = new System.Drawing.Size(90, 20);
            this.mskNuNota.Tag = "Nº Nota";
            // 
            // lblNuSerie
            // 
            this.lblNuSerie.AutoSize = true;
            this.lblNuSerie.Location = new System.Drawing.Point(106, 18);
            this.lblNuSerie.Name = "lblNuSerie";
            this.lblNuSerie.Text = "Nº Série";
            // 
            // lblAsteriscosNuSerie
            // 
            this.lblAsteriscosNuSerie.AutoSize = true;
            this.lblAsteriscosNuSerie.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosNuSerie.Location = new System.Drawing.Point(152, 18);
            this.lblAsteriscosNuSerie.Name = "lblAsteriscosNuSerie";
            this.lblAsteriscosNuSerie.Text = "*";
            // 
            // mskNuSerie
            // 
            this.mskNuSerie.Location = new System.Drawing.Point(106, 34);
            this.mskNuSerie.MaxLength = 5;
            this.mskNuSerie.Name = "mskNuSerie";
            this.mskNuSerie.Size = new System.Drawing.Size(60, 20);
            this.mskNuSerie.Tag = "Nº Série";
            // 
            // lblUfNota
            // 
            this.lblUfNota.AutoSize = true;
            this.lblUfNota.Location = new System.Drawing.Point(174, 18);
            this.lblUfNota.Name = "lblUfNota";
            this.lblUfNota.Text = "UF";
            // 
            // lblAsteriscosUFNota
            // 
            this.lblAsteriscosUFNota.AutoSize = true;
            this.lblAsteriscosUFNota.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosUFNota.Location = new System.Drawing.Point(194, 18);
            this.lblAsteriscosUFNota.Name = "lblAsteriscosUFNota";
            this.lblAsteriscosUFNota.Text = "*";
            // 
            // cbbUfNotaFiscal
            // 
            this.cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNotaFiscal.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            this.cbbUfNotaFiscal.Location = new System.Drawing.Point(174, 34);
            this.cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            this.cbbUfNotaFiscal.Size = new System.Drawing.Size(50, 21);
            this.cbbUfNotaFiscal.Tag = "UF Nota";
            // 
            // lblDtNota
            // 
            this.lblDtNota.AutoSize = true;
            this.lblDtNota.Location = new System.Drawing.Point(232, 18);
            this.lblDtNota.Name = "lblDtNota";
            this.lblDtNota.Text = "Data Emissão";
            // 
            // lblAsteriscosDtNota
            // 
            this.lblAsteriscosDtNota.AutoSize = true;
            this.lblAsteriscosDtNota.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosDtNota.Location = new System.Drawing.Point(300, 18);
            this.lblAsteriscosDtNota.Name = "lblAsteriscosDtNota";
            this.lblAsteriscosDtNota.Text = "*";
            // 
            // mskDtNota
            // 
            this.mskDtNota.BackColor = System.Drawing.Color.Transparent;
            this.mskDtNota.Location = new System.Drawing.Point(232, 34);
            this.mskDtNota.Name = "mskDtNota";
            this.mskDtNota.NaoValidarExercicio = true;
            this.mskDtNota.Size = new System.Drawing.Size(90, 20);
            this.mskDtNota.Tag = "Data Emissão";
            // 
            // lblValorNota
            // 
            this.lblValorNota.AutoSize = true;
            this.lblValorNota.Location = new System.Drawing.Point(330, 18);
            this.lblValorNota.Name = "lblValorNota";
            this.lblValorNota.Text = "Valor da Nota";
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(330, 34);
            this.mskValorNota.Name = "mskValorNota";
            this.mskValorNota.ReadOnly = true;
            this.mskValorNota.Size = new System.Drawing.Size(110, 20);
            // 
            // gbNotaFiscal
            // 
            this.gbNotaFiscal.Controls.Add(this.lblNuNota);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscosNrNota);
            this.gbNotaFiscal.Controls.Add(this.mskNuNota);
            this.gbNotaFiscal.Controls.Add(this.lblNuSerie);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscosNuSerie);
            this.gbNotaFiscal.Controls.Add(this.mskNuSerie);
            this.gbNotaFiscal.Controls.Add(this.lblUfNota);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscosUFNota);
            this.gbNotaFiscal.Controls.Add(this.cbbUfNotaFiscal);
            this.gbNotaFiscal.Controls.Add(this.lblDtNota);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscosDtNota);
            this.gbNotaFiscal.Controls.Add(this.mskDtNota);
            this.gbNotaFiscal.Controls.Add(this.lblValorNota);
            this.gbNotaFiscal.Controls.Add(this.mskValorNota);
            this.gbNotaFiscal.Location = new System.Drawing.Point(8, 54);
            this.gbNotaFiscal.Name = "gbNotaFiscal";
            this.gbNotaFiscal.Size = new System.Drawing.Size(450, 64);
            this.gbNotaFiscal.Text = "Nota Fiscal";
            // 
            // lblCnpjEmpenho
            // 
            this.lblCnpjEmpenho.AutoSize = true;
            this.lblCnpjEmpenho.Location = new System.Drawing.Point(8, 18);
            this.lblCnpjEmpenho.Name = "lblCnpjEmpenho";
            this.lblCnpjEmpenho.Text = "Unidade Gestora do Empenho";
            // 
            // cbbCnpjEmpenho
            // 
            this.cbbCnpjEmpenho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCnpjEmpenho.Location = new System.Drawing.Point(8, 34);
            this.cbbCnpjEmpenho.Name = "cbbCnpjEmpenho";
            this.cbbCnpjEmpenho.Size = new System.Drawing.Size(250, 21);
            // 
            // chkRestos
            // 
            this.chkRestos.AutoSize = true;
            this.chkRestos.Location = new System.Drawing.Point(266, 35);
            this.chkRestos.Name = "chkRestos";
            this.chkRestos.Text = "Restos a Pagar";
            this.chkRestos.UseVisualStyleBackColor = true;
            // 
            // lblEmpenho
            // 
            this.lblEmpenho.AutoSize = true;
            this.lblEmpenho.Location = new System.Drawing.Point(370, 18);
            this.lblEmpenho.Name = "lblEmpenho";
            this.lblEmpenho.Text = "Empenho";
            // 
            // dlEmpenho
            // 
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col1.DataKey = true;
            dlEmpenho_col1.DataPropertyName = "nu_empenho";
            dlEmpenho_col1.HeaderText = "Número";
            dlEmpenho_col1.Name = "nu_empenho";
            dlEmpenho_col1.TargetControl = null;
            dlEmpenho_col1.Visible = true;
            dlEmpenho_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col2.DataKey = false;
            dlEmpenho_col2.DataPropertyName = "dt_emissao";
            dlEmpenho_col2.HeaderText = "Emissão";
            dlEmpenho_col2.Name = "dt_emissao";
            dlEmpenho_col2.TargetControl = null;
            dlEmpenho_col2.Visible = true;
            dlEmpenho_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col3.DataKey = false;
            dlEmpenho_col3.DataPropertyName = "nm_forneCredor";
            dlEmpenho_col3.HeaderText = "Credor";
            dlEmpenho_col3.Name = "nm_forneCredor";
            dlEmpenho_col3.TargetControl = null;
            dlEmpenho_col3.Visible = true;
            dlEmpenho_col3.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col4.DataKey = false;
            dlEmpenho_col4.DataPropertyName = "vl_empenhado";
            dlEmpenho_col4.HeaderText = "Valor";
            dlEmpenho_col4.Name = "vl_empenhado";
            dlEmpenho_col4.TargetControl = null;
            dlEmpenho_col4.Visible = true;
            dlEmpenho_col4.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col5.DataKey = true;
            dlEmpenho_col5.DataPropertyName = "sq_empenho";
            dlEmpenho_col5.HeaderText = "Seq.";
            dlEmpenho_col5.Name = "sq_empenho";
            dlEmpenho_col5.TargetControl = null;
            dlEmpenho_col5.Visible = false;
            dlEmpenho_col5.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col6.DataKey = false;
            dlEmpenho_col6.DataPropertyName = "nu_cnpjcpffornecredor";
            dlEmpenho_col6.HeaderText = "CNPJ/CPF";
            dlEmpenho_col6.Name = "nu_cnpjcpffornecredor";
            dlEmpenho_col6.TargetControl = "dlFornecedor";
            dlEmpenho_col6.Visible = false;
            dlEmpenho_col6.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col7.DataKey = false;
            dlEmpenho_col7.DataPropertyName = "dt_anoEmpenho";
            dlEmpenho_col7.HeaderText = "Ano";
            dlEmpenho_col7.Name = "dt_anoEmpenho";
            dlEmpenho_col7.TargetControl = null;
            dlEmpenho_col7.Visible = false;
            dlEmpenho_col7.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlEmpenho_col8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEmpenho_col8.DataKey = false;
            dlEmpenho_col8.DataPropertyName = "tp_restosApagar";
            dlEmpenho_col8.HeaderText = "Tipo RP";
            dlEmpenho_col8.Name = "tp_restosApagar";
            dlEmpenho_col8.TargetControl = null;
            dlEmpenho_col8.Visible = false;
            dlEmpenho_col8.Width = 10;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlEmpenho_col1, dlEmpenho_col2, dlEmpenho_col3, dlEmpenho_col4, dlEmpenho_col5, dlEmpenho_col6, dlEmpenho_col7, dlEmpenho_col8 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par1.DataType = "int";
            dlEmpenho_par1.Name = "@nu_empenho";
            dlEmpenho_par1.Value = null;
            dlEmpenho_par1.ValueByFrmPrincipal = null;
            dlEmpenho_par1.ValueByGlobalVariable = null;
            dlEmpenho_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par2.DataType = "bit";
            dlEmpenho_par2.Name = "@fl_RestosApagar";
            dlEmpenho_par2.Value = null;
            dlEmpenho_par2.ValueByFrmPrincipal = null;
            dlEmpenho_par2.ValueByGlobalVariable = null;
            dlEmpenho_par2.ValueBySourceControl = "chkRestos";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par3.DataType = "varchar";
            dlEmpenho_par3.Name = "@nu_cnpj";
            dlEmpenho_par3.Value = null;
            dlEmpenho_par3.ValueByFrmPrincipal = null;
            dlEmpenho_par3.ValueByGlobalVariable = null;
            dlEmpenho_par3.ValueBySourceControl = "cbbCnpjEmpenho";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par4.DataType = "varchar";
            dlEmpenho_par4.Name = "@dt_ano";
            dlEmpenho_par4.Value = null;
            dlEmpenho_par4.ValueByFrmPrincipal = "anoReferencia";
            dlEmpenho_par4.ValueByGlobalVariable = null;
            dlEmpenho_par4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par5.DataType = "varchar";
            dlEmpenho_par5.Name = "@nu_cnpjcpffornecredor";
            dlEmpenho_par5.Value = null;
            dlEmpenho_par5.ValueByFrmPrincipal = null;
            dlEmpenho_par5.ValueByGlobalVariable = null;
            dlEmpenho_par5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEmpenho_par6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEmpenho_par6.DataType = "varchar";
            dlEmpenho_par6.Name = "@ds_autoComplete";
            dlEmpenho_par6.Value = null;
            dlEmpenho_par6.ValueByFrmPrincipal = null;
            dlEmpenho_par6.ValueByGlobalVariable = null;
            dlEmpenho_par6.ValueBySourceControl = null;
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlEmpenho_par1, dlEmpenho_par2, dlEmpenho_par3, dlEmpenho_par4, dlEmpenho_par5, dlEmpenho_par6 });
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem de Empenho";
            this.dlEmpenho.DataListConfig.DisplayMember = "nm_forneCredor";
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlEmpenho.Location = new System.Drawing.Point(370, 34);
            this.dlEmpenho.MaxLength = 8;
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Required = false;
            this.dlEmpenho.RequiredText = null;
            this.dlEmpenho.Size = new System.Drawing.Size(260, 20);
            this.dlEmpenho.WidthValue = 60;
            // 
            // lblSaldoEmp
            // 
            this.lblSaldoEmp.AutoSize = true;
            this.lblSaldoEmp.Location = new System.Drawing.Point(638, 18);
            this.lblSaldoEmp.Name = "lblSaldoEmp";
            this.lblSaldoEmp.Text = "Saldo do Empenho";
            // 
            // mskSaldoEmp
            // 
            this.mskSaldoEmp.Location = new System.Drawing.Point(638, 34);
            this.mskSaldoEmp.Name = "mskSaldoEmp";
            this.mskSaldoEmp.ReadOnly = true;
            this.mskSaldoEmp.Size = new System.Drawing.Size(110, 20);
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(8, 58);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Text = "Fornecedor / Credor";
            // 
            // dlFornecedor
            // 
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col1.DataKey = true;
            dlFornecedor_col1.DataPropertyName = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.HeaderText = "CNPJ/CPF";
            dlFornecedor_col1.Name = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.TargetControl = null;
            dlFornecedor_col1.Visible = true;
            dlFornecedor_col1.Width = 110;
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col2.DataKey = false;
            dlFornecedor_col2.DataPropertyName = "nm_fornecredor";
            dlFornecedor_col2.HeaderText = "Nome";
            dlFornecedor_col2.Name = "nm_fornecredor";
            dlFornecedor_col2.TargetControl = null;
            dlFornecedor_col2.Visible = true;
            dlFornecedor_col2.Width = 350;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFornecedor_col1, dlFornecedor_col2 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par1.DataType = "varchar";
            dlFornecedor_par1.Name = "@nu_cnpj";
            dlFornecedor_par1.Value = null;
            dlFornecedor_par1.ValueByFrmPrincipal = "nu_cnpj";
            dlFornecedor_par1.ValueByGlobalVariable = null;
            dlFornecedor_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par2.DataType = "varchar";
            dlFornecedor_par2.Name = "@dt_ano";
            dlFornecedor_par2.Value = null;
            dlFornecedor_par2.ValueByFrmPrincipal = "anoReferencia";
            dlFornecedor_par2.ValueByGlobalVariable = null;
            dlFornecedor_par2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par3.DataType = "varchar";
            dlFornecedor_par3.Name = "@ds_autoComplete";
            dlFornecedor_par3.Value = null;
            dlFornecedor_par3.ValueByFrmPrincipal = null;
            dlFornecedor_par3.ValueByGlobalVariable = null;
            dlFornecedor_par3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par4.DataType = "varchar";
            dlFornecedor_par4.Name = "@busca";
            dlFornecedor_par4.Value = null;
            dlFornecedor_par4.ValueByFrmPrincipal = null;
            dlFornecedor_par4.ValueByGlobalVariable = null;
            dlFornecedor_par4.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFornecedor_par1, dlFornecedor_par2, dlFornecedor_par3, dlFornecedor_par4 });
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedores";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlFornecedor.Location = new System.Drawing.Point(8, 74);
            this.dlFornecedor.MaxLength = 14;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Required = false;
            this.dlFornecedor.RequiredText = null;
            this.dlFornecedor.Size = new System.Drawing.Size(500, 20);
            this.dlFornecedor.WidthValue = 110;
            // 
            // gbEmpenho
            // 
            this.gbEmpenho.Controls.Add(this.lblCnpjEmpenho);
            this.gbEmpenho.Controls.Add(this.cbbCnpjEmpenho);
            this.gbEmpenho.Controls.Add(this.chkRestos);
            this.gbEmpenho.Controls.Add(this.lblEmpenho);
            this.gbEmpenho.Controls.Add(this.dlEmpenho);
            this.gbEmpenho.Controls.Add(this.lblSaldoEmp);
            this.gbEmpenho.Controls.Add(this.mskSaldoEmp);
            this.gbEmpenho.Controls.Add(this.lblFornecedor);
            this.gbEmpenho.Controls.Add(this.dlFornecedor);
            this.gbEmpenho.Location = new System.Drawing.Point(8, 120);
            this.gbEmpenho.Name = "gbEmpenho";
            this.gbEmpenho.Size = new System.Drawing.Size(760, 102);
            this.gbEmpenho.Text = "Empenho";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(8, 8);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Text = "Produto";
            // 
            // lblAsteriscosProduto
            // 
            this.lblAsteriscosProduto.AutoSize = true;
            this.lblAsteriscosProduto.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosProduto.Location = new System.Drawing.Point(52, 8);
            this.lblAsteriscosProduto.Name = "lblAsteriscosProduto";
            this.lblAsteriscosProduto.Text = "*";
            // 
            // dlProduto
            // 
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col1.DataKey = true;
            dlProduto_col1.DataPropertyName = "sq_Produto";
            dlProduto_col1.HeaderText = "Código";
            dlProduto_col1.Name = "sq_Produto";
            dlProduto_col1.TargetControl = null;
            dlProduto_col1.Visible = true;
            dlProduto_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col2.DataKey = false;
            dlProduto_col2.DataPropertyName = "nm_Produto";
            dlProduto_col2.HeaderText = "Produto";
            dlProduto_col2.Name = "nm_Produto";
            dlProduto_col2.TargetControl = null;
            dlProduto_col2.Visible = true;
            dlProduto_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col3.DataKey = false;
            dlProduto_col3.DataPropertyName = "sg_unidade";
            dlProduto_col3.HeaderText = "Un.";
            dlProduto_col3.Name = "sg_unidade";
            dlProduto_col3.TargetControl = null;
            dlProduto_col3.Visible = true;
            dlProduto_col3.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_col4.DataKey = false;
            dlProduto_col4.DataPropertyName = "cd_grupo";
            dlProduto_col4.HeaderText = "Grupo";
            dlProduto_col4.Name = "cd_grupo";
            dlProduto_col4.TargetControl = null;
            dlProduto_col4.Visible = true;
            dlProduto_col4.Width = 60;
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlProduto_col1, dlProduto_col2, dlProduto_col3, dlProduto_col4 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par1.DataType = "varchar";
            dlProduto_par1.Name = "@busca";
            dlProduto_par1.Value = null;
            dlProduto_par1.ValueByFrmPrincipal = null;
            dlProduto_par1.ValueByGlobalVariable = null;
            dlProduto_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par2.DataType = "varchar";
            dlProduto_par2.Name = "@nu_cnpj";
            dlProduto_par2.Value = null;
            dlProduto_par2.ValueByFrmPrincipal = "nu_cnpj";
            dlProduto_par2.ValueByGlobalVariable = null;
            dlProduto_par2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par3.DataType = "varchar";
            dlProduto_par3.Name = "@dt_ano";
            dlProduto_par3.Value = null;
            dlProduto_par3.ValueByFrmPrincipal = "anoReferencia";
            dlProduto_par3.ValueByGlobalVariable = null;
            dlProduto_par3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par4.DataType = "int";
            dlProduto_par4.Name = "@sq_almoxarifado";
            dlProduto_par4.Value = null;
            dlProduto_par4.ValueByFrmPrincipal = null;
            dlProduto_par4.ValueByGlobalVariable = null;
            dlProduto_par4.ValueBySourceControl = "dlAlmoxarifado";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par5.DataType = "bit";
            dlProduto_par5.Name = "@fl_ativo";
            dlProduto_par5.Value = null;
            dlProduto_par5.ValueByFrmPrincipal = null;
            dlProduto_par5.ValueByGlobalVariable = null;
            dlProduto_par5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_par6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_par6.DataType = "varchar";
            dlProduto_par6.Name = "@ds_autoComplete";
            dlProduto_par6.Value = null;
            dlProduto_par6.ValueByFrmPrincipal = null;
            dlProduto_par6.ValueByGlobalVariable = null;
            dlProduto_par6.ValueBySourceControl = null;
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlProduto_par1, dlProduto_par2, dlProduto_par3, dlProduto_par4, dlProduto_par5, dlProduto_par6 });
            this.dlProduto.AutoCompleteSearch = false;
            this.dlProduto.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Listagem de Produtos";
            this.dlProduto.DataListConfig.DisplayMember = "nm_Produto";
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlProduto.Location = new System.Drawing.Point(8, 24);
            this.dlProduto.MaxLength = 8;
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Required = false;
            this.dlProduto.RequiredText = null;
            this.dlProduto.Size = new System.Drawing.Size(360, 20);
            this.dlProduto.WidthValue = 60;
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(376, 8);
            this.lblLote.Name = "lblLote";
            this.lblLote.Text = "Lote";
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(376, 24);
            this.txtLote.MaxLength = 60;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(80, 20);
            // 
            // lblDataValidade
            // 
            this.lblDataValidade.AutoSize = true;
            this.lblDataValidade.Location = new System.Drawing.Point(464, 8);
            this.lblDataValidade.Name = "lblDataValidade";
            this.lblDataValidade.Text = "Validade";
            // 
            // mskDataValidade
            // 
            this.mskDataValidade.BackColor = System.Drawing.Color.Transparent;
            this.mskDataValidade.Location = new System.Drawing.Point(464, 24);
            this.mskDataValidade.Name = "mskDataValidade";
            this.mskDataValidade.NaoValidarExercicio = true;
            this.mskDataValidade.Size = new System.Drawing.Size(90, 20);
            // 
            // lblQtdItem
            // 
            this.lblQtdItem.AutoSize = true;
            this.lblQtdItem.Location = new System.Drawing.Point(8, 50);
            this.lblQtdItem.Name = "lblQtdItem";
            this.lblQtdItem.Text = "Quantidade";
            // 
            // mskQtdItem
            // 
            this.mskQtdItem.CasasDecimais = 2;
            this.mskQtdItem.Location = new System.Drawing.Point(8, 66);
            this.mskQtdItem.MaxLength = 18;
            this.mskQtdItem.Name = "mskQtdItem";
            this.mskQtdItem.PermitirNegativo = false;
            this.mskQtdItem.Size = new System.Drawing.Size(90, 20);
            this.mskQtdItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCasasDecimaisQtde
            // 
            this.nudCasasDecimaisQtde.Location = new System.Drawing.Point(100, 66);
            this.nudCasasDecimaisQtde.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudCasasDecimaisQtde.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudCasasDecimaisQtde.Name = "nudCasasDecimaisQtde";
            this.nudCasasDecimaisQtde.Size = new System.Drawing.Size(36, 20);
            this.nudCasasDecimaisQtde.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblValorUnit
            // 
            this.lblValorUnit.AutoSize = true;
            this.lblValorUnit.Location = new System.Drawing.Point(144, 50);
            this.lblValorUnit.Name = "lblValorUnit";
            this.lblValorUnit.Text = "Valor Unitário";
            // 
            // mskValorUnit
            // 
            this.mskValorUnit.CasasDecimais = 2;
            this.mskValorUnit.Location = new System.Drawing.Point(144, 66);
            this.mskValorUnit.MaxLength = 18;
            this.mskValorUnit.Name = "mskValorUnit";
            this.mskValorUnit.PermitirNegativo = false;
            this.mskValorUnit.Size = new System.Drawing.Size(90, 20);
            this.mskValorUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCasasDecimaisValorUnit
            // 
            this.nudCasasDecimaisValorUnit.Location = new System.Drawing.Point(236, 66);
            this.nudCasasDecimaisValorUnit.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudCasasDecimaisValorUnit.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudCasasDecimaisValorUnit.Name = "nudCasasDecimaisValorUnit";
            this.nudCasasDecimaisValorUnit.Size = new System.Drawing.Size(36, 20);
            this.nudCasasDecimaisValorUnit.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblValorAjuste
            // 
            this.lblValorAjuste.AutoSize = true;
            this.lblValorAjuste.Location = new System.Drawing.Point(280, 50);
            this.lblValorAjuste.Name = "lblValorAjuste";
            this.lblValorAjuste.Text = "Ajuste";
            // 
            // mskValorAjuste
            // 
            this.mskValorAjuste.CasasDecimais = 2;
            this.mskValorAjuste.Location = new System.Drawing.Point(280, 66);
            this.mskValorAjuste.MaxLength = 18;
            this.mskValorAjuste.Name = "mskValorAjuste";
            this.mskValorAjuste.PermitirNegativo = true;
            this.mskValorAjuste.Size = new System.Drawing.Size(80, 20);
            this.mskValorAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.Location = new System.Drawing.Point(368, 50);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Text = "Valor Total";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(368, 66);
            this.mskValorTotal.MaxLength = 18;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.Size = new System.Drawing.Size(90, 20);
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCasasDecimaisValorTotal
            // 
            this.nudCasasDecimaisValorTotal.Location = new System.Drawing.Point(460, 66);
            this.nudCasasDecimaisValorTotal.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nudCasasDecimaisValorTotal.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudCasasDecimaisValorTotal.Name = "nudCasasDecimaisValorTotal";
            this.nudCasasDecimaisValorTotal.Size = new System.Drawing.Size(36, 20);
            this.nudCasasDecimaisValorTotal.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(506, 64);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(80, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            // 
            // btnRemItem
            // 
            this.btnRemItem.Location = new System.Drawing.Point(590, 64);
            this.btnRemItem.Name = "btnRemItem";
            this.btnRemItem.Size = new System.Drawing.Size(80, 23);
            this.btnRemItem.Text = "Remover";
            this.btnRemItem.UseVisualStyleBackColor = true;
            // 
            // btnCancelarItem
            // 
            this.btnCancelarItem.Location = new System.Drawing.Point(674, 64);
            this.btnCancelarItem.Name = "btnCancelarItem";
            this.btnCancelarItem.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarItem.Text = "Cancelar";
            this.btnCancelarItem.UseVisualStyleBackColor = true;
            this.btnCancelarItem.Visible = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(8, 94);
            this.chkAll.Name = "chkAll";
            this.chkAll.Text = "Todos";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // gvItem_chk
            // 
            this.gvItem_chk.HeaderText = "";
            this.gvItem_chk.Name = "chk";
            this.gvItem_chk.Width = 30;
            // 
            // gvItem_sq_produto
            // 
            this.gvItem_sq_produto.DataPropertyName = "sq_produto";
            this.gvItem_sq_produto.HeaderText = "Código";
            this.gvItem_sq_produto.Name = "sq_produto";
            this.gvItem_sq_produto.ReadOnly = true;
            this.gvItem_sq_produto.Width = 60;
            // 
            // gvItem_nm_produto
            // 
            this.gvItem_nm_produto.DataPropertyName = "nm_produto";
            this.gvItem_nm_produto.HeaderText = "Produto";
            this.gvItem_nm_produto.Name = "nm_produto";
            this.gvItem_nm_produto.ReadOnly = true;
            this.gvItem_nm_produto.Width = 230;
            // 
            // gvItem_sg_unidade
            // 
            this.gvItem_sg_unidade.DataPropertyName = "sg_unidade";
            this.gvItem_sg_unidade.HeaderText = "Un.";
            this.gvItem_sg_unidade.Name = "sg_unidade";
            this.gvItem_sg_unidade.ReadOnly = true;
            this.gvItem_sg_unidade.Width = 50;
            // 
            // gvItem_cd_grupo
            // 
            this.gvItem_cd_grupo.DataPropertyName = "cd_grupo";
            this.gvItem_cd_grupo.HeaderText = "Grupo";
            this.gvItem_cd_grupo.Name = "cd_grupo";
            this.gvItem_cd_grupo.ReadOnly = true;
            this.gvItem_cd_grupo.Width = 50;
            this.gvItem_cd_grupo.Visible = false;
            // 
            // gvItem_nu_lote
            // 
            this.gvItem_nu_lote.DataPropertyName = "nu_lote";
            this.gvItem_nu_lote.HeaderText = "Lote";
            this.gvItem_nu_lote.Name = "nu_lote";
            this.gvItem_nu_lote.ReadOnly = true;
            this.gvItem_nu_lote.Width = 70;
            // 
            // gvItem_dt_validade
            // 
            this.gvItem_dt_validade.DataPropertyName = "dt_validade";
            this.gvItem_dt_validade.HeaderText = "Validade";
            this.gvItem_dt_validade.Name = "dt_validade";
            this.gvItem_dt_validade.ReadOnly = true;
            this.gvItem_dt_validade.Width = 75;
            // 
            // gvItem_qt_produto
            // 
            this.gvItem_qt_produto.DataPropertyName = "qt_produto";
            this.gvItem_qt_produto.HeaderText = "Qtde";
            this.gvItem_qt_produto.Name = "qt_produto";
            this.gvItem_qt_produto.ReadOnly = true;
            this.gvItem_qt_produto.Width = 70;
            // 
            // gvItem_vl_unitario
            // 
            this.gvItem_vl_unitario.DataPropertyName = "vl_unitario";
            this.gvItem_vl_unitario.HeaderText = "Unitário";
            this.gvItem_vl_unitario.Name = "vl_unitario";
            this.gvItem_vl_unitario.ReadOnly = true;
            this.gvItem_vl_unitario.Width = 80;
            // 
            // gvItem_vl_ajuste
            // 
            this.gvItem_vl_ajuste.DataPropertyName = "vl_ajuste";
            this.gvItem_vl_ajuste.HeaderText = "Ajuste";
            this.gvItem_vl_ajuste.Name = "vl_ajuste";
            this.gvItem_vl_ajuste.ReadOnly = true;
            this.gvItem_vl_ajuste.Width = 60;
            // 
            // gvItem_vl_total
            // 
            this.gvItem_vl_total.DataPropertyName = "vl_total";
            this.gvItem_vl_total.HeaderText = "Total";
            this.gvItem_vl_total.Name = "vl_total";
            this.gvItem_vl_total.ReadOnly = true;
            this.gvItem_vl_total.Width = 80;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.BackgroundColor = System.Drawing.Color.White;
            this.gvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gvItem_chk, this.gvItem_sq_produto, this.gvItem_nm_produto, this.gvItem_sg_unidade, this.gvItem_cd_grupo, this.gvItem_nu_lote, this.gvItem_dt_validade, this.gvItem_qt_produto, this.gvItem_vl_unitario, this.gvItem_vl_ajuste, this.gvItem_vl_total });
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItem.Location = new System.Drawing.Point(8, 112);
            this.gvItem.Name = "gvItem";
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItem.Size = new System.Drawing.Size(750, 150);
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSumario.AutoSize = true;
            this.lblSumario.Location = new System.Drawing.Point(8, 266);
            this.lblSumario.Name = "lblSumario";
            // 
            // txtPesqEmp
            // 
            this.txtPesqEmp.Location = new System.Drawing.Point(8, 8);
            this.txtPesqEmp.Name = "txtPesqEmp";
            this.txtPesqEmp.Size = new System.Drawing.Size(300, 22);
            // 
            // gridViewResumo_tipo
            // 
            this.gridViewResumo_tipo.DataPropertyName = "tipo";
            this.gridViewResumo_tipo.HeaderText = "Tipo";
            this.gridViewResumo_tipo.Name = "tipo";
            this.gridViewResumo_tipo.ReadOnly = true;
            this.gridViewResumo_tipo.Width = 100;
            // 
            // gridViewResumo_numero
            // 
            this.gridViewResumo_numero.DataPropertyName = "numero";
            this.gridViewResumo_numero.HeaderText = "Número";
            this.gridViewResumo_numero.Name = "numero";
            this.gridViewResumo_numero.ReadOnly = true;
            this.gridViewResumo_numero.Width = 70;
            // 
            // gridViewResumo_data
            // 
            this.gridViewResumo_data.DataPropertyName = "data";
            this.gridViewResumo_data.HeaderText = "Data";
            this.gridViewResumo_data.Name = "data";
            this.gridViewResumo_data.ReadOnly = true;
            this.gridViewResumo_data.Width = 80;
            // 
            // gridViewResumo_valor
            // 
            this.gridViewResumo_valor.DataPropertyName = "valor";
            this.gridViewResumo_valor.HeaderText = "Valor";
            this.gridViewResumo_valor.Name = "valor";
            this.gridViewResumo_valor.ReadOnly = true;
            this.gridViewResumo_valor.Width = 90;
            // 
            // gridViewResumo_observacao
            // 
            this.gridViewResumo_observacao.DataPropertyName = "observacao";
            this.gridViewResumo_observacao.HeaderText = "Observação";
            this.gridViewResumo_observacao.Name = "observacao";
            this.gridViewResumo_observacao.ReadOnly = true;
            this.gridViewResumo_observacao.Width = 300;
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.AllowUserToAddRows = false;
            this.gridViewResumo.AllowUserToDeleteRows = false;
            this.gridViewResumo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridViewResumo_tipo, this.gridViewResumo_numero, this.gridViewResumo_data, this.gridViewResumo_valor, this.gridViewResumo_observacao });
            this.gridViewResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewResumo.Location = new System.Drawing.Point(8, 34);
            this.gridViewResumo.Name = "gridViewResumo";
            this.gridViewResumo.RowHeadersVisible = false;
            this.gridViewResumo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewResumo.Size = new System.Drawing.Size(750, 170);
            // 
            // lblRegEmpenho
            // 
            this.lblRegEmpenho.AutoSize = true;
            this.lblRegEmpenho.Location = new System.Drawing.Point(8, 210);
            this.lblRegEmpenho.Name = "lblRegEmpenho";
            this.lblRegEmpenho.Text = "";
            // 
            // lblTotalLiquidado
            // 
            this.lblTotalLiquidado.AutoSize = true;
            this.lblTotalLiquidado.Location = new System.Drawing.Point(150, 210);
            this.lblTotalLiquidado.Name = "lblTotalLiquidado";
            this.lblTotalLiquidado.Text = "Liquidado";
            // 
            // mskTotalLiquidado
            // 
            this.mskTotalLiquidado.Location = new System.Drawing.Point(150, 226);
            this.mskTotalLiquidado.Name = "mskTotalLiquidado";
            this.mskTotalLiquidado.ReadOnly = true;
            this.mskTotalLiquidado.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTotalPago
            // 
            this.lblTotalPago.AutoSize = true;
            this.lblTotalPago.Location = new System.Drawing.Point(258, 210);
            this.lblTotalPago.Name = "lblTotalPago";
            this.lblTotalPago.Text = "Pago";
            // 
            // mskTotalPago
            // 
            this.mskTotalPago.Location = new System.Drawing.Point(258, 226);
            this.mskTotalPago.Name = "mskTotalPago";
            this.mskTotalPago.ReadOnly = true;
            this.mskTotalPago.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTotalaLiquidar
            // 
            this.lblTotalaLiquidar.AutoSize = true;
            this.lblTotalaLiquidar.Location = new System.Drawing.Point(366, 210);
            this.lblTotalaLiquidar.Name = "lblTotalaLiquidar";
            this.lblTotalaLiquidar.Text = "A Liquidar";
            // 
            // mskTotalaLiquidar
            // 
            this.mskTotalaLiquidar.Location = new System.Drawing.Point(366, 226);
            this.mskTotalaLiquidar.Name = "mskTotalaLiquidar";
            this.mskTotalaLiquidar.ReadOnly = true;
            this.mskTotalaLiquidar.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTotalPagar
            // 
            this.lblTotalPagar.AutoSize = true;
            this.lblTotalPagar.Location = new System.Drawing.Point(474, 210);
            this.lblTotalPagar.Name = "lblTotalPagar";
            this.lblTotalPagar.Text = "A Pagar";
            // 
            // mskTotalPagar
            // 
            this.mskTotalPagar.Location = new System.Drawing.Point(474, 226);
            this.mskTotalPagar.Name = "mskTotalPagar";
            this.mskTotalPagar.ReadOnly = true;
            this.mskTotalPagar.Size = new System.Drawing.Size(100, 20);
            // 
            // lblLocalOrigem
            // 
            this.lblLocalOrigem.AutoSize = true;
            this.lblLocalOrigem.Location = new System.Drawing.Point(8, 18);
            this.lblLocalOrigem.Name = "lblLocalOrigem";
            this.lblLocalOrigem.Text = "Órgão Doador";
            // 
            // lblAsteriscosOrigem
            // 
            this.lblAsteriscosOrigem.AutoSize = true;
            this.lblAsteriscosOrigem.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosOrigem.Location = new System.Drawing.Point(80, 18);
            this.lblAsteriscosOrigem.Name = "lblAsteriscosOrigem";
            this.lblAsteriscosOrigem.Text = "*";
            // 
            // txtLocalOrigem
            // 
            this.txtLocalOrigem.Location = new System.Drawing.Point(8, 34);
            this.txtLocalOrigem.MaxLength = 255;
            this.txtLocalOrigem.Name = "txtLocalOrigem";
            this.txtLocalOrigem.Size = new System.Drawing.Size(340, 20);
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(8, 60);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Text = "Responsável";
            // 
            // lblAsteriscosResponsavel
            // 
            this.lblAsteriscosResponsavel.AutoSize = true;
            this.lblAsteriscosResponsavel.ForeColor = System.Drawing.Color.Red;
            this.lblAsteriscosResponsavel.Location = new System.Drawing.Point(74, 60);
            this.lblAsteriscosResponsavel.Name = "lblAsteriscosResponsavel";
            this.lblAsteriscosResponsavel.Text = "*";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(8, 76);
            this.txtResponsavel.MaxLength = 255;
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(340, 20);
            // 
            // grpDoacao
            // 
            this.grpDoacao.Controls.Add(this.lblLocalOrigem);
            this.grpDoacao.Controls.Add(this.lblAsteriscosOrigem);
            this.grpDoacao.Controls.Add(this.txtLocalOrigem);
            this.grpDoacao.Controls.Add(this.lblResponsavel);
            this.grpDoacao.Controls.Add(this.lblAsteriscosResponsavel);
            this.grpDoacao.Controls.Add(this.txtResponsavel);
            this.grpDoacao.Location = new System.Drawing.Point(8, 8);
            this.grpDoacao.Name = "grpDoacao";
            this.grpDoacao.Size = new System.Drawing.Size(360, 110);
            this.grpDoacao.Text = "Doação";
            // 
            // lblCentroCusto2
            // 
            this.lblCentroCusto2.AutoSize = true;
            this.lblCentroCusto2.Location = new System.Drawing.Point(8, 18);
            this.lblCentroCusto2.Name = "lblCentroCusto2";
            this.lblCentroCusto2.Text = "Centro de Custo";
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(8, 34);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.Size = new System.Drawing.Size(60, 20);
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(70, 33);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(26, 23);
            this.btnCentroCusto.Text = "...";
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(100, 37);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Text = "";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(8, 60);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(8, 76);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(330, 90);
            // 
            // gbObs
            // 
            this.gbObs.Controls.Add(this.lblCentroCusto2);
            this.gbObs.Controls.Add(this.mskCentroCusto);
            this.gbObs.Controls.Add(this.btnCentroCusto);
            this.gbObs.Controls.Add(this.lblCentroCusto);
            this.gbObs.Controls.Add(this.lblObservacao);
            this.gbObs.Controls.Add(this.txtObservacao);
            this.gbObs.Location = new System.Drawing.Point(376, 8);
            this.gbObs.Name = "gbObs";
            this.gbObs.Size = new System.Drawing.Size(360, 180);
            this.gbObs.Text = "Observação";
            // 
            // lblOrgao
            // 
            this.lblOrgao.AutoSize = true;
            this.lblOrgao.Location = new System.Drawing.Point(8, 12);
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Text = "Órgão";
            // 
            // dlOrgao
            // 
            _ixvivex.Tauro.Components.DataListColumn dlOrgao_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlOrgao_col1.DataKey = true;
            dlOrgao_col1.DataPropertyName = "cd_orgao";
            dlOrgao_col1.HeaderText = "Código";
            dlOrgao_col1.Name = "cd_orgao";
            dlOrgao_col1.TargetControl = null;
            dlOrgao_col1.Visible = true;
            dlOrgao_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlOrgao_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlOrgao_col2.DataKey = false;
            dlOrgao_col2.DataPropertyName = "nm_orgao";
            dlOrgao_col2.HeaderText = "Órgão";
            dlOrgao_col2.Name = "nm_orgao";
            dlOrgao_col2.TargetControl = null;
            dlOrgao_col2.Visible = true;
            dlOrgao_col2.Width = 300;
            this.dlOrgao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlOrgao_col1, dlOrgao_col2 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlOrgao_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlOrgao_par1.DataType = "varchar";
            dlOrgao_par1.Name = "@nu_cnpj";
            dlOrgao_par1.Value = null;
            dlOrgao_par1.ValueByFrmPrincipal = "nu_cnpj";
            dlOrgao_par1.ValueByGlobalVariable = null;
            dlOrgao_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlOrgao_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlOrgao_par2.DataType = "varchar";
            dlOrgao_par2.Name = "@dt_ano";
            dlOrgao_par2.Value = null;
            dlOrgao_par2.ValueByFrmPrincipal = "anoReferencia";
            dlOrgao_par2.ValueByGlobalVariable = null;
            dlOrgao_par2.ValueBySourceControl = null;
            this.dlOrgao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlOrgao_par1, dlOrgao_par2 });
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Listagem de Órgãos";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlOrgao.Location = new System.Drawing.Point(8, 28);
            this.dlOrgao.MaxLength = 6;
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Required = false;
            this.dlOrgao.RequiredText = null;
            this.dlOrgao.Size = new System.Drawing.Size(400, 20);
            this.dlOrgao.WidthValue = 50;
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.AutoSize = true;
            this.lblUnidOrc.Location = new System.Drawing.Point(8, 54);
            this.lblUnidOrc.Name = "lblUnidOrc";
            this.lblUnidOrc.Text = "Unid. Orçamentária";
            // 
            // dlUnidOrc
            // 
            _ixvivex.Tauro.Components.DataListColumn dlUnidOrc_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidOrc_col1.DataKey = true;
            dlUnidOrc_col1.DataPropertyName = "cd_unidOrcamentaria";
            dlUnidOrc_col1.HeaderText = "Código";
            dlUnidOrc_col1.Name = "cd_unidOrcamentaria";
            dlUnidOrc_col1.TargetControl = null;
            dlUnidOrc_col1.Visible = true;
            dlUnidOrc_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlUnidOrc_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidOrc_col2.DataKey = false;
            dlUnidOrc_col2.DataPropertyName = "nm_unidOrcamentaria";
            dlUnidOrc_col2.HeaderText = "Unidade";
            dlUnidOrc_col2.Name = "nm_unidOrcamentaria";
            dlUnidOrc_col2.TargetControl = null;
            dlUnidOrc_col2.Visible = true;
            dlUnidOrc_col2.Width = 300;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlUnidOrc_col1, dlUnidOrc_col2 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidOrc_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidOrc_par1.DataType = "varchar";
            dlUnidOrc_par1.Name = "@nu_cnpj";
            dlUnidOrc_par1.Value = null;
            dlUnidOrc_par1.ValueByFrmPrincipal = "nu_cnpj";
            dlUnidOrc_par1.ValueByGlobalVariable = null;
            dlUnidOrc_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidOrc_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidOrc_par2.DataType = "varchar";
            dlUnidOrc_par2.Name = "@dt_ano";
            dlUnidOrc_par2.Value = null;
            dlUnidOrc_par2.ValueByFrmPrincipal = "anoReferencia";
            dlUnidOrc_par2.ValueByGlobalVariable = null;
            dlUnidOrc_par2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidOrc_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidOrc_par3.DataType = "varchar";
            dlUnidOrc_par3.Name = "@cd_orgao";
            dlUnidOrc_par3.Value = null;
            dlUnidOrc_par3.ValueByFrmPrincipal = null;
            dlUnidOrc_par3.ValueByGlobalVariable = null;
            dlUnidOrc_par3.ValueBySourceControl = "dlOrgao";
            this.dlUnidOrc.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlUnidOrc_par1, dlUnidOrc_par2, dlUnidOrc_par3 });
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Listagem de Unidades Orçamentárias";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlUnidOrc.Location = new System.Drawing.Point(8, 70);
            this.dlUnidOrc.MaxLength = 8;
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Required = false;
            this.dlUnidOrc.RequiredText = null;
            this.dlUnidOrc.Size = new System.Drawing.Size(400, 20);
            this.dlUnidOrc.WidthValue = 60;
            // 
            // lblSetor
            // 
            this.lblSetor.AutoSize = true;
            this.lblSetor.Location = new System.Drawing.Point(8, 96);
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.Text = "Setor";
            // 
            // dlSetor
            // 
            _ixvivex.Tauro.Components.DataListColumn dlSetor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetor_col1.DataKey = true;
            dlSetor_col1.DataPropertyName = "nu_setor";
            dlSetor_col1.HeaderText = "Número";
            dlSetor_col1.Name = "nu_setor";
            dlSetor_col1.TargetControl = null;
            dlSetor_col1.Visible = true;
            dlSetor_col1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlSetor_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetor_col2.DataKey = false;
            dlSetor_col2.DataPropertyName = "nm_setor";
            dlSetor_col2.HeaderText = "Setor";
            dlSetor_col2.Name = "nm_setor";
            dlSetor_col2.TargetControl = null;
            dlSetor_col2.Visible = true;
            dlSetor_col2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlSetor_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetor_col3.DataKey = true;
            dlSetor_col3.DataPropertyName = "sq_setor";
            dlSetor_col3.HeaderText = "Seq.";
            dlSetor_col3.Name = "sq_setor";
            dlSetor_col3.TargetControl = null;
            dlSetor_col3.Visible = false;
            dlSetor_col3.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlSetor_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSetor_col4.DataKey = false;
            dlSetor_col4.DataPropertyName = "dt_desativacao";
            dlSetor_col4.HeaderText = "Desativação";
            dlSetor_col4.Name = "dt_desativacao";
            dlSetor_col4.TargetControl = null;
            dlSetor_col4.Visible = false;
            dlSetor_col4.Width = 10;
            this.dlSetor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSetor_col1, dlSetor_col2, dlSetor_col3, dlSetor_col4 });
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetor_par1.DataType = "varchar";
            dlSetor_par1.Name = "@nu_cnpj";
            dlSetor_par1.Value = null;
            dlSetor_par1.ValueByFrmPrincipal = "nu_cnpj";
            dlSetor_par1.ValueByGlobalVariable = null;
            dlSetor_par1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetor_par2.DataType = "varchar";
            dlSetor_par2.Name = "@dt_ano";
            dlSetor_par2.Value = null;
            dlSetor_par2.ValueByFrmPrincipal = "anoReferencia";
            dlSetor_par2.ValueByGlobalVariable = null;
            dlSetor_par2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetor_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetor_par3.DataType = "varchar";
            dlSetor_par3.Name = "@cd_orgao";
            dlSetor_par3.Value = null;
            dlSetor_par3.ValueByFrmPrincipal = null;
            dlSetor_par3.ValueByGlobalVariable = null;
            dlSetor_par3.ValueBySourceControl = "dlOrgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSetor_par4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSetor_par4.DataType = "varchar";
            dlSetor_par4.Name = "@cd_unidorcamentaria";
            dlSetor_par4.Value = null;
            dlSetor_par4.ValueByFrmPrincipal = null;
            dlSetor_par4.ValueByGlobalVariable = null;
            dlSetor_par4.ValueBySourceControl = "dlUnidOrc";
            this.dlSetor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSetor_par1, dlSetor_par2, dlSetor_par3, dlSetor_par4 });
            this.dlSetor.AutoCompleteSearch = false;
            this.dlSetor.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlSetor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSetor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlSetor.DataListConfig.DataListFormSettings.Title = "Listagem de Setores";
            this.dlSetor.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetor.DataListConfig.StoredProcedure = "pd_Global_ObterSetorOrgaoUnidOrcamentaria";
            this.dlSetor.DataListConfig.ValueMember = "nu_setor";
            this.dlSetor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlSetor.Location = new System.Drawing.Point(8, 112);
            this.dlSetor.MaxLength = 6;
            this.dlSetor.Name = "dlSetor";
            this.dlSetor.Required = false;
            this.dlSetor.RequiredText = null;
            this.dlSetor.Size = new System.Drawing.Size(400, 20);
            this.dlSetor.WidthValue = 50;
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.Name = "docGrid";
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.lblProduto);
            this.tabItens.Controls.Add(this.lblAsteriscosProduto);
            this.tabItens.Controls.Add(this.dlProduto);
            this.tabItens.Controls.Add(this.lblLote);
            this.tabItens.Controls.Add(this.txtLote);
            this.tabItens.Controls.Add(this.lblDataValidade);
            this.tabItens.Controls.Add(this.mskDataValidade);
            this.tabItens.Controls.Add(this.lblQtdItem);
            this.tabItens.Controls.Add(this.mskQtdItem);
            this.tabItens.Controls.Add(this.nudCasasDecimaisQtde);
            this.tabItens.Controls.Add(this.lblValorUnit);
            this.tabItens.Controls.Add(this.mskValorUnit);
            this.tabItens.Controls.Add(this.nudCasasDecimaisValorUnit);
            this.tabItens.Controls.Add(this.lblValorAjuste);
            this.tabItens.Controls.Add(this.mskValorAjuste);
            this.tabItens.Controls.Add(this.lblValorTotal);
            this.tabItens.Controls.Add(this.mskValorTotal);
            this.tabItens.Controls.Add(this.nudCasasDecimaisValorTotal);
            this.tabItens.Controls.Add(this.btnAdicionar);
            this.tabItens.Controls.Add(this.btnRemItem);
            this.tabItens.Controls.Add(this.btnCancelarItem);
            this.tabItens.Controls.Add(this.chkAll);
            this.tabItens.Controls.Add(this.gvItem);
            this.tabItens.Controls.Add(this.lblSumario);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Text = "Itens";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // tabResumoEmpenho
            // 
            this.tabResumoEmpenho.Controls.Add(this.txtPesqEmp);
            this.tabResumoEmpenho.Controls.Add(this.gridViewResumo);
            this.tabResumoEmpenho.Controls.Add(this.lblRegEmpenho);
            this.tabResumoEmpenho.Controls.Add(this.lblTotalLiquidado);
            this.tabResumoEmpenho.Controls.Add(this.mskTotalLiquidado);
            this.tabResumoEmpenho.Controls.Add(this.lblTotalPago);
            this.tabResumoEmpenho.Controls.Add(this.mskTotalPago);
            this.tabResumoEmpenho.Controls.Add(this.lblTotalaLiquidar);
            this.tabResumoEmpenho.Controls.Add(this.mskTotalaLiquidar);
            this.tabResumoEmpenho.Controls.Add(this.lblTotalPagar);
            this.tabResumoEmpenho.Controls.Add(this.mskTotalPagar);
            this.tabResumoEmpenho.Name = "tabResumoEmpenho";
            this.tabResumoEmpenho.Padding = new System.Windows.Forms.Padding(3);
            this.tabResumoEmpenho.Text = "Resumo do Empenho";
            this.tabResumoEmpenho.UseVisualStyleBackColor = true;
            // 
            // tabDadosComplementares
            // 
            this.tabDadosComplementares.Controls.Add(this.grpDoacao);
            this.tabDadosComplementares.Controls.Add(this.gbObs);
            this.tabDadosComplementares.Name = "tabDadosComplementares";
            this.tabDadosComplementares.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosComplementares.Text = "Dados Complementares";
            this.tabDadosComplementares.UseVisualStyleBackColor = true;
            // 
            // tabSetor
            // 
            this.tabSetor.Controls.Add(this.lblOrgao);
            this.tabSetor.Controls.Add(this.dlOrgao);
            this.tabSetor.Controls.Add(this.lblUnidOrc);
            this.tabSetor.Controls.Add(this.dlUnidOrc);
            this.tabSetor.Controls.Add(this.lblSetor);
            this.tabSetor.Controls.Add(this.dlSetor);
            this.tabSetor.Name = "tabSetor";
            this.tabSetor.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetor.Text = "Setor de Entrega";
            this.tabSetor.UseVisualStyleBackColor = true;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // Item
            // 
            this.Item.Controls.Add(this.tabItens);
            this.Item.Controls.Add(this.tabResumoEmpenho);
            this.Item.Controls.Add(this.tabDadosComplementares);
            this.Item.Controls.Add(this.tabSetor);
            this.Item.Controls.Add(this.tabAnexos);
            this.Item.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Item.Location = new System.Drawing.Point(8, 226);
            this.Item.Name = "Item";
            this.Item.SelectedIndex = 0;
            this.Item.Size = new System.Drawing.Size(776, 310);
            // 
            // gridConsulta_sq_aquisicao
            // 
            this.gridConsulta_sq_aquisicao.DataPropertyName = "sq_aquisicao";
            this.gridConsulta_sq_aquisicao.HeaderText = "Código";
            this.gridConsulta_sq_aquisicao.Name = "sq_aquisicao";
            this.gridConsulta_sq_aquisicao.ReadOnly = true;
            this.gridConsulta_sq_aquisicao.Width = 60;
            // 
            // gridConsulta_dt_aquisicao
            // 
            this.gridConsulta_dt_aquisicao.DataPropertyName = "dt_aquisicao";
            this.gridConsulta_dt_aquisicao.HeaderText = "Data";
            this.gridConsulta_dt_aquisicao.Name = "dt_aquisicao";
            this.gridConsulta_dt_aquisicao.ReadOnly = true;
            this.gridConsulta_dt_aquisicao.Width = 80;
            // 
            // gridConsulta_nm_tpaquisicao
            // 
            this.gridConsulta_nm_tpaquisicao.DataPropertyName = "nm_tpaquisicao";
            this.gridConsulta_nm_tpaquisicao.HeaderText = "Tipo";
            this.gridConsulta_nm_tpaquisicao.Name = "nm_tpaquisicao";
            this.gridConsulta_nm_tpaquisicao.ReadOnly = true;
            this.gridConsulta_nm_tpaquisicao.Width = 100;
            // 
            // gridConsulta_nu_notaFiscal
            // 
            this.gridConsulta_nu_notaFiscal.DataPropertyName = "nu_notaFiscal";
            this.gridConsulta_nu_notaFiscal.HeaderText = "Nota Fiscal";
            this.gridConsulta_nu_notaFiscal.Name = "nu_notaFiscal";
            this.gridConsulta_nu_notaFiscal.ReadOnly = true;
            this.gridConsulta_nu_notaFiscal.Width = 80;
            // 
            // gridConsulta_nm_fornecredor
            // 
            this.gridConsulta_nm_fornecredor.DataPropertyName = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.HeaderText = "Fornecedor";
            this.gridConsulta_nm_fornecredor.Name = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.ReadOnly = true;
            this.gridConsulta_nm_fornecredor.Width = 220;
            // 
            // gridConsulta_nm_almoxarifado
            // 
            this.gridConsulta_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.gridConsulta_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.gridConsulta_nm_almoxarifado.Name = "nm_almoxarifado";
            this.gridConsulta_nm_almoxarifado.ReadOnly = true;
            this.gridConsulta_nm_almoxarifado.Width = 150;
            // 
            // gridConsulta_vl_notafiscal
            // 
            this.gridConsulta_vl_notafiscal.DataPropertyName = "vl_notafiscal";
            this.gridConsulta_vl_notafiscal.HeaderText = "Valor";
            this.gridConsulta_vl_notafiscal.Name = "vl_notafiscal";
            this.gridConsulta_vl_notafiscal.ReadOnly = true;
            this.gridConsulta_vl_notafiscal.Width = 90;
            // 
            // gridConsulta_dt_anulacao
            // 
            this.gridConsulta_dt_anulacao.DataPropertyName = "dt_anulacao";
            this.gridConsulta_dt_anulacao.HeaderText = "Cancelada em";
            this.gridConsulta_dt_anulacao.Name = "dt_anulacao";
            this.gridConsulta_dt_anulacao.ReadOnly = true;
            this.gridConsulta_dt_anulacao.Width = 90;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridConsulta_sq_aquisicao, this.gridConsulta_dt_aquisicao, this.gridConsulta_nm_tpaquisicao, this.gridConsulta_nu_notaFiscal, this.gridConsulta_nm_fornecredor, this.gridConsulta_nm_almoxarifado, this.gridConsulta_vl_notafiscal, this.gridConsulta_dt_anulacao });
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(8, 12);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(400, 20);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(414, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(495, 10);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.cbbTipoAquisicao.SelectedIndexChanged += new System.EventHandler(this.cbbTipoAquisicao_SelectedIndexChanged);
            this.cbbCnpjEmpenho.SelectedIndexChanged += new System.EventHandler(this.cbbCnpjEmpenho_SelectedIndexChanged);
            this.chkRestos.CheckedChanged += new System.EventHandler(this.chkRestos_CheckedChanged);
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            this.dlEmpenho.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEmpenho_AfterCleanValueMember);
            this.dlFornecedor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFornecedor_AfterLoadedValueMember);
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            this.dlProduto.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlProduto_AfterCleanValueMember);
            this.txtPesqEmp.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesqEmp_RowFiltered);
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.gvItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvItem_DataBindingComplete);
            this.gvItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseClick);
            this.gvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItem_CellMouseDown);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.btnRemItem.Click += new System.EventHandler(this.btnRemItem_Click);
            this.btnCancelarItem.Click += new System.EventHandler(this.btnCancelarItem_Click);
            this.nudCasasDecimaisQtde.ValueChanged += new System.EventHandler(this.nudCasasDecimaisQtde_ValueChanged);
            this.nudCasasDecimaisValorUnit.ValueChanged += new System.EventHandler(this.nudCasasDecimaisValorUnit_ValueChanged);
            this.nudCasasDecimaisValorTotal.ValueChanged += new System.EventHandler(this.nudCasasDecimaisValorTotal_ValueChanged);
            // 
            // frmCadAquisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(816, 678);
            this.Name = "frmCadAquisicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nota de Aquisição";
            this.Activated += new System.EventHandler(this.frmCadAquisicao_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCadAquisicao_Paint);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox mskCodigo;
        private System.Windows.Forms.Label lblDtAquisicao;
        private System.Windows.Forms.Label lblAsteriscosDtAquisicao;
        private _ixvivex.Tauro.Components.MaskDate mskDtAquisicao;
        private System.Windows.Forms.Label lblTipoAquisicao;
        private System.Windows.Forms.ComboBox cbbTipoAquisicao;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.Label lblAsteriscosAlmoxarifado;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;
        private System.Windows.Forms.Label wbAnulacao;
        private System.Windows.Forms.Label lblNuNota;
        private System.Windows.Forms.Label lblAsteriscosNrNota;
        private System.Windows.Forms.TextBox mskNuNota;
        private System.Windows.Forms.Label lblNuSerie;
        private System.Windows.Forms.Label lblAsteriscosNuSerie;
        private System.Windows.Forms.TextBox mskNuSerie;
        private System.Windows.Forms.Label lblUfNota;
        private System.Windows.Forms.Label lblAsteriscosUFNota;
        private System.Windows.Forms.ComboBox cbbUfNotaFiscal;
        private System.Windows.Forms.Label lblDtNota;
        private System.Windows.Forms.Label lblAsteriscosDtNota;
        private _ixvivex.Tauro.Components.MaskDate mskDtNota;
        private System.Windows.Forms.Label lblValorNota;
        private System.Windows.Forms.TextBox mskValorNota;
        private System.Windows.Forms.GroupBox gbNotaFiscal;
        private System.Windows.Forms.Label lblCnpjEmpenho;
        private System.Windows.Forms.ComboBox cbbCnpjEmpenho;
        private System.Windows.Forms.CheckBox chkRestos;
        private System.Windows.Forms.Label lblEmpenho;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;
        private System.Windows.Forms.Label lblSaldoEmp;
        private System.Windows.Forms.TextBox mskSaldoEmp;
        private System.Windows.Forms.Label lblFornecedor;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.GroupBox gbEmpenho;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblAsteriscosProduto;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblDataValidade;
        private _ixvivex.Tauro.Components.MaskDate mskDataValidade;
        private System.Windows.Forms.Label lblQtdItem;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdItem;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisQtde;
        private System.Windows.Forms.Label lblValorUnit;
        private _ixvivex.Tauro.Components.MaskMoney mskValorUnit;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisValorUnit;
        private System.Windows.Forms.Label lblValorAjuste;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAjuste;
        private System.Windows.Forms.Label lblValorTotal;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisValorTotal;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemItem;
        private System.Windows.Forms.Button btnCancelarItem;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gvItem_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_cd_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nu_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_dt_validade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_qt_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_vl_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_vl_ajuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_vl_total;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.Label lblSumario;
        private _ixvivex.Tauro.Components.FindBox txtPesqEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewResumo_tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewResumo_numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewResumo_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewResumo_valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewResumo_observacao;
        private System.Windows.Forms.DataGridView gridViewResumo;
        private System.Windows.Forms.Label lblRegEmpenho;
        private System.Windows.Forms.Label lblTotalLiquidado;
        private System.Windows.Forms.TextBox mskTotalLiquidado;
        private System.Windows.Forms.Label lblTotalPago;
        private System.Windows.Forms.TextBox mskTotalPago;
        private System.Windows.Forms.Label lblTotalaLiquidar;
        private System.Windows.Forms.TextBox mskTotalaLiquidar;
        private System.Windows.Forms.Label lblTotalPagar;
        private System.Windows.Forms.TextBox mskTotalPagar;
        private System.Windows.Forms.Label lblLocalOrigem;
        private System.Windows.Forms.Label lblAsteriscosOrigem;
        private System.Windows.Forms.TextBox txtLocalOrigem;
        private System.Windows.Forms.Label lblResponsavel;
        private System.Windows.Forms.Label lblAsteriscosResponsavel;
        private System.Windows.Forms.TextBox txtResponsavel;
        private System.Windows.Forms.GroupBox grpDoacao;
        private System.Windows.Forms.Label lblCentroCusto2;
        private System.Windows.Forms.TextBox mskCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.GroupBox gbObs;
        private System.Windows.Forms.Label lblOrgao;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label lblUnidOrc;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private System.Windows.Forms.Label lblSetor;
        private _ixvivex.Tauro.Components.DataList dlSetor;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.TabPage tabResumoEmpenho;
        private System.Windows.Forms.TabPage tabDadosComplementares;
        private System.Windows.Forms.TabPage tabSetor;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.TabControl Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_sq_aquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_dt_aquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_tpaquisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_notaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_fornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_vl_notafiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_dt_anulacao;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwSaldoEmpenho;
        private _ixvivex.Tauro.Components.TaskManager taskManagerAquisicao;
    }
}
