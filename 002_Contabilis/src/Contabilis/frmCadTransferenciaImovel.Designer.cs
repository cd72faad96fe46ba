namespace Contabilis
{
    partial class frmCadTransferenciaImovel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTransferenciaImovel));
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
            this.lblMskData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblCbbTipo = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.lblDlImovel = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.lblDlVendedor = new System.Windows.Forms.Label();
            this.dlVendedor = new _ixvivex.Tauro.Components.DataList();
            this.lblDlComprador = new System.Windows.Forms.Label();
            this.dlComprador = new _ixvivex.Tauro.Components.DataList();
            this.lblTxtVenda = new System.Windows.Forms.Label();
            this.txtVenda = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtAliqVenda = new System.Windows.Forms.Label();
            this.txtAliqVenda = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtImpostoVenda = new System.Windows.Forms.Label();
            this.txtImpostoVenda = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtFinanciado = new System.Windows.Forms.Label();
            this.txtFinanciado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtAliqFinanciado = new System.Windows.Forms.Label();
            this.txtAliqFinanciado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtImpostoFinanciado = new System.Windows.Forms.Label();
            this.txtImpostoFinanciado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtOutros = new System.Windows.Forms.Label();
            this.txtOutros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtAliqOutros = new System.Windows.Forms.Label();
            this.txtAliqOutros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtImpostoOutros = new System.Windows.Forms.Label();
            this.txtImpostoOutros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_venda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_impostovenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(660, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(445, 3);
            this.label6.Text = "Transferência de Imóvel";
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
            this.toolStrip.Size = new System.Drawing.Size(660, 25);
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
            this.paginas.Size = new System.Drawing.Size(660, 441);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblMskData);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.lblCbbTipo);
            this.tabCadastro.Controls.Add(this.cbbTipo);
            this.tabCadastro.Controls.Add(this.lblDlImovel);
            this.tabCadastro.Controls.Add(this.dlImovel);
            this.tabCadastro.Controls.Add(this.lblDlVendedor);
            this.tabCadastro.Controls.Add(this.dlVendedor);
            this.tabCadastro.Controls.Add(this.lblDlComprador);
            this.tabCadastro.Controls.Add(this.dlComprador);
            this.tabCadastro.Controls.Add(this.lblTxtVenda);
            this.tabCadastro.Controls.Add(this.txtVenda);
            this.tabCadastro.Controls.Add(this.lblTxtAliqVenda);
            this.tabCadastro.Controls.Add(this.txtAliqVenda);
            this.tabCadastro.Controls.Add(this.lblTxtImpostoVenda);
            this.tabCadastro.Controls.Add(this.txtImpostoVenda);
            this.tabCadastro.Controls.Add(this.lblTxtFinanciado);
            this.tabCadastro.Controls.Add(this.txtFinanciado);
            this.tabCadastro.Controls.Add(this.lblTxtAliqFinanciado);
            this.tabCadastro.Controls.Add(this.txtAliqFinanciado);
            this.tabCadastro.Controls.Add(this.lblTxtImpostoFinanciado);
            this.tabCadastro.Controls.Add(this.txtImpostoFinanciado);
            this.tabCadastro.Controls.Add(this.lblTxtOutros);
            this.tabCadastro.Controls.Add(this.txtOutros);
            this.tabCadastro.Controls.Add(this.lblTxtAliqOutros);
            this.tabCadastro.Controls.Add(this.txtAliqOutros);
            this.tabCadastro.Controls.Add(this.lblTxtImpostoOutros);
            this.tabCadastro.Controls.Add(this.txtImpostoOutros);
            this.tabCadastro.Controls.Add(this.lblTxtObservacao);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblMskData
            // 
            this.lblMskData.AutoSize = true;
            this.lblMskData.Location = new System.Drawing.Point(14, 21);
            this.lblMskData.Text = "Data";
            this.lblMskData.Name = "lblMskData";
            // 
            // mskData
            // 
            this.mskData.Location = new System.Drawing.Point(114, 18);
            this.mskData.Size = new System.Drawing.Size(80, 20);
            this.mskData.Required = true;
            this.mskData.RequiredText = "Data";
            this.mskData.Name = "mskData";
            // 
            // lblCbbTipo
            // 
            this.lblCbbTipo.AutoSize = true;
            this.lblCbbTipo.Location = new System.Drawing.Point(206, 21);
            this.lblCbbTipo.Text = "Tipo";
            this.lblCbbTipo.Name = "lblCbbTipo";
            // 
            // cbbTipo
            // 
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.FormattingEnabled = true;
            this.cbbTipo.Location = new System.Drawing.Point(306, 18);
            this.cbbTipo.Size = new System.Drawing.Size(200, 21);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Items.AddRange(new object[] { "Compra e venda", "Doação", "Herança", "Permuta", "Dação em pagamento" });
            // 
            // lblDlImovel
            // 
            this.lblDlImovel.AutoSize = true;
            this.lblDlImovel.Location = new System.Drawing.Point(14, 49);
            this.lblDlImovel.Text = "Imóvel";
            this.lblDlImovel.Name = "lblDlImovel";
            // 
            // dlImovel
            // 
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn1.DataPropertyName = "sq_imovel";
            dlImovelColumn1.HeaderText = "Código";
            dlImovelColumn1.Name = "sq_imovel";
            dlImovelColumn1.Visible = true;
            dlImovelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn2.DataPropertyName = "nu_publico";
            dlImovelColumn2.HeaderText = "Nº Público";
            dlImovelColumn2.Name = "nu_publico";
            dlImovelColumn2.Visible = true;
            dlImovelColumn2.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn3.DataPropertyName = "nm_contribuinte";
            dlImovelColumn3.HeaderText = "Contribuinte";
            dlImovelColumn3.Name = "nm_contribuinte";
            dlImovelColumn3.Visible = true;
            dlImovelColumn3.Width = 250;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlImovelColumn1,
            dlImovelColumn2,
            dlImovelColumn3});
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter1.DataType = "varchar";
            dlImovelParameter1.Name = "@nu_cnpj";
            dlImovelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter2.DataType = "varchar";
            dlImovelParameter2.Name = "@busca";
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlImovelParameter1,
            dlImovelParameter2});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.Location = new System.Drawing.Point(114, 46);
            this.dlImovel.Size = new System.Drawing.Size(420, 20);
            this.dlImovel.Required = true;
            this.dlImovel.RequiredText = "Imóvel";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.WidthValue = 71;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlImovel.Name = "dlImovel";
            // 
            // lblDlVendedor
            // 
            this.lblDlVendedor.AutoSize = true;
            this.lblDlVendedor.Location = new System.Drawing.Point(14, 77);
            this.lblDlVendedor.Text = "Transmitente";
            this.lblDlVendedor.Name = "lblDlVendedor";
            // 
            // dlVendedor
            // 
            this.dlVendedor.BackColor = System.Drawing.Color.Transparent;
            this.dlVendedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVendedor.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlVendedorColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlVendedorColumn1.DataPropertyName = "sq_contribuinte";
            dlVendedorColumn1.HeaderText = "Código";
            dlVendedorColumn1.Name = "sq_contribuinte";
            dlVendedorColumn1.Visible = true;
            dlVendedorColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlVendedorColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlVendedorColumn2.DataPropertyName = "nm_contribuinte";
            dlVendedorColumn2.HeaderText = "Nome";
            dlVendedorColumn2.Name = "nm_contribuinte";
            dlVendedorColumn2.Visible = true;
            dlVendedorColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlVendedorColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlVendedorColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlVendedorColumn3.HeaderText = "CPF/CNPJ";
            dlVendedorColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlVendedorColumn3.Visible = true;
            dlVendedorColumn3.Width = 120;
            this.dlVendedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlVendedorColumn1,
            dlVendedorColumn2,
            dlVendedorColumn3});
            this.dlVendedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlVendedor.DataListConfig.DataListFormSettings.Title = "Listagem de Transmitente";
            this.dlVendedor.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlVendedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlVendedorParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlVendedorParameter1.DataType = "varchar";
            dlVendedorParameter1.Name = "@nu_cnpj";
            dlVendedorParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlVendedorParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlVendedorParameter2.DataType = "varchar";
            dlVendedorParameter2.Name = "@busca";
            this.dlVendedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlVendedorParameter1,
            dlVendedorParameter2});
            this.dlVendedor.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlVendedor.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlVendedor.Location = new System.Drawing.Point(114, 74);
            this.dlVendedor.Size = new System.Drawing.Size(420, 20);
            this.dlVendedor.Required = true;
            this.dlVendedor.RequiredText = "Transmitente";
            this.dlVendedor.SelectedText = "";
            this.dlVendedor.SelectedValue = "";
            this.dlVendedor.WidthValue = 71;
            this.dlVendedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlVendedor.Name = "dlVendedor";
            // 
            // lblDlComprador
            // 
            this.lblDlComprador.AutoSize = true;
            this.lblDlComprador.Location = new System.Drawing.Point(14, 105);
            this.lblDlComprador.Text = "Adquirente";
            this.lblDlComprador.Name = "lblDlComprador";
            // 
            // dlComprador
            // 
            this.dlComprador.BackColor = System.Drawing.Color.Transparent;
            this.dlComprador.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlComprador.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlCompradorColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCompradorColumn1.DataPropertyName = "sq_contribuinte";
            dlCompradorColumn1.HeaderText = "Código";
            dlCompradorColumn1.Name = "sq_contribuinte";
            dlCompradorColumn1.Visible = true;
            dlCompradorColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCompradorColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCompradorColumn2.DataPropertyName = "nm_contribuinte";
            dlCompradorColumn2.HeaderText = "Nome";
            dlCompradorColumn2.Name = "nm_contribuinte";
            dlCompradorColumn2.Visible = true;
            dlCompradorColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlCompradorColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCompradorColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlCompradorColumn3.HeaderText = "CPF/CNPJ";
            dlCompradorColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlCompradorColumn3.Visible = true;
            dlCompradorColumn3.Width = 120;
            this.dlComprador.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCompradorColumn1,
            dlCompradorColumn2,
            dlCompradorColumn3});
            this.dlComprador.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlComprador.DataListConfig.DataListFormSettings.Title = "Listagem de Adquirente";
            this.dlComprador.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlComprador.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCompradorParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCompradorParameter1.DataType = "varchar";
            dlCompradorParameter1.Name = "@nu_cnpj";
            dlCompradorParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCompradorParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCompradorParameter2.DataType = "varchar";
            dlCompradorParameter2.Name = "@busca";
            this.dlComprador.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCompradorParameter1,
            dlCompradorParameter2});
            this.dlComprador.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlComprador.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlComprador.Location = new System.Drawing.Point(114, 102);
            this.dlComprador.Size = new System.Drawing.Size(420, 20);
            this.dlComprador.Required = true;
            this.dlComprador.RequiredText = "Adquirente";
            this.dlComprador.SelectedText = "";
            this.dlComprador.SelectedValue = "";
            this.dlComprador.WidthValue = 71;
            this.dlComprador.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlComprador.Name = "dlComprador";
            // 
            // lblTxtVenda
            // 
            this.lblTxtVenda.AutoSize = true;
            this.lblTxtVenda.Location = new System.Drawing.Point(14, 133);
            this.lblTxtVenda.Text = "Valor venda";
            this.lblTxtVenda.Name = "lblTxtVenda";
            // 
            // txtVenda
            // 
            this.txtVenda.Location = new System.Drawing.Point(114, 130);
            this.txtVenda.Size = new System.Drawing.Size(100, 20);
            this.txtVenda.Required = true;
            this.txtVenda.RequiredText = "Valor venda";
            this.txtVenda.Name = "txtVenda";
            // 
            // lblTxtAliqVenda
            // 
            this.lblTxtAliqVenda.AutoSize = true;
            this.lblTxtAliqVenda.Location = new System.Drawing.Point(226, 133);
            this.lblTxtAliqVenda.Text = "Alíquota (%)";
            this.lblTxtAliqVenda.Name = "lblTxtAliqVenda";
            // 
            // txtAliqVenda
            // 
            this.txtAliqVenda.Location = new System.Drawing.Point(326, 130);
            this.txtAliqVenda.Size = new System.Drawing.Size(70, 20);
            this.txtAliqVenda.Name = "txtAliqVenda";
            // 
            // lblTxtImpostoVenda
            // 
            this.lblTxtImpostoVenda.AutoSize = true;
            this.lblTxtImpostoVenda.Location = new System.Drawing.Point(408, 133);
            this.lblTxtImpostoVenda.Text = "ITBI";
            this.lblTxtImpostoVenda.Name = "lblTxtImpostoVenda";
            // 
            // txtImpostoVenda
            // 
            this.txtImpostoVenda.Location = new System.Drawing.Point(508, 130);
            this.txtImpostoVenda.Size = new System.Drawing.Size(100, 20);
            this.txtImpostoVenda.Name = "txtImpostoVenda";
            // 
            // lblTxtFinanciado
            // 
            this.lblTxtFinanciado.AutoSize = true;
            this.lblTxtFinanciado.Location = new System.Drawing.Point(14, 161);
            this.lblTxtFinanciado.Text = "Financiado";
            this.lblTxtFinanciado.Name = "lblTxtFinanciado";
            // 
            // txtFinanciado
            // 
            this.txtFinanciado.Location = new System.Drawing.Point(114, 158);
            this.txtFinanciado.Size = new System.Drawing.Size(100, 20);
            this.txtFinanciado.Name = "txtFinanciado";
            // 
            // lblTxtAliqFinanciado
            // 
            this.lblTxtAliqFinanciado.AutoSize = true;
            this.lblTxtAliqFinanciado.Location = new System.Drawing.Point(226, 161);
            this.lblTxtAliqFinanciado.Text = "Alíquota (%)";
            this.lblTxtAliqFinanciado.Name = "lblTxtAliqFinanciado";
            // 
            // txtAliqFinanciado
            // 
            this.txtAliqFinanciado.Location = new System.Drawing.Point(326, 158);
            this.txtAliqFinanciado.Size = new System.Drawing.Size(70, 20);
            this.txtAliqFinanciado.Name = "txtAliqFinanciado";
            // 
            // lblTxtImpostoFinanciado
            // 
            this.lblTxtImpostoFinanciado.AutoSize = true;
            this.lblTxtImpostoFinanciado.Location = new System.Drawing.Point(408, 161);
            this.lblTxtImpostoFinanciado.Text = "ITBI";
            this.lblTxtImpostoFinanciado.Name = "lblTxtImpostoFinanciado";
            // 
            // txtImpostoFinanciado
            // 
            this.txtImpostoFinanciado.Location = new System.Drawing.Point(508, 158);
            this.txtImpostoFinanciado.Size = new System.Drawing.Size(100, 20);
            this.txtImpostoFinanciado.Name = "txtImpostoFinanciado";
            // 
            // lblTxtOutros
            // 
            this.lblTxtOutros.AutoSize = true;
            this.lblTxtOutros.Location = new System.Drawing.Point(14, 189);
            this.lblTxtOutros.Text = "Outros";
            this.lblTxtOutros.Name = "lblTxtOutros";
            // 
            // txtOutros
            // 
            this.txtOutros.Location = new System.Drawing.Point(114, 186);
            this.txtOutros.Size = new System.Drawing.Size(100, 20);
            this.txtOutros.Name = "txtOutros";
            // 
            // lblTxtAliqOutros
            // 
            this.lblTxtAliqOutros.AutoSize = true;
            this.lblTxtAliqOutros.Location = new System.Drawing.Point(226, 189);
            this.lblTxtAliqOutros.Text = "Alíquota (%)";
            this.lblTxtAliqOutros.Name = "lblTxtAliqOutros";
            // 
            // txtAliqOutros
            // 
            this.txtAliqOutros.Location = new System.Drawing.Point(326, 186);
            this.txtAliqOutros.Size = new System.Drawing.Size(70, 20);
            this.txtAliqOutros.Name = "txtAliqOutros";
            // 
            // lblTxtImpostoOutros
            // 
            this.lblTxtImpostoOutros.AutoSize = true;
            this.lblTxtImpostoOutros.Location = new System.Drawing.Point(408, 189);
            this.lblTxtImpostoOutros.Text = "ITBI";
            this.lblTxtImpostoOutros.Name = "lblTxtImpostoOutros";
            // 
            // txtImpostoOutros
            // 
            this.txtImpostoOutros.Location = new System.Drawing.Point(508, 186);
            this.txtImpostoOutros.Size = new System.Drawing.Size(100, 20);
            this.txtImpostoOutros.Name = "txtImpostoOutros";
            // 
            // lblTxtObservacao
            // 
            this.lblTxtObservacao.AutoSize = true;
            this.lblTxtObservacao.Location = new System.Drawing.Point(14, 217);
            this.lblTxtObservacao.Text = "Observação";
            this.lblTxtObservacao.Name = "lblTxtObservacao";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(114, 214);
            this.txtObservacao.Size = new System.Drawing.Size(420, 50);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Name = "txtObservacao";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(485, 395);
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
            this.sq_transferencia,
            this.dt_transferencia,
            this.sq_imovel,
            this.vl_venda,
            this.vl_impostovenda});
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
            // sq_transferencia
            // 
            this.sq_transferencia.HeaderText = "Código";
            this.sq_transferencia.Width = 60;
            this.sq_transferencia.ReadOnly = true;
            this.sq_transferencia.DataPropertyName = "sq_transferencia";
            this.sq_transferencia.Name = "sq_transferencia";
            // 
            // dt_transferencia
            // 
            this.dt_transferencia.HeaderText = "Data";
            this.dt_transferencia.Width = 80;
            this.dt_transferencia.ReadOnly = true;
            this.dt_transferencia.DataPropertyName = "dt_transferencia";
            this.dt_transferencia.Name = "dt_transferencia";
            // 
            // sq_imovel
            // 
            this.sq_imovel.HeaderText = "Imóvel";
            this.sq_imovel.Width = 60;
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.DataPropertyName = "sq_imovel";
            this.sq_imovel.Name = "sq_imovel";
            // 
            // vl_venda
            // 
            this.vl_venda.HeaderText = "Valor";
            this.vl_venda.Width = 90;
            this.vl_venda.ReadOnly = true;
            this.vl_venda.DataPropertyName = "vl_venda";
            this.vl_venda.Name = "vl_venda";
            // 
            // vl_impostovenda
            // 
            this.vl_impostovenda.HeaderText = "ITBI";
            this.vl_impostovenda.Width = 90;
            this.vl_impostovenda.ReadOnly = true;
            this.vl_impostovenda.DataPropertyName = "vl_impostovenda";
            this.vl_impostovenda.Name = "vl_impostovenda";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(646, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(430, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(482, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(562, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 496);
            this.statusStrip.Size = new System.Drawing.Size(660, 24);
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
            // frmCadTransferenciaImovel
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 520);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadTransferenciaImovel";
            this.Text = "Transferência de Imóvel";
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
        private System.Windows.Forms.Label lblMskData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblCbbTipo;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label lblDlImovel;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.Label lblDlVendedor;
        private _ixvivex.Tauro.Components.DataList dlVendedor;
        private System.Windows.Forms.Label lblDlComprador;
        private _ixvivex.Tauro.Components.DataList dlComprador;
        private System.Windows.Forms.Label lblTxtVenda;
        private _ixvivex.Tauro.Components.MaskMoney txtVenda;
        private System.Windows.Forms.Label lblTxtAliqVenda;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqVenda;
        private System.Windows.Forms.Label lblTxtImpostoVenda;
        private _ixvivex.Tauro.Components.MaskMoney txtImpostoVenda;
        private System.Windows.Forms.Label lblTxtFinanciado;
        private _ixvivex.Tauro.Components.MaskMoney txtFinanciado;
        private System.Windows.Forms.Label lblTxtAliqFinanciado;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqFinanciado;
        private System.Windows.Forms.Label lblTxtImpostoFinanciado;
        private _ixvivex.Tauro.Components.MaskMoney txtImpostoFinanciado;
        private System.Windows.Forms.Label lblTxtOutros;
        private _ixvivex.Tauro.Components.MaskMoney txtOutros;
        private System.Windows.Forms.Label lblTxtAliqOutros;
        private _ixvivex.Tauro.Components.MaskMoney txtAliqOutros;
        private System.Windows.Forms.Label lblTxtImpostoOutros;
        private _ixvivex.Tauro.Components.MaskMoney txtImpostoOutros;
        private System.Windows.Forms.Label lblTxtObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_imovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_venda;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_impostovenda;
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
