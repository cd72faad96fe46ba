namespace Contabilis
{
    partial class frmCadRequerimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRequerimento));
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
            this.lblDlTipo = new System.Windows.Forms.Label();
            this.dlTipo = new _ixvivex.Tauro.Components.DataList();
            this.lblMskData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMskRetorno = new System.Windows.Forms.Label();
            this.mskRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMskFinalizacao = new System.Windows.Forms.Label();
            this.mskFinalizacao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTxtRequerente = new System.Windows.Forms.Label();
            this.txtRequerente = new System.Windows.Forms.TextBox();
            this.lblMskCpfCnpj = new System.Windows.Forms.Label();
            this.mskCpfCnpj = new System.Windows.Forms.MaskedTextBox();
            this.lblTxtContato = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.lblMskTelefone = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.lblTxtEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblTxtRequerimento = new System.Windows.Forms.Label();
            this.txtRequerimento = new System.Windows.Forms.TextBox();
            this.lblTxtRetorno = new System.Windows.Forms.Label();
            this.txtRetorno = new System.Windows.Forms.TextBox();
            this.lblTxtAutenticacao = new System.Windows.Forms.Label();
            this.txtAutenticacao = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_requerimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_requerimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_requerente = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(524, 3);
            this.label6.Text = "Requerimento";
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
            this.toolStrip.Size = new System.Drawing.Size(640, 25);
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
            this.paginas.Size = new System.Drawing.Size(640, 421);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblDlTipo);
            this.tabCadastro.Controls.Add(this.dlTipo);
            this.tabCadastro.Controls.Add(this.lblMskData);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.lblMskRetorno);
            this.tabCadastro.Controls.Add(this.mskRetorno);
            this.tabCadastro.Controls.Add(this.lblMskFinalizacao);
            this.tabCadastro.Controls.Add(this.mskFinalizacao);
            this.tabCadastro.Controls.Add(this.lblTxtRequerente);
            this.tabCadastro.Controls.Add(this.txtRequerente);
            this.tabCadastro.Controls.Add(this.lblMskCpfCnpj);
            this.tabCadastro.Controls.Add(this.mskCpfCnpj);
            this.tabCadastro.Controls.Add(this.lblTxtContato);
            this.tabCadastro.Controls.Add(this.txtContato);
            this.tabCadastro.Controls.Add(this.lblMskTelefone);
            this.tabCadastro.Controls.Add(this.mskTelefone);
            this.tabCadastro.Controls.Add(this.lblTxtEmail);
            this.tabCadastro.Controls.Add(this.txtEmail);
            this.tabCadastro.Controls.Add(this.lblTxtRequerimento);
            this.tabCadastro.Controls.Add(this.txtRequerimento);
            this.tabCadastro.Controls.Add(this.lblTxtRetorno);
            this.tabCadastro.Controls.Add(this.txtRetorno);
            this.tabCadastro.Controls.Add(this.lblTxtAutenticacao);
            this.tabCadastro.Controls.Add(this.txtAutenticacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblDlTipo
            // 
            this.lblDlTipo.AutoSize = true;
            this.lblDlTipo.Location = new System.Drawing.Point(14, 21);
            this.lblDlTipo.Text = "Tipo";
            this.lblDlTipo.Name = "lblDlTipo";
            // 
            // dlTipo
            // 
            this.dlTipo.BackColor = System.Drawing.Color.Transparent;
            this.dlTipo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipo.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTipoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoColumn1.DataPropertyName = "sq_tiporequerimento";
            dlTipoColumn1.HeaderText = "Código";
            dlTipoColumn1.Name = "sq_tiporequerimento";
            dlTipoColumn1.Visible = true;
            dlTipoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTipoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoColumn2.DataPropertyName = "nm_tiporequerimento";
            dlTipoColumn2.HeaderText = "Nome";
            dlTipoColumn2.Name = "nm_tiporequerimento";
            dlTipoColumn2.Visible = true;
            dlTipoColumn2.Width = 300;
            this.dlTipo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTipoColumn1,
            dlTipoColumn2});
            this.dlTipo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipo.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo";
            this.dlTipo.DataListConfig.DisplayMember = "nm_tiporequerimento";
            this.dlTipo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoParameter1.DataType = "varchar";
            dlTipoParameter1.Name = "@nu_cnpj";
            dlTipoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoParameter2.DataType = "varchar";
            dlTipoParameter2.Name = "@busca";
            this.dlTipo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTipoParameter1,
            dlTipoParameter2});
            this.dlTipo.DataListConfig.StoredProcedure = "pc_Tipo_requerimento";
            this.dlTipo.DataListConfig.ValueMember = "sq_tiporequerimento";
            this.dlTipo.Location = new System.Drawing.Point(114, 18);
            this.dlTipo.Size = new System.Drawing.Size(420, 20);
            this.dlTipo.Required = true;
            this.dlTipo.RequiredText = "Tipo";
            this.dlTipo.SelectedText = "";
            this.dlTipo.SelectedValue = "";
            this.dlTipo.WidthValue = 71;
            this.dlTipo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTipo.Name = "dlTipo";
            // 
            // lblMskData
            // 
            this.lblMskData.AutoSize = true;
            this.lblMskData.Location = new System.Drawing.Point(14, 49);
            this.lblMskData.Text = "Data";
            this.lblMskData.Name = "lblMskData";
            // 
            // mskData
            // 
            this.mskData.Location = new System.Drawing.Point(114, 46);
            this.mskData.Size = new System.Drawing.Size(80, 20);
            this.mskData.Required = true;
            this.mskData.RequiredText = "Data";
            this.mskData.Name = "mskData";
            // 
            // lblMskRetorno
            // 
            this.lblMskRetorno.AutoSize = true;
            this.lblMskRetorno.Location = new System.Drawing.Point(206, 49);
            this.lblMskRetorno.Text = "Retorno";
            this.lblMskRetorno.Name = "lblMskRetorno";
            // 
            // mskRetorno
            // 
            this.mskRetorno.Location = new System.Drawing.Point(306, 46);
            this.mskRetorno.Size = new System.Drawing.Size(80, 20);
            this.mskRetorno.Required = true;
            this.mskRetorno.RequiredText = "Retorno";
            this.mskRetorno.Name = "mskRetorno";
            // 
            // lblMskFinalizacao
            // 
            this.lblMskFinalizacao.AutoSize = true;
            this.lblMskFinalizacao.Location = new System.Drawing.Point(398, 49);
            this.lblMskFinalizacao.Text = "Finalização";
            this.lblMskFinalizacao.Name = "lblMskFinalizacao";
            // 
            // mskFinalizacao
            // 
            this.mskFinalizacao.Location = new System.Drawing.Point(498, 46);
            this.mskFinalizacao.Size = new System.Drawing.Size(80, 20);
            this.mskFinalizacao.Name = "mskFinalizacao";
            // 
            // lblTxtRequerente
            // 
            this.lblTxtRequerente.AutoSize = true;
            this.lblTxtRequerente.Location = new System.Drawing.Point(14, 77);
            this.lblTxtRequerente.Text = "Requerente";
            this.lblTxtRequerente.Name = "lblTxtRequerente";
            // 
            // txtRequerente
            // 
            this.txtRequerente.Location = new System.Drawing.Point(114, 74);
            this.txtRequerente.Size = new System.Drawing.Size(420, 20);
            this.txtRequerente.MaxLength = 150;
            this.txtRequerente.Name = "txtRequerente";
            // 
            // lblMskCpfCnpj
            // 
            this.lblMskCpfCnpj.AutoSize = true;
            this.lblMskCpfCnpj.Location = new System.Drawing.Point(14, 105);
            this.lblMskCpfCnpj.Text = "CPF/CNPJ";
            this.lblMskCpfCnpj.Name = "lblMskCpfCnpj";
            // 
            // mskCpfCnpj
            // 
            this.mskCpfCnpj.Location = new System.Drawing.Point(114, 102);
            this.mskCpfCnpj.Size = new System.Drawing.Size(130, 20);
            this.mskCpfCnpj.Mask = "";
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            // 
            // lblTxtContato
            // 
            this.lblTxtContato.AutoSize = true;
            this.lblTxtContato.Location = new System.Drawing.Point(256, 105);
            this.lblTxtContato.Text = "Contato";
            this.lblTxtContato.Name = "lblTxtContato";
            // 
            // txtContato
            // 
            this.txtContato.Location = new System.Drawing.Point(356, 102);
            this.txtContato.Size = new System.Drawing.Size(180, 20);
            this.txtContato.MaxLength = 100;
            this.txtContato.Name = "txtContato";
            // 
            // lblMskTelefone
            // 
            this.lblMskTelefone.AutoSize = true;
            this.lblMskTelefone.Location = new System.Drawing.Point(14, 133);
            this.lblMskTelefone.Text = "Telefone";
            this.lblMskTelefone.Name = "lblMskTelefone";
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(114, 130);
            this.mskTelefone.Size = new System.Drawing.Size(110, 20);
            this.mskTelefone.Mask = "(99) 99999-9999";
            this.mskTelefone.Name = "mskTelefone";
            // 
            // lblTxtEmail
            // 
            this.lblTxtEmail.AutoSize = true;
            this.lblTxtEmail.Location = new System.Drawing.Point(236, 133);
            this.lblTxtEmail.Text = "E-mail";
            this.lblTxtEmail.Name = "lblTxtEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(336, 130);
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            // 
            // lblTxtRequerimento
            // 
            this.lblTxtRequerimento.AutoSize = true;
            this.lblTxtRequerimento.Location = new System.Drawing.Point(14, 161);
            this.lblTxtRequerimento.Text = "Requerimento";
            this.lblTxtRequerimento.Name = "lblTxtRequerimento";
            // 
            // txtRequerimento
            // 
            this.txtRequerimento.Location = new System.Drawing.Point(114, 158);
            this.txtRequerimento.Size = new System.Drawing.Size(420, 60);
            this.txtRequerimento.Multiline = true;
            this.txtRequerimento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRequerimento.MaxLength = 4000;
            this.txtRequerimento.Name = "txtRequerimento";
            // 
            // lblTxtRetorno
            // 
            this.lblTxtRetorno.AutoSize = true;
            this.lblTxtRetorno.Location = new System.Drawing.Point(14, 229);
            this.lblTxtRetorno.Text = "Retorno";
            this.lblTxtRetorno.Name = "lblTxtRetorno";
            // 
            // txtRetorno
            // 
            this.txtRetorno.Location = new System.Drawing.Point(114, 226);
            this.txtRetorno.Size = new System.Drawing.Size(420, 60);
            this.txtRetorno.Multiline = true;
            this.txtRetorno.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRetorno.MaxLength = 4000;
            this.txtRetorno.Name = "txtRetorno";
            // 
            // lblTxtAutenticacao
            // 
            this.lblTxtAutenticacao.AutoSize = true;
            this.lblTxtAutenticacao.Location = new System.Drawing.Point(14, 297);
            this.lblTxtAutenticacao.Text = "Autenticação";
            this.lblTxtAutenticacao.Name = "lblTxtAutenticacao";
            // 
            // txtAutenticacao
            // 
            this.txtAutenticacao.Location = new System.Drawing.Point(114, 294);
            this.txtAutenticacao.Size = new System.Drawing.Size(200, 20);
            this.txtAutenticacao.MaxLength = 50;
            this.txtAutenticacao.Name = "txtAutenticacao";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(465, 375);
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
            this.sq_requerimento,
            this.dt_requerimento,
            this.nm_requerente});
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
            // sq_requerimento
            // 
            this.sq_requerimento.HeaderText = "Código";
            this.sq_requerimento.Width = 60;
            this.sq_requerimento.ReadOnly = true;
            this.sq_requerimento.DataPropertyName = "sq_requerimento";
            this.sq_requerimento.Name = "sq_requerimento";
            // 
            // dt_requerimento
            // 
            this.dt_requerimento.HeaderText = "Data";
            this.dt_requerimento.Width = 80;
            this.dt_requerimento.ReadOnly = true;
            this.dt_requerimento.DataPropertyName = "dt_requerimento";
            this.dt_requerimento.Name = "dt_requerimento";
            // 
            // nm_requerente
            // 
            this.nm_requerente.HeaderText = "Requerente";
            this.nm_requerente.Width = 250;
            this.nm_requerente.ReadOnly = true;
            this.nm_requerente.DataPropertyName = "nm_requerente";
            this.nm_requerente.Name = "nm_requerente";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(626, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(410, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(462, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(542, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 476);
            this.statusStrip.Size = new System.Drawing.Size(640, 24);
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
            // frmCadRequerimento
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadRequerimento";
            this.Text = "Requerimento";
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
        private System.Windows.Forms.Label lblDlTipo;
        private _ixvivex.Tauro.Components.DataList dlTipo;
        private System.Windows.Forms.Label lblMskData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblMskRetorno;
        private _ixvivex.Tauro.Components.MaskDate mskRetorno;
        private System.Windows.Forms.Label lblMskFinalizacao;
        private _ixvivex.Tauro.Components.MaskDate mskFinalizacao;
        private System.Windows.Forms.Label lblTxtRequerente;
        private System.Windows.Forms.TextBox txtRequerente;
        private System.Windows.Forms.Label lblMskCpfCnpj;
        private System.Windows.Forms.MaskedTextBox mskCpfCnpj;
        private System.Windows.Forms.Label lblTxtContato;
        private System.Windows.Forms.TextBox txtContato;
        private System.Windows.Forms.Label lblMskTelefone;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label lblTxtEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblTxtRequerimento;
        private System.Windows.Forms.TextBox txtRequerimento;
        private System.Windows.Forms.Label lblTxtRetorno;
        private System.Windows.Forms.TextBox txtRetorno;
        private System.Windows.Forms.Label lblTxtAutenticacao;
        private System.Windows.Forms.TextBox txtAutenticacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_requerimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_requerimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_requerente;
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
