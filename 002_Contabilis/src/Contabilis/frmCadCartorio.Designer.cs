namespace Contabilis
{
    partial class frmCadCartorio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCartorio));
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
            this.lblMskCnpj = new System.Windows.Forms.Label();
            this.mskCnpj = new System.Windows.Forms.MaskedTextBox();
            this.lblTxtLogradouro = new System.Windows.Forms.Label();
            this.txtLogradouro = new System.Windows.Forms.TextBox();
            this.lblTxtNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblTxtBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblMskCep = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.lblTxtComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lblDlMunicipio = new System.Windows.Forms.Label();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.lblMskTelefone = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.lblTxtEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_cartorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cartorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjcartorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(620, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(540, 3);
            this.label6.Text = "Cartório";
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
            this.toolStrip.Size = new System.Drawing.Size(620, 25);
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
            this.paginas.Size = new System.Drawing.Size(620, 321);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblTxtNome);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lblMskCnpj);
            this.tabCadastro.Controls.Add(this.mskCnpj);
            this.tabCadastro.Controls.Add(this.lblTxtLogradouro);
            this.tabCadastro.Controls.Add(this.txtLogradouro);
            this.tabCadastro.Controls.Add(this.lblTxtNumero);
            this.tabCadastro.Controls.Add(this.txtNumero);
            this.tabCadastro.Controls.Add(this.lblTxtBairro);
            this.tabCadastro.Controls.Add(this.txtBairro);
            this.tabCadastro.Controls.Add(this.lblMskCep);
            this.tabCadastro.Controls.Add(this.mskCep);
            this.tabCadastro.Controls.Add(this.lblTxtComplemento);
            this.tabCadastro.Controls.Add(this.txtComplemento);
            this.tabCadastro.Controls.Add(this.lblDlMunicipio);
            this.tabCadastro.Controls.Add(this.dlMunicipio);
            this.tabCadastro.Controls.Add(this.lblMskTelefone);
            this.tabCadastro.Controls.Add(this.mskTelefone);
            this.tabCadastro.Controls.Add(this.lblTxtEmail);
            this.tabCadastro.Controls.Add(this.txtEmail);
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
            this.txtNome.Size = new System.Drawing.Size(420, 20);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            // 
            // lblMskCnpj
            // 
            this.lblMskCnpj.AutoSize = true;
            this.lblMskCnpj.Location = new System.Drawing.Point(14, 49);
            this.lblMskCnpj.Text = "CNPJ";
            this.lblMskCnpj.Name = "lblMskCnpj";
            // 
            // mskCnpj
            // 
            this.mskCnpj.Location = new System.Drawing.Point(114, 46);
            this.mskCnpj.Size = new System.Drawing.Size(130, 20);
            this.mskCnpj.Mask = "99,999,999/9999-99";
            this.mskCnpj.Name = "mskCnpj";
            // 
            // lblTxtLogradouro
            // 
            this.lblTxtLogradouro.AutoSize = true;
            this.lblTxtLogradouro.Location = new System.Drawing.Point(14, 77);
            this.lblTxtLogradouro.Text = "Logradouro";
            this.lblTxtLogradouro.Name = "lblTxtLogradouro";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(114, 74);
            this.txtLogradouro.Size = new System.Drawing.Size(300, 20);
            this.txtLogradouro.MaxLength = 150;
            this.txtLogradouro.Name = "txtLogradouro";
            // 
            // lblTxtNumero
            // 
            this.lblTxtNumero.AutoSize = true;
            this.lblTxtNumero.Location = new System.Drawing.Point(426, 77);
            this.lblTxtNumero.Text = "Número";
            this.lblTxtNumero.Name = "lblTxtNumero";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(526, 74);
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            // 
            // lblTxtBairro
            // 
            this.lblTxtBairro.AutoSize = true;
            this.lblTxtBairro.Location = new System.Drawing.Point(14, 105);
            this.lblTxtBairro.Text = "Bairro";
            this.lblTxtBairro.Name = "lblTxtBairro";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(114, 102);
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.MaxLength = 100;
            this.txtBairro.Name = "txtBairro";
            // 
            // lblMskCep
            // 
            this.lblMskCep.AutoSize = true;
            this.lblMskCep.Location = new System.Drawing.Point(326, 105);
            this.lblMskCep.Text = "CEP";
            this.lblMskCep.Name = "lblMskCep";
            // 
            // mskCep
            // 
            this.mskCep.Location = new System.Drawing.Point(426, 102);
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.Mask = "99,999-999";
            this.mskCep.Name = "mskCep";
            // 
            // lblTxtComplemento
            // 
            this.lblTxtComplemento.AutoSize = true;
            this.lblTxtComplemento.Location = new System.Drawing.Point(14, 133);
            this.lblTxtComplemento.Text = "Complemento";
            this.lblTxtComplemento.Name = "lblTxtComplemento";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(114, 130);
            this.txtComplemento.Size = new System.Drawing.Size(300, 20);
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Name = "txtComplemento";
            // 
            // lblDlMunicipio
            // 
            this.lblDlMunicipio.AutoSize = true;
            this.lblDlMunicipio.Location = new System.Drawing.Point(14, 161);
            this.lblDlMunicipio.Text = "Município";
            this.lblDlMunicipio.Name = "lblDlMunicipio";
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
            dlMunicipioParameter1.Name = "@busca";
            this.dlMunicipio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlMunicipioParameter1});
            this.dlMunicipio.DataListConfig.StoredProcedure = "pc_Municipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.Location = new System.Drawing.Point(114, 158);
            this.dlMunicipio.Size = new System.Drawing.Size(300, 20);
            this.dlMunicipio.SelectedText = "";
            this.dlMunicipio.SelectedValue = "";
            this.dlMunicipio.WidthValue = 71;
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlMunicipio.Name = "dlMunicipio";
            // 
            // lblMskTelefone
            // 
            this.lblMskTelefone.AutoSize = true;
            this.lblMskTelefone.Location = new System.Drawing.Point(14, 189);
            this.lblMskTelefone.Text = "Telefone";
            this.lblMskTelefone.Name = "lblMskTelefone";
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(114, 186);
            this.mskTelefone.Size = new System.Drawing.Size(110, 20);
            this.mskTelefone.Mask = "(99) 99999-9999";
            this.mskTelefone.Name = "mskTelefone";
            // 
            // lblTxtEmail
            // 
            this.lblTxtEmail.AutoSize = true;
            this.lblTxtEmail.Location = new System.Drawing.Point(236, 189);
            this.lblTxtEmail.Text = "E-mail";
            this.lblTxtEmail.Name = "lblTxtEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(336, 186);
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(445, 275);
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
            this.sq_cartorio,
            this.nm_cartorio,
            this.nu_cnpjcartorio});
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
            // sq_cartorio
            // 
            this.sq_cartorio.HeaderText = "Código";
            this.sq_cartorio.Width = 60;
            this.sq_cartorio.ReadOnly = true;
            this.sq_cartorio.DataPropertyName = "sq_cartorio";
            this.sq_cartorio.Name = "sq_cartorio";
            // 
            // nm_cartorio
            // 
            this.nm_cartorio.HeaderText = "Nome";
            this.nm_cartorio.Width = 280;
            this.nm_cartorio.ReadOnly = true;
            this.nm_cartorio.DataPropertyName = "nm_cartorio";
            this.nm_cartorio.Name = "nm_cartorio";
            // 
            // nu_cnpjcartorio
            // 
            this.nu_cnpjcartorio.HeaderText = "CNPJ";
            this.nu_cnpjcartorio.Width = 120;
            this.nu_cnpjcartorio.ReadOnly = true;
            this.nu_cnpjcartorio.DataPropertyName = "nu_cnpjcartorio";
            this.nu_cnpjcartorio.Name = "nu_cnpjcartorio";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(606, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(390, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(442, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(522, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 376);
            this.statusStrip.Size = new System.Drawing.Size(620, 24);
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
            // frmCadCartorio
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadCartorio";
            this.Text = "Cartório";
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
        private System.Windows.Forms.Label lblMskCnpj;
        private System.Windows.Forms.MaskedTextBox mskCnpj;
        private System.Windows.Forms.Label lblTxtLogradouro;
        private System.Windows.Forms.TextBox txtLogradouro;
        private System.Windows.Forms.Label lblTxtNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblTxtBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblMskCep;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.Label lblTxtComplemento;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label lblDlMunicipio;
        private _ixvivex.Tauro.Components.DataList dlMunicipio;
        private System.Windows.Forms.Label lblMskTelefone;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label lblTxtEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_cartorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cartorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjcartorio;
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
