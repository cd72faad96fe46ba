namespace Contabilis
{
    partial class frmCadBox
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadBox));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.lblTxtNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblDlMercado = new System.Windows.Forms.Label();
            this.dlMercado = new _ixvivex.Tauro.Components.DataList();
            this.lblDlVia = new System.Windows.Forms.Label();
            this.dlVia = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTipoBox = new System.Windows.Forms.Label();
            this.dlTipoBox = new _ixvivex.Tauro.Components.DataList();
            this.lblTxtMetroCoberto = new System.Windows.Forms.Label();
            this.txtMetroCoberto = new System.Windows.Forms.TextBox();
            this.lblTxtMetroDescoberto = new System.Windows.Forms.Label();
            this.txtMetroDescoberto = new System.Windows.Forms.TextBox();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_sq_box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_box = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_mercado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_via = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_metroquadrado = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(560, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(498, 3);
            this.label6.Text = "Box";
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
            this.btnAutoInsert});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(560, 25);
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
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(560, 274);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblTxtNumero);
            this.tabCadastro.Controls.Add(this.txtNumero);
            this.tabCadastro.Controls.Add(this.lblDlMercado);
            this.tabCadastro.Controls.Add(this.dlMercado);
            this.tabCadastro.Controls.Add(this.lblDlVia);
            this.tabCadastro.Controls.Add(this.dlVia);
            this.tabCadastro.Controls.Add(this.lblDlTipoBox);
            this.tabCadastro.Controls.Add(this.dlTipoBox);
            this.tabCadastro.Controls.Add(this.lblTxtMetroCoberto);
            this.tabCadastro.Controls.Add(this.txtMetroCoberto);
            this.tabCadastro.Controls.Add(this.lblTxtMetroDescoberto);
            this.tabCadastro.Controls.Add(this.txtMetroDescoberto);
            this.tabCadastro.Controls.Add(this.chkAtivo);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblTxtNumero
            // 
            this.lblTxtNumero.AutoSize = true;
            this.lblTxtNumero.Location = new System.Drawing.Point(14, 21);
            this.lblTxtNumero.Text = "Nº do Box (*)";
            this.lblTxtNumero.Name = "lblTxtNumero";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(114, 18);
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Tag = "Nº do Box";
            this.txtNumero.Name = "txtNumero";
            // 
            // lblDlMercado
            // 
            this.lblDlMercado.AutoSize = true;
            this.lblDlMercado.Location = new System.Drawing.Point(14, 49);
            this.lblDlMercado.Text = "Mercado (*)";
            this.lblDlMercado.Name = "lblDlMercado";
            // 
            // dlMercado
            // 
            this.dlMercado.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlMercadoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMercadoColumn1.DataPropertyName = "sq_mercado";
            dlMercadoColumn1.HeaderText = "Código";
            dlMercadoColumn1.Name = "sq_mercado";
            dlMercadoColumn1.Visible = true;
            dlMercadoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlMercadoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMercadoColumn2.DataPropertyName = "nm_mercado";
            dlMercadoColumn2.HeaderText = "Mercado";
            dlMercadoColumn2.Name = "nm_mercado";
            dlMercadoColumn2.Visible = true;
            dlMercadoColumn2.Width = 300;
            this.dlMercado.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlMercadoColumn1,
            dlMercadoColumn2});
            this.dlMercado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlMercado.DataListConfig.DataListFormSettings.Title = "Listagem de Mercado";
            this.dlMercado.DataListConfig.DisplayMember = "nm_mercado";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMercadoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMercadoParameter1.DataType = "varchar";
            dlMercadoParameter1.Name = "@nu_cnpj";
            dlMercadoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMercadoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMercadoParameter2.DataType = "varchar";
            dlMercadoParameter2.Name = "@busca";
            this.dlMercado.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlMercadoParameter1,
            dlMercadoParameter2});
            this.dlMercado.DataListConfig.StoredProcedure = "pc_Mercado";
            this.dlMercado.DataListConfig.ValueMember = "sq_mercado";
            this.dlMercado.Location = new System.Drawing.Point(114, 46);
            this.dlMercado.Size = new System.Drawing.Size(360, 20);
            this.dlMercado.SelectedText = "";
            this.dlMercado.SelectedValue = "";
            this.dlMercado.WidthValue = 71;
            this.dlMercado.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlMercado.Required = true;
            this.dlMercado.RequiredText = "Mercado";
            this.dlMercado.Name = "dlMercado";
            // 
            // lblDlVia
            // 
            this.lblDlVia.AutoSize = true;
            this.lblDlVia.Location = new System.Drawing.Point(14, 77);
            this.lblDlVia.Text = "Via";
            this.lblDlVia.Name = "lblDlVia";
            // 
            // dlVia
            // 
            this.dlVia.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlViaColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlViaColumn1.DataPropertyName = "sq_via";
            dlViaColumn1.HeaderText = "Código";
            dlViaColumn1.Name = "sq_via";
            dlViaColumn1.Visible = true;
            dlViaColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlViaColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlViaColumn2.DataPropertyName = "nm_via";
            dlViaColumn2.HeaderText = "Via";
            dlViaColumn2.Name = "nm_via";
            dlViaColumn2.Visible = true;
            dlViaColumn2.Width = 300;
            this.dlVia.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlViaColumn1,
            dlViaColumn2});
            this.dlVia.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlVia.DataListConfig.DataListFormSettings.Title = "Listagem de Via";
            this.dlVia.DataListConfig.DisplayMember = "nm_via";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlViaParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlViaParameter1.DataType = "varchar";
            dlViaParameter1.Name = "@nu_cnpj";
            dlViaParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlViaParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlViaParameter2.DataType = "int";
            dlViaParameter2.Name = "@sq_mercado";
            dlViaParameter2.ValueBySourceControl = "dlMercado";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlViaParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlViaParameter3.DataType = "varchar";
            dlViaParameter3.Name = "@busca";
            this.dlVia.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlViaParameter1,
            dlViaParameter2,
            dlViaParameter3});
            this.dlVia.DataListConfig.StoredProcedure = "pc_Via";
            this.dlVia.DataListConfig.ValueMember = "sq_via";
            this.dlVia.Location = new System.Drawing.Point(114, 74);
            this.dlVia.Size = new System.Drawing.Size(360, 20);
            this.dlVia.SelectedText = "";
            this.dlVia.SelectedValue = "";
            this.dlVia.WidthValue = 71;
            this.dlVia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlVia.Name = "dlVia";
            // 
            // lblDlTipoBox
            // 
            this.lblDlTipoBox.AutoSize = true;
            this.lblDlTipoBox.Location = new System.Drawing.Point(14, 105);
            this.lblDlTipoBox.Text = "Tipo (*)";
            this.lblDlTipoBox.Name = "lblDlTipoBox";
            // 
            // dlTipoBox
            // 
            this.dlTipoBox.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlTipoBoxColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoBoxColumn1.DataPropertyName = "sq_tipobox";
            dlTipoBoxColumn1.HeaderText = "Código";
            dlTipoBoxColumn1.Name = "sq_tipobox";
            dlTipoBoxColumn1.Visible = true;
            dlTipoBoxColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTipoBoxColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoBoxColumn2.DataPropertyName = "nm_tipo";
            dlTipoBoxColumn2.HeaderText = "Tipo";
            dlTipoBoxColumn2.Name = "nm_tipo";
            dlTipoBoxColumn2.Visible = true;
            dlTipoBoxColumn2.Width = 300;
            this.dlTipoBox.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTipoBoxColumn1,
            dlTipoBoxColumn2});
            this.dlTipoBox.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipoBox.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo";
            this.dlTipoBox.DataListConfig.DisplayMember = "nm_tipo";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoBoxParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoBoxParameter1.DataType = "varchar";
            dlTipoBoxParameter1.Name = "@nu_cnpj";
            dlTipoBoxParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoBoxParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoBoxParameter2.DataType = "varchar";
            dlTipoBoxParameter2.Name = "@busca";
            this.dlTipoBox.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTipoBoxParameter1,
            dlTipoBoxParameter2});
            this.dlTipoBox.DataListConfig.StoredProcedure = "pc_Tipo_box";
            this.dlTipoBox.DataListConfig.ValueMember = "sq_tipobox";
            this.dlTipoBox.Location = new System.Drawing.Point(114, 102);
            this.dlTipoBox.Size = new System.Drawing.Size(360, 20);
            this.dlTipoBox.SelectedText = "";
            this.dlTipoBox.SelectedValue = "";
            this.dlTipoBox.WidthValue = 71;
            this.dlTipoBox.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTipoBox.Required = true;
            this.dlTipoBox.RequiredText = "Tipo";
            this.dlTipoBox.Name = "dlTipoBox";
            // 
            // lblTxtMetroCoberto
            // 
            this.lblTxtMetroCoberto.AutoSize = true;
            this.lblTxtMetroCoberto.Location = new System.Drawing.Point(14, 133);
            this.lblTxtMetroCoberto.Text = "m² Coberto";
            this.lblTxtMetroCoberto.Name = "lblTxtMetroCoberto";
            // 
            // txtMetroCoberto
            // 
            this.txtMetroCoberto.Location = new System.Drawing.Point(114, 130);
            this.txtMetroCoberto.Size = new System.Drawing.Size(100, 20);
            this.txtMetroCoberto.MaxLength = 12;
            this.txtMetroCoberto.Name = "txtMetroCoberto";
            // 
            // lblTxtMetroDescoberto
            // 
            this.lblTxtMetroDescoberto.AutoSize = true;
            this.lblTxtMetroDescoberto.Location = new System.Drawing.Point(14, 161);
            this.lblTxtMetroDescoberto.Text = "m² Descoberto";
            this.lblTxtMetroDescoberto.Name = "lblTxtMetroDescoberto";
            // 
            // txtMetroDescoberto
            // 
            this.txtMetroDescoberto.Location = new System.Drawing.Point(114, 158);
            this.txtMetroDescoberto.Size = new System.Drawing.Size(100, 20);
            this.txtMetroDescoberto.MaxLength = 12;
            this.txtMetroDescoberto.Name = "txtMetroDescoberto";
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(114, 186);
            this.chkAtivo.Text = "Box ativo";
            this.chkAtivo.Name = "chkAtivo";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(385, 222);
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Name = "lblObrigatorio";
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
            this.col_sq_box,
            this.col_nu_box,
            this.col_nm_mercado,
            this.col_nm_via,
            this.col_nm_tipo,
            this.col_qt_metroquadrado});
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
            this.gridConsulta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellDoubleClick);
            // 
            // col_sq_box
            // 
            this.col_sq_box.HeaderText = "Código";
            this.col_sq_box.Width = 60;
            this.col_sq_box.ReadOnly = true;
            this.col_sq_box.DataPropertyName = "sq_box";
            this.col_sq_box.Name = "sq_box";
            // 
            // col_nu_box
            // 
            this.col_nu_box.HeaderText = "Nº";
            this.col_nu_box.Width = 60;
            this.col_nu_box.ReadOnly = true;
            this.col_nu_box.DataPropertyName = "nu_box";
            this.col_nu_box.Name = "nu_box";
            // 
            // col_nm_mercado
            // 
            this.col_nm_mercado.HeaderText = "Mercado";
            this.col_nm_mercado.Width = 160;
            this.col_nm_mercado.ReadOnly = true;
            this.col_nm_mercado.DataPropertyName = "nm_mercado";
            this.col_nm_mercado.Name = "nm_mercado";
            // 
            // col_nm_via
            // 
            this.col_nm_via.HeaderText = "Via";
            this.col_nm_via.Width = 100;
            this.col_nm_via.ReadOnly = true;
            this.col_nm_via.DataPropertyName = "nm_via";
            this.col_nm_via.Name = "nm_via";
            // 
            // col_nm_tipo
            // 
            this.col_nm_tipo.HeaderText = "Tipo";
            this.col_nm_tipo.Width = 120;
            this.col_nm_tipo.ReadOnly = true;
            this.col_nm_tipo.DataPropertyName = "nm_tipo";
            this.col_nm_tipo.Name = "nm_tipo";
            // 
            // col_qt_metroquadrado
            // 
            this.col_qt_metroquadrado.HeaderText = "m²";
            this.col_qt_metroquadrado.Width = 70;
            this.col_qt_metroquadrado.ReadOnly = true;
            this.col_qt_metroquadrado.DataPropertyName = "qt_metroquadrado";
            this.col_qt_metroquadrado.Name = "qt_metroquadrado";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(546, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(330, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(382, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(462, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 329);
            this.statusStrip.Size = new System.Drawing.Size(560, 24);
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
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // frmCadBox
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 353);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadBox";
            this.Text = "Box";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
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
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblTxtNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblDlMercado;
        private _ixvivex.Tauro.Components.DataList dlMercado;
        private System.Windows.Forms.Label lblDlVia;
        private _ixvivex.Tauro.Components.DataList dlVia;
        private System.Windows.Forms.Label lblDlTipoBox;
        private _ixvivex.Tauro.Components.DataList dlTipoBox;
        private System.Windows.Forms.Label lblTxtMetroCoberto;
        private System.Windows.Forms.TextBox txtMetroCoberto;
        private System.Windows.Forms.Label lblTxtMetroDescoberto;
        private System.Windows.Forms.TextBox txtMetroDescoberto;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_box;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_box;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_mercado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_via;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_metroquadrado;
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
    }
}
