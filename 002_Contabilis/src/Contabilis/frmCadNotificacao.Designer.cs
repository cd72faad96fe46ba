namespace Contabilis
{
    partial class frmCadNotificacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadNotificacao));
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
            this.lblMskLimite = new System.Windows.Forms.Label();
            this.mskLimite = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTxtValor = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblDlTermo = new System.Windows.Forms.Label();
            this.dlTermo = new _ixvivex.Tauro.Components.DataList();
            this.lblTxtNotificacao = new System.Windows.Forms.Label();
            this.txtNotificacao = new System.Windows.Forms.TextBox();
            this.lblMskResposta = new System.Windows.Forms.Label();
            this.mskResposta = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTxtResposta = new System.Windows.Forms.Label();
            this.txtResposta = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_notificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_notificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_notificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label6.Location = new System.Drawing.Point(513, 3);
            this.label6.Text = "Notificação";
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
            this.paginas.Size = new System.Drawing.Size(620, 341);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblMskData);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.lblMskLimite);
            this.tabCadastro.Controls.Add(this.mskLimite);
            this.tabCadastro.Controls.Add(this.lblTxtValor);
            this.tabCadastro.Controls.Add(this.txtValor);
            this.tabCadastro.Controls.Add(this.lblDlTermo);
            this.tabCadastro.Controls.Add(this.dlTermo);
            this.tabCadastro.Controls.Add(this.lblTxtNotificacao);
            this.tabCadastro.Controls.Add(this.txtNotificacao);
            this.tabCadastro.Controls.Add(this.lblMskResposta);
            this.tabCadastro.Controls.Add(this.mskResposta);
            this.tabCadastro.Controls.Add(this.lblTxtResposta);
            this.tabCadastro.Controls.Add(this.txtResposta);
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
            // lblMskLimite
            // 
            this.lblMskLimite.AutoSize = true;
            this.lblMskLimite.Location = new System.Drawing.Point(206, 21);
            this.lblMskLimite.Text = "Limite resposta";
            this.lblMskLimite.Name = "lblMskLimite";
            // 
            // mskLimite
            // 
            this.mskLimite.Location = new System.Drawing.Point(306, 18);
            this.mskLimite.Size = new System.Drawing.Size(80, 20);
            this.mskLimite.Required = true;
            this.mskLimite.RequiredText = "Limite resposta";
            this.mskLimite.Name = "mskLimite";
            // 
            // lblTxtValor
            // 
            this.lblTxtValor.AutoSize = true;
            this.lblTxtValor.Location = new System.Drawing.Point(398, 21);
            this.lblTxtValor.Text = "Valor";
            this.lblTxtValor.Name = "lblTxtValor";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(498, 18);
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.Name = "txtValor";
            // 
            // lblDlTermo
            // 
            this.lblDlTermo.AutoSize = true;
            this.lblDlTermo.Location = new System.Drawing.Point(14, 49);
            this.lblDlTermo.Text = "Termo";
            this.lblDlTermo.Name = "lblDlTermo";
            // 
            // dlTermo
            // 
            this.dlTermo.BackColor = System.Drawing.Color.Transparent;
            this.dlTermo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTermo.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTermoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTermoColumn1.DataPropertyName = "sq_termo";
            dlTermoColumn1.HeaderText = "Código";
            dlTermoColumn1.Name = "sq_termo";
            dlTermoColumn1.Visible = true;
            dlTermoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTermoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTermoColumn2.DataPropertyName = "sq_termo";
            dlTermoColumn2.HeaderText = "Nome";
            dlTermoColumn2.Name = "sq_termo";
            dlTermoColumn2.Visible = true;
            dlTermoColumn2.Width = 300;
            this.dlTermo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTermoColumn1,
            dlTermoColumn2});
            this.dlTermo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTermo.DataListConfig.DataListFormSettings.Title = "Listagem de Termo";
            this.dlTermo.DataListConfig.DisplayMember = "sq_termo";
            this.dlTermo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTermoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTermoParameter1.DataType = "varchar";
            dlTermoParameter1.Name = "@nu_cnpj";
            dlTermoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTermoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTermoParameter2.DataType = "varchar";
            dlTermoParameter2.Name = "@busca";
            this.dlTermo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTermoParameter1,
            dlTermoParameter2});
            this.dlTermo.DataListConfig.StoredProcedure = "pc_Termo";
            this.dlTermo.DataListConfig.ValueMember = "sq_termo";
            this.dlTermo.Location = new System.Drawing.Point(114, 46);
            this.dlTermo.Size = new System.Drawing.Size(420, 20);
            this.dlTermo.SelectedText = "";
            this.dlTermo.SelectedValue = "";
            this.dlTermo.WidthValue = 71;
            this.dlTermo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTermo.Name = "dlTermo";
            // 
            // lblTxtNotificacao
            // 
            this.lblTxtNotificacao.AutoSize = true;
            this.lblTxtNotificacao.Location = new System.Drawing.Point(14, 77);
            this.lblTxtNotificacao.Text = "Notificação";
            this.lblTxtNotificacao.Name = "lblTxtNotificacao";
            // 
            // txtNotificacao
            // 
            this.txtNotificacao.Location = new System.Drawing.Point(114, 74);
            this.txtNotificacao.Size = new System.Drawing.Size(420, 60);
            this.txtNotificacao.Multiline = true;
            this.txtNotificacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotificacao.MaxLength = 4000;
            this.txtNotificacao.Name = "txtNotificacao";
            // 
            // lblMskResposta
            // 
            this.lblMskResposta.AutoSize = true;
            this.lblMskResposta.Location = new System.Drawing.Point(14, 145);
            this.lblMskResposta.Text = "Resposta em";
            this.lblMskResposta.Name = "lblMskResposta";
            // 
            // mskResposta
            // 
            this.mskResposta.Location = new System.Drawing.Point(114, 142);
            this.mskResposta.Size = new System.Drawing.Size(80, 20);
            this.mskResposta.Name = "mskResposta";
            // 
            // lblTxtResposta
            // 
            this.lblTxtResposta.AutoSize = true;
            this.lblTxtResposta.Location = new System.Drawing.Point(14, 173);
            this.lblTxtResposta.Text = "Resposta";
            this.lblTxtResposta.Name = "lblTxtResposta";
            // 
            // txtResposta
            // 
            this.txtResposta.Location = new System.Drawing.Point(114, 170);
            this.txtResposta.Size = new System.Drawing.Size(420, 60);
            this.txtResposta.Multiline = true;
            this.txtResposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResposta.MaxLength = 4000;
            this.txtResposta.Name = "txtResposta";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(445, 295);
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
            this.sq_notificacao,
            this.dt_notificacao,
            this.ds_notificacao});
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
            // sq_notificacao
            // 
            this.sq_notificacao.HeaderText = "Código";
            this.sq_notificacao.Width = 60;
            this.sq_notificacao.ReadOnly = true;
            this.sq_notificacao.DataPropertyName = "sq_notificacao";
            this.sq_notificacao.Name = "sq_notificacao";
            // 
            // dt_notificacao
            // 
            this.dt_notificacao.HeaderText = "Data";
            this.dt_notificacao.Width = 80;
            this.dt_notificacao.ReadOnly = true;
            this.dt_notificacao.DataPropertyName = "dt_notificacao";
            this.dt_notificacao.Name = "dt_notificacao";
            // 
            // ds_notificacao
            // 
            this.ds_notificacao.HeaderText = "Notificação";
            this.ds_notificacao.Width = 300;
            this.ds_notificacao.ReadOnly = true;
            this.ds_notificacao.DataPropertyName = "ds_notificacao";
            this.ds_notificacao.Name = "ds_notificacao";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 396);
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
            // frmCadNotificacao
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadNotificacao";
            this.Text = "Notificação";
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
        private System.Windows.Forms.Label lblMskLimite;
        private _ixvivex.Tauro.Components.MaskDate mskLimite;
        private System.Windows.Forms.Label lblTxtValor;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label lblDlTermo;
        private _ixvivex.Tauro.Components.DataList dlTermo;
        private System.Windows.Forms.Label lblTxtNotificacao;
        private System.Windows.Forms.TextBox txtNotificacao;
        private System.Windows.Forms.Label lblMskResposta;
        private _ixvivex.Tauro.Components.MaskDate mskResposta;
        private System.Windows.Forms.Label lblTxtResposta;
        private System.Windows.Forms.TextBox txtResposta;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_notificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_notificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_notificacao;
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
