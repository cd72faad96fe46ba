namespace Contabilis
{
    partial class frmCadRamoAtividade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRamoAtividade));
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
            this.lblTxtNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblTxtUfmTlf = new System.Windows.Forms.Label();
            this.txtUfmTlf = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtUfmTff = new System.Windows.Forms.Label();
            this.txtUfmTff = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblDlTributoTlf = new System.Windows.Forms.Label();
            this.dlTributoTlf = new _ixvivex.Tauro.Components.DataList();
            this.lblTxtDescontoMei = new System.Windows.Forms.Label();
            this.txtDescontoMei = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtDescontoMe = new System.Windows.Forms.Label();
            this.txtDescontoMe = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtDescontoEpp = new System.Windows.Forms.Label();
            this.txtDescontoEpp = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_ramoatividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoatividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_ufmtlf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_ufmtff = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(600, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(439, 3);
            this.label6.Text = "Ramo de Atividade";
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
            this.toolStrip.Size = new System.Drawing.Size(600, 25);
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
            this.paginas.Size = new System.Drawing.Size(600, 261);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblTxtNome);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lblTxtUfmTlf);
            this.tabCadastro.Controls.Add(this.txtUfmTlf);
            this.tabCadastro.Controls.Add(this.lblTxtUfmTff);
            this.tabCadastro.Controls.Add(this.txtUfmTff);
            this.tabCadastro.Controls.Add(this.lblDlTributoTlf);
            this.tabCadastro.Controls.Add(this.dlTributoTlf);
            this.tabCadastro.Controls.Add(this.lblTxtDescontoMei);
            this.tabCadastro.Controls.Add(this.txtDescontoMei);
            this.tabCadastro.Controls.Add(this.lblTxtDescontoMe);
            this.tabCadastro.Controls.Add(this.txtDescontoMe);
            this.tabCadastro.Controls.Add(this.lblTxtDescontoEpp);
            this.tabCadastro.Controls.Add(this.txtDescontoEpp);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblTxtNome
            // 
            this.lblTxtNome.AutoSize = true;
            this.lblTxtNome.Location = new System.Drawing.Point(14, 21);
            this.lblTxtNome.Text = "Nome";
            this.lblTxtNome.Name = "lblTxtNome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(114, 18);
            this.txtNome.Size = new System.Drawing.Size(400, 20);
            this.txtNome.MaxLength = 150;
            this.txtNome.Name = "txtNome";
            // 
            // lblTxtUfmTlf
            // 
            this.lblTxtUfmTlf.AutoSize = true;
            this.lblTxtUfmTlf.Location = new System.Drawing.Point(14, 49);
            this.lblTxtUfmTlf.Text = "UFM TLF";
            this.lblTxtUfmTlf.Name = "lblTxtUfmTlf";
            // 
            // txtUfmTlf
            // 
            this.txtUfmTlf.Location = new System.Drawing.Point(114, 46);
            this.txtUfmTlf.Size = new System.Drawing.Size(100, 20);
            this.txtUfmTlf.Name = "txtUfmTlf";
            // 
            // lblTxtUfmTff
            // 
            this.lblTxtUfmTff.AutoSize = true;
            this.lblTxtUfmTff.Location = new System.Drawing.Point(226, 49);
            this.lblTxtUfmTff.Text = "UFM TFF";
            this.lblTxtUfmTff.Name = "lblTxtUfmTff";
            // 
            // txtUfmTff
            // 
            this.txtUfmTff.Location = new System.Drawing.Point(326, 46);
            this.txtUfmTff.Size = new System.Drawing.Size(100, 20);
            this.txtUfmTff.Name = "txtUfmTff";
            // 
            // lblDlTributoTlf
            // 
            this.lblDlTributoTlf.AutoSize = true;
            this.lblDlTributoTlf.Location = new System.Drawing.Point(14, 77);
            this.lblDlTributoTlf.Text = "Tributo TLF";
            this.lblDlTributoTlf.Name = "lblDlTributoTlf";
            // 
            // dlTributoTlf
            // 
            this.dlTributoTlf.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoTlf.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoTlf.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoTlfColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTlfColumn1.DataPropertyName = "sq_tributo";
            dlTributoTlfColumn1.HeaderText = "Código";
            dlTributoTlfColumn1.Name = "sq_tributo";
            dlTributoTlfColumn1.Visible = true;
            dlTributoTlfColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoTlfColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTlfColumn2.DataPropertyName = "nm_tributo";
            dlTributoTlfColumn2.HeaderText = "Nome";
            dlTributoTlfColumn2.Name = "nm_tributo";
            dlTributoTlfColumn2.Visible = true;
            dlTributoTlfColumn2.Width = 300;
            this.dlTributoTlf.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoTlfColumn1,
            dlTributoTlfColumn2});
            this.dlTributoTlf.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoTlf.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo TLF";
            this.dlTributoTlf.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoTlf.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTlfParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTlfParameter1.DataType = "varchar";
            dlTributoTlfParameter1.Name = "@nu_cnpj";
            dlTributoTlfParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTlfParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTlfParameter2.DataType = "varchar";
            dlTributoTlfParameter2.Name = "@busca";
            this.dlTributoTlf.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoTlfParameter1,
            dlTributoTlfParameter2});
            this.dlTributoTlf.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoTlf.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoTlf.Location = new System.Drawing.Point(114, 74);
            this.dlTributoTlf.Size = new System.Drawing.Size(400, 20);
            this.dlTributoTlf.SelectedText = "";
            this.dlTributoTlf.SelectedValue = "";
            this.dlTributoTlf.WidthValue = 71;
            this.dlTributoTlf.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoTlf.Name = "dlTributoTlf";
            // 
            // lblTxtDescontoMei
            // 
            this.lblTxtDescontoMei.AutoSize = true;
            this.lblTxtDescontoMei.Location = new System.Drawing.Point(14, 105);
            this.lblTxtDescontoMei.Text = "% Desc. MEI";
            this.lblTxtDescontoMei.Name = "lblTxtDescontoMei";
            // 
            // txtDescontoMei
            // 
            this.txtDescontoMei.Location = new System.Drawing.Point(114, 102);
            this.txtDescontoMei.Size = new System.Drawing.Size(70, 20);
            this.txtDescontoMei.Name = "txtDescontoMei";
            // 
            // lblTxtDescontoMe
            // 
            this.lblTxtDescontoMe.AutoSize = true;
            this.lblTxtDescontoMe.Location = new System.Drawing.Point(196, 105);
            this.lblTxtDescontoMe.Text = "% Desc. ME";
            this.lblTxtDescontoMe.Name = "lblTxtDescontoMe";
            // 
            // txtDescontoMe
            // 
            this.txtDescontoMe.Location = new System.Drawing.Point(296, 102);
            this.txtDescontoMe.Size = new System.Drawing.Size(70, 20);
            this.txtDescontoMe.Name = "txtDescontoMe";
            // 
            // lblTxtDescontoEpp
            // 
            this.lblTxtDescontoEpp.AutoSize = true;
            this.lblTxtDescontoEpp.Location = new System.Drawing.Point(378, 105);
            this.lblTxtDescontoEpp.Text = "% Desc. EPP";
            this.lblTxtDescontoEpp.Name = "lblTxtDescontoEpp";
            // 
            // txtDescontoEpp
            // 
            this.txtDescontoEpp.Location = new System.Drawing.Point(478, 102);
            this.txtDescontoEpp.Size = new System.Drawing.Size(70, 20);
            this.txtDescontoEpp.Name = "txtDescontoEpp";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(425, 215);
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
            this.sq_ramoatividade,
            this.nm_ramoatividade,
            this.qt_ufmtlf,
            this.qt_ufmtff});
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
            // sq_ramoatividade
            // 
            this.sq_ramoatividade.HeaderText = "Código";
            this.sq_ramoatividade.Width = 60;
            this.sq_ramoatividade.ReadOnly = true;
            this.sq_ramoatividade.DataPropertyName = "sq_ramoatividade";
            this.sq_ramoatividade.Name = "sq_ramoatividade";
            // 
            // nm_ramoatividade
            // 
            this.nm_ramoatividade.HeaderText = "Nome";
            this.nm_ramoatividade.Width = 280;
            this.nm_ramoatividade.ReadOnly = true;
            this.nm_ramoatividade.DataPropertyName = "nm_ramoatividade";
            this.nm_ramoatividade.Name = "nm_ramoatividade";
            // 
            // qt_ufmtlf
            // 
            this.qt_ufmtlf.HeaderText = "UFM TLF";
            this.qt_ufmtlf.Width = 70;
            this.qt_ufmtlf.ReadOnly = true;
            this.qt_ufmtlf.DataPropertyName = "qt_ufmtlf";
            this.qt_ufmtlf.Name = "qt_ufmtlf";
            // 
            // qt_ufmtff
            // 
            this.qt_ufmtff.HeaderText = "UFM TFF";
            this.qt_ufmtff.Width = 70;
            this.qt_ufmtff.ReadOnly = true;
            this.qt_ufmtff.DataPropertyName = "qt_ufmtff";
            this.qt_ufmtff.Name = "qt_ufmtff";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(586, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(370, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(422, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(502, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 316);
            this.statusStrip.Size = new System.Drawing.Size(600, 24);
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
            // frmCadRamoAtividade
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 340);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadRamoAtividade";
            this.Text = "Ramo de Atividade";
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
        private System.Windows.Forms.Label lblTxtNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblTxtUfmTlf;
        private _ixvivex.Tauro.Components.MaskMoney txtUfmTlf;
        private System.Windows.Forms.Label lblTxtUfmTff;
        private _ixvivex.Tauro.Components.MaskMoney txtUfmTff;
        private System.Windows.Forms.Label lblDlTributoTlf;
        private _ixvivex.Tauro.Components.DataList dlTributoTlf;
        private System.Windows.Forms.Label lblTxtDescontoMei;
        private _ixvivex.Tauro.Components.MaskMoney txtDescontoMei;
        private System.Windows.Forms.Label lblTxtDescontoMe;
        private _ixvivex.Tauro.Components.MaskMoney txtDescontoMe;
        private System.Windows.Forms.Label lblTxtDescontoEpp;
        private _ixvivex.Tauro.Components.MaskMoney txtDescontoEpp;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ramoatividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_ramoatividade;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_ufmtlf;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_ufmtff;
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
