namespace Contabilis
{
    partial class frmCadTransferenciaAlmoxarifado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTransferenciaAlmoxarifado));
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.gbItem = new System.Windows.Forms.GroupBox();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.dlAlmoxarifadoOrigem = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblDestino = new System.Windows.Forms.Label();
            this.dlAlmoxarifadoDestino = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblProduto = new System.Windows.Forms.Label();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblLote = new System.Windows.Forms.Label();
            this.dlLote = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblQtd = new System.Windows.Forms.Label();
            this.mskQuantidade = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.gvItem_nm_almoxarifadoorigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_almoxarifadodestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nu_loteExibicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_qt_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_sq_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_itens = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Transferência entre Almoxarifados";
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
            // lblCodigo
            // 
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.AutoSize = false;
            this.lblCodigo.Size = new System.Drawing.Size(100, 13);
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodigo.Location = new System.Drawing.Point(5, 12);
            this.lblCodigo.Text = "Nº";
            this.tabCadastro.Controls.Add(this.lblCodigo);
            // 
            // mskCodigo
            // 
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.Location = new System.Drawing.Point(110, 9);
            this.mskCodigo.Size = new System.Drawing.Size(60, 20);
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.TabStop = false;
            this.tabCadastro.Controls.Add(this.mskCodigo);
            // 
            // lblData
            // 
            this.lblData.Name = "lblData";
            this.lblData.AutoSize = false;
            this.lblData.Size = new System.Drawing.Size(50, 13);
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblData.Location = new System.Drawing.Point(180, 12);
            this.lblData.Text = "Data";
            this.tabCadastro.Controls.Add(this.lblData);
            // 
            // mskData
            // 
            this.mskData.Name = "mskData";
            this.mskData.Location = new System.Drawing.Point(235, 9);
            this.mskData.Size = new System.Drawing.Size(94, 20);
            this.mskData.ValidaFeriado = false;
            this.tabCadastro.Controls.Add(this.mskData);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.AutoSize = false;
            this.lblMotivo.Size = new System.Drawing.Size(100, 13);
            this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMotivo.Location = new System.Drawing.Point(5, 38);
            this.lblMotivo.Text = "Motivo";
            this.tabCadastro.Controls.Add(this.lblMotivo);
            // 
            // txtMotivo
            // 
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Location = new System.Drawing.Point(110, 35);
            this.txtMotivo.Size = new System.Drawing.Size(600, 20);
            this.txtMotivo.MaxLength = 4000;
            this.tabCadastro.Controls.Add(this.txtMotivo);
            // 
            // gbItem
            // 
            this.gbItem.Name = "gbItem";
            this.gbItem.Location = new System.Drawing.Point(6, 62);
            this.gbItem.Size = new System.Drawing.Size(870, 106);
            this.gbItem.Text = "Item";
            this.tabCadastro.Controls.Add(this.gbItem);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.AutoSize = false;
            this.lblOrigem.Size = new System.Drawing.Size(100, 13);
            this.lblOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOrigem.Location = new System.Drawing.Point(5, 22);
            this.lblOrigem.Text = "De";
            this.gbItem.Controls.Add(this.lblOrigem);
            // 
            // dlAlmoxarifadoOrigem
            // 
            this.dlAlmoxarifadoOrigem.Name = "dlAlmoxarifadoOrigem";
            this.dlAlmoxarifadoOrigem.Location = new System.Drawing.Point(110, 19);
            this.dlAlmoxarifadoOrigem.Size = new System.Drawing.Size(330, 20);
            this.dlAlmoxarifadoOrigem.AutoCompleteSearch = false;
            this.dlAlmoxarifadoOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifadoOrigem.WidthValue = 40;
            this.dlAlmoxarifadoOrigem.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifadoOrigem.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifadoOrigem.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifadoOrigem.DataListConfig.DataListFormSettings.Title = "Almoxarifado de origem";
            this.dlAlmoxarifadoOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifadoOrigem.Tag = "Almoxarifado de origem";
            this.gbItem.Controls.Add(this.dlAlmoxarifadoOrigem);
            item1.DataPropertyName = "sq_almoxarifado";
            item1.HeaderText = "Código";
            item1.Name = "sq_almoxarifado";
            item1.Visible = true;
            item1.Width = 10;
            this.dlAlmoxarifadoOrigem.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "nm_almoxarifado";
            item2.HeaderText = "Almoxarifado";
            item2.Name = "nm_almoxarifado";
            item2.Visible = true;
            item2.Width = 50;
            this.dlAlmoxarifadoOrigem.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataType = "varchar";
            item3.Name = "@busca";
            this.dlAlmoxarifadoOrigem.DataListConfig.ParameterCollection.Add(item3);
            item4.DataType = "varchar";
            item4.Name = "@nu_cnpj";
            item4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifadoOrigem.DataListConfig.ParameterCollection.Add(item4);
            // 
            // lblDestino
            // 
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.AutoSize = false;
            this.lblDestino.Size = new System.Drawing.Size(40, 13);
            this.lblDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDestino.Location = new System.Drawing.Point(440, 22);
            this.lblDestino.Text = "Para";
            this.gbItem.Controls.Add(this.lblDestino);
            // 
            // dlAlmoxarifadoDestino
            // 
            this.dlAlmoxarifadoDestino.Name = "dlAlmoxarifadoDestino";
            this.dlAlmoxarifadoDestino.Location = new System.Drawing.Point(485, 19);
            this.dlAlmoxarifadoDestino.Size = new System.Drawing.Size(330, 20);
            this.dlAlmoxarifadoDestino.AutoCompleteSearch = false;
            this.dlAlmoxarifadoDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifadoDestino.WidthValue = 40;
            this.dlAlmoxarifadoDestino.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifadoDestino.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifadoDestino.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifadoDestino.DataListConfig.DataListFormSettings.Title = "Almoxarifado de destino";
            this.dlAlmoxarifadoDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifadoDestino.Tag = "Almoxarifado de destino";
            this.gbItem.Controls.Add(this.dlAlmoxarifadoDestino);
            item5.DataPropertyName = "sq_almoxarifado";
            item5.HeaderText = "Código";
            item5.Name = "sq_almoxarifado";
            item5.Visible = true;
            item5.Width = 10;
            this.dlAlmoxarifadoDestino.DataListConfig.DataListColumnCollection.Add(item5);
            item6.DataPropertyName = "nm_almoxarifado";
            item6.HeaderText = "Almoxarifado";
            item6.Name = "nm_almoxarifado";
            item6.Visible = true;
            item6.Width = 50;
            this.dlAlmoxarifadoDestino.DataListConfig.DataListColumnCollection.Add(item6);
            item7.DataType = "varchar";
            item7.Name = "@busca";
            this.dlAlmoxarifadoDestino.DataListConfig.ParameterCollection.Add(item7);
            item8.DataType = "varchar";
            item8.Name = "@nu_cnpj";
            item8.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifadoDestino.DataListConfig.ParameterCollection.Add(item8);
            // 
            // lblProduto
            // 
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.AutoSize = false;
            this.lblProduto.Size = new System.Drawing.Size(100, 13);
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProduto.Location = new System.Drawing.Point(5, 48);
            this.lblProduto.Text = "Produto";
            this.gbItem.Controls.Add(this.lblProduto);
            // 
            // dlProduto
            // 
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Location = new System.Drawing.Point(110, 45);
            this.dlProduto.Size = new System.Drawing.Size(560, 20);
            this.dlProduto.AutoCompleteSearch = false;
            this.dlProduto.BackColor = System.Drawing.Color.Transparent;
            this.dlProduto.WidthValue = 60;
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Produtos com estoque no almoxarifado de origem";
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlProduto.Tag = "Produto";
            this.dlProduto.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProduto_AfterLoadedValueMember);
            this.gbItem.Controls.Add(this.dlProduto);
            item9.DataPropertyName = "sq_produto";
            item9.HeaderText = "Código";
            item9.Name = "sq_produto";
            item9.Visible = true;
            item9.Width = 8;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item9);
            item10.DataPropertyName = "nm_produto";
            item10.HeaderText = "Produto";
            item10.Name = "nm_produto";
            item10.Visible = true;
            item10.Width = 45;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item10);
            item11.DataPropertyName = "sg_unidadeSaida";
            item11.HeaderText = "Unidade";
            item11.Name = "sg_unidadeSaida";
            item11.Visible = true;
            item11.Width = 8;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item11);
            item12.DataPropertyName = "qt_estoque";
            item12.HeaderText = "Estoque";
            item12.Name = "qt_estoque";
            item12.Visible = true;
            item12.Width = 10;
            this.dlProduto.DataListConfig.DataListColumnCollection.Add(item12);
            item13.DataType = "varchar";
            item13.Name = "@busca";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item13);
            item14.DataType = "varchar";
            item14.Name = "@nu_cnpj";
            item14.ValueByFrmPrincipal = "nu_cnpj";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item14);
            item15.DataType = "varchar";
            item15.Name = "@dt_ano";
            item15.ValueByFrmPrincipal = "anoReferencia";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item15);
            item16.DataType = "varchar";
            item16.Name = "@sq_almoxarifado";
            item16.ValueBySourceControl = "dlAlmoxarifadoOrigem";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item16);
            item17.DataType = "bit";
            item17.Name = "@fl_comSaldo";
            item17.Value = "1";
            this.dlProduto.DataListConfig.ParameterCollection.Add(item17);
            // 
            // lblLote
            // 
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = false;
            this.lblLote.Size = new System.Drawing.Size(100, 13);
            this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLote.Location = new System.Drawing.Point(5, 74);
            this.lblLote.Text = "Lote";
            this.gbItem.Controls.Add(this.lblLote);
            // 
            // dlLote
            // 
            this.dlLote.Name = "dlLote";
            this.dlLote.Location = new System.Drawing.Point(110, 71);
            this.dlLote.Size = new System.Drawing.Size(250, 20);
            this.dlLote.AutoCompleteSearch = false;
            this.dlLote.BackColor = System.Drawing.Color.Transparent;
            this.dlLote.WidthValue = 90;
            this.dlLote.DataListConfig.StoredProcedure = "pd_Global_ConsLotesProduto";
            this.dlLote.DataListConfig.ValueMember = "nu_loteExibicao";
            this.dlLote.DataListConfig.DisplayMember = "nu_loteExibicao";
            this.dlLote.DataListConfig.DataListFormSettings.Title = "Lotes do produto no almoxarifado de origem";
            this.dlLote.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.gbItem.Controls.Add(this.dlLote);
            item18.DataPropertyName = "nu_loteExibicao";
            item18.HeaderText = "Lote";
            item18.Name = "nu_loteExibicao";
            item18.Visible = true;
            item18.Width = 15;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item18);
            item19.DataPropertyName = "nu_lote";
            item19.HeaderText = "nu_lote";
            item19.Name = "nu_lote";
            item19.Visible = false;
            item19.Width = 5;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item19);
            item20.DataPropertyName = "dt_validade";
            item20.HeaderText = "Validade";
            item20.Name = "dt_validade";
            item20.Visible = true;
            item20.Width = 10;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item20);
            item21.DataPropertyName = "qt_estoque";
            item21.HeaderText = "Estoque";
            item21.Name = "qt_estoque";
            item21.Visible = true;
            item21.Width = 10;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item21);
            item22.DataType = "varchar";
            item22.Name = "@nu_cnpj";
            item22.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLote.DataListConfig.ParameterCollection.Add(item22);
            item23.DataType = "varchar";
            item23.Name = "@dt_ano";
            item23.ValueByFrmPrincipal = "anoReferencia";
            this.dlLote.DataListConfig.ParameterCollection.Add(item23);
            item24.DataType = "int";
            item24.Name = "@sq_produto";
            item24.ValueBySourceControl = "dlProduto";
            this.dlLote.DataListConfig.ParameterCollection.Add(item24);
            item25.DataType = "int";
            item25.Name = "@sq_almoxarifado";
            item25.ValueBySourceControl = "dlAlmoxarifadoOrigem";
            this.dlLote.DataListConfig.ParameterCollection.Add(item25);
            // 
            // lblQtd
            // 
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.AutoSize = false;
            this.lblQtd.Size = new System.Drawing.Size(70, 13);
            this.lblQtd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtd.Location = new System.Drawing.Point(365, 74);
            this.lblQtd.Text = "Quantidade";
            this.gbItem.Controls.Add(this.lblQtd);
            // 
            // mskQuantidade
            // 
            this.mskQuantidade.Name = "mskQuantidade";
            this.mskQuantidade.Location = new System.Drawing.Point(440, 71);
            this.mskQuantidade.Size = new System.Drawing.Size(80, 20);
            this.mskQuantidade.CasasDecimais = 2;
            this.mskQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gbItem.Controls.Add(this.mskQuantidade);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(640, 68);
            this.btnAdicionar.Size = new System.Drawing.Size(100, 26);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.gbItem.Controls.Add(this.btnAdicionar);
            // 
            // btnRemover
            // 
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Location = new System.Drawing.Point(745, 68);
            this.btnRemover.Size = new System.Drawing.Size(100, 26);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.gbItem.Controls.Add(this.btnRemover);
            // 
            // gvItem
            // 
            this.gvItem.Name = "gvItem";
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.AutoGenerateColumns = false;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.ReadOnly = true;
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItem.Location = new System.Drawing.Point(6, 172);
            this.gvItem.Size = new System.Drawing.Size(870, 310);
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCadastro.Controls.Add(this.gvItem);
            // 
            // gvItem_nm_almoxarifadoorigem
            // 
            this.gvItem_nm_almoxarifadoorigem.Name = "gvItem_nm_almoxarifadoorigem";
            this.gvItem_nm_almoxarifadoorigem.DataPropertyName = "nm_almoxarifadoorigem";
            this.gvItem_nm_almoxarifadoorigem.HeaderText = "De";
            this.gvItem_nm_almoxarifadoorigem.FillWeight = 100F;
            this.gvItem.Columns.Add(this.gvItem_nm_almoxarifadoorigem);
            // 
            // gvItem_nm_almoxarifadodestino
            // 
            this.gvItem_nm_almoxarifadodestino.Name = "gvItem_nm_almoxarifadodestino";
            this.gvItem_nm_almoxarifadodestino.DataPropertyName = "nm_almoxarifadodestino";
            this.gvItem_nm_almoxarifadodestino.HeaderText = "Para";
            this.gvItem_nm_almoxarifadodestino.FillWeight = 100F;
            this.gvItem.Columns.Add(this.gvItem_nm_almoxarifadodestino);
            // 
            // gvItem_sq_produto
            // 
            this.gvItem_sq_produto.Name = "gvItem_sq_produto";
            this.gvItem_sq_produto.DataPropertyName = "sq_produto";
            this.gvItem_sq_produto.HeaderText = "Código";
            this.gvItem_sq_produto.FillWeight = 30F;
            this.gvItem.Columns.Add(this.gvItem_sq_produto);
            // 
            // gvItem_nm_produto
            // 
            this.gvItem_nm_produto.Name = "gvItem_nm_produto";
            this.gvItem_nm_produto.DataPropertyName = "nm_produto";
            this.gvItem_nm_produto.HeaderText = "Produto";
            this.gvItem_nm_produto.FillWeight = 180F;
            this.gvItem.Columns.Add(this.gvItem_nm_produto);
            // 
            // gvItem_nu_loteExibicao
            // 
            this.gvItem_nu_loteExibicao.Name = "gvItem_nu_loteExibicao";
            this.gvItem_nu_loteExibicao.DataPropertyName = "nu_loteExibicao";
            this.gvItem_nu_loteExibicao.HeaderText = "Lote";
            this.gvItem_nu_loteExibicao.FillWeight = 40F;
            this.gvItem.Columns.Add(this.gvItem_nu_loteExibicao);
            // 
            // gvItem_qt_transferencia
            // 
            this.gvItem_qt_transferencia.Name = "gvItem_qt_transferencia";
            this.gvItem_qt_transferencia.DataPropertyName = "qt_transferencia";
            this.gvItem_qt_transferencia.HeaderText = "Quantidade";
            this.gvItem_qt_transferencia.FillWeight = 40F;
            this.gvItem.Columns.Add(this.gvItem_qt_transferencia);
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
            // col_sq_transferencia
            // 
            this.col_sq_transferencia.Name = "col_sq_transferencia";
            this.col_sq_transferencia.DataPropertyName = "sq_transferencia";
            this.col_sq_transferencia.HeaderText = "Nº";
            this.col_sq_transferencia.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_sq_transferencia);
            // 
            // col_dt_transferencia
            // 
            this.col_dt_transferencia.Name = "col_dt_transferencia";
            this.col_dt_transferencia.DataPropertyName = "dt_transferencia";
            this.col_dt_transferencia.HeaderText = "Data";
            this.col_dt_transferencia.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_dt_transferencia);
            // 
            // col_ds_motivo
            // 
            this.col_ds_motivo.Name = "col_ds_motivo";
            this.col_ds_motivo.DataPropertyName = "ds_motivo";
            this.col_ds_motivo.HeaderText = "Motivo";
            this.col_ds_motivo.FillWeight = 200F;
            this.gridConsulta.Columns.Add(this.col_ds_motivo);
            // 
            // col_qt_itens
            // 
            this.col_qt_itens.Name = "col_qt_itens";
            this.col_qt_itens.DataPropertyName = "qt_itens";
            this.col_qt_itens.HeaderText = "Itens";
            this.col_qt_itens.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_qt_itens);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            // 
            // frmCadTransferenciaAlmoxarifado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadTransferenciaAlmoxarifado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferência entre Almoxarifados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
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
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox mskCodigo;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.GroupBox gbItem;
        private System.Windows.Forms.Label lblOrigem;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifadoOrigem;
        private System.Windows.Forms.Label lblDestino;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifadoDestino;
        private System.Windows.Forms.Label lblProduto;
        private _ixvivex.Tauro.Components.DataList dlProduto;
        private System.Windows.Forms.Label lblLote;
        private _ixvivex.Tauro.Components.DataList dlLote;
        private System.Windows.Forms.Label lblQtd;
        private _ixvivex.Tauro.Components.MaskMoney mskQuantidade;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_almoxarifadoorigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_almoxarifadodestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nu_loteExibicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_qt_transferencia;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_itens;
    }
}
