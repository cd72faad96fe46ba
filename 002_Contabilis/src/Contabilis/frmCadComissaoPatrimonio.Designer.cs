namespace Contabilis
{
    partial class frmCadComissaoPatrimonio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadComissaoPatrimonio));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_presidente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label5 = new System.Windows.Forms.Label();
            this.mskInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.mskFim = new _ixvivex.Tauro.Components.MaskDate();
            this.gbMembros = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.cbbQualificacao = new System.Windows.Forms.ComboBox();
            this.btnAddMembro = new System.Windows.Forms.Button();
            this.btnRemMembro = new System.Windows.Forms.Button();
            this.gvMembro = new System.Windows.Forms.DataGridView();
            this.colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQualificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.gbMembros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(720, 30);
            this.pnTopo.TabIndex = 0;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label6.Location = new System.Drawing.Point(460, 4);
            this.label6.AutoSize = true;
            this.label6.TabIndex = 0;
            this.label6.Text = "Comissão de Patrimônio";
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.BackColor = System.Drawing.Color.Transparent;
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
            this.toolStripSeparator2,
            this.btnAutoInsert});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(720, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Size = new System.Drawing.Size(720, 393);
            this.paginas.TabIndex = 2;
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.mskInicio);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.mskFim);
            this.tabCadastro.Controls.Add(this.gbMembros);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Size = new System.Drawing.Size(712, 364);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Name = "tabCadastro";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Size = new System.Drawing.Size(712, 364);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_comissao,
            this.nm_presidente,
            this.dt_inicio,
            this.dt_fim});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.TabIndex = 0;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.ContextMenuStrip = this.contextMenuStrip;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellDoubleClick);
            // 
            // sq_comissao
            // 
            this.sq_comissao.HeaderText = "Código";
            this.sq_comissao.DataPropertyName = "sq_comissao";
            this.sq_comissao.Width = 70;
            this.sq_comissao.ReadOnly = true;
            this.sq_comissao.Name = "sq_comissao";
            // 
            // nm_presidente
            // 
            this.nm_presidente.HeaderText = "Presidente";
            this.nm_presidente.DataPropertyName = "nm_presidente";
            this.nm_presidente.Width = 300;
            this.nm_presidente.ReadOnly = true;
            this.nm_presidente.Name = "nm_presidente";
            // 
            // dt_inicio
            // 
            this.dt_inicio.HeaderText = "Início";
            this.dt_inicio.DataPropertyName = "dt_inicio";
            this.dt_inicio.Width = 80;
            this.dt_inicio.ReadOnly = true;
            this.dt_inicio.Name = "dt_inicio";
            // 
            // dt_fim
            // 
            this.dt_fim.HeaderText = "Fim";
            this.dt_fim.DataPropertyName = "dt_fim";
            this.dt_fim.Width = 80;
            this.dt_fim.ReadOnly = true;
            this.dt_fim.Name = "dt_fim";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(706, 30);
            this.panel1.TabIndex = 1;
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.AutoSize = true;
            this.label7.TabIndex = 0;
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(470, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBuscar.Location = new System.Drawing.Point(524, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRetornar.Location = new System.Drawing.Point(604, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.TabIndex = 3;
            this.btnRetornar.Text = "&Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 448);
            this.statusStrip.Size = new System.Drawing.Size(720, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 16);
            this.label5.AutoSize = true;
            this.label5.TabIndex = 8;
            this.label5.Text = "Início *";
            this.label5.Name = "label5";
            // 
            // mskInicio
            // 
            this.mskInicio.Location = new System.Drawing.Point(110, 12);
            this.mskInicio.Size = new System.Drawing.Size(94, 21);
            this.mskInicio.TabIndex = 9;
            this.mskInicio.BackColor = System.Drawing.Color.Transparent;
            this.mskInicio.ValidaFeriado = false;
            this.mskInicio.ValidaMesOuDiaFechado = false;
            this.mskInicio.Name = "mskInicio";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(230, 16);
            this.label8.AutoSize = true;
            this.label8.TabIndex = 10;
            this.label8.Text = "Fim";
            this.label8.Name = "label8";
            // 
            // mskFim
            // 
            this.mskFim.Location = new System.Drawing.Point(265, 12);
            this.mskFim.Size = new System.Drawing.Size(94, 21);
            this.mskFim.TabIndex = 11;
            this.mskFim.BackColor = System.Drawing.Color.Transparent;
            this.mskFim.ValidaFeriado = false;
            this.mskFim.ValidaMesOuDiaFechado = false;
            this.mskFim.Name = "mskFim";
            // 
            // gbMembros
            // 
            this.gbMembros.Controls.Add(this.label9);
            this.gbMembros.Controls.Add(this.dlFuncionario);
            this.gbMembros.Controls.Add(this.cbbQualificacao);
            this.gbMembros.Controls.Add(this.btnAddMembro);
            this.gbMembros.Controls.Add(this.btnRemMembro);
            this.gbMembros.Controls.Add(this.gvMembro);
            this.gbMembros.Location = new System.Drawing.Point(10, 45);
            this.gbMembros.Size = new System.Drawing.Size(690, 240);
            this.gbMembros.TabIndex = 12;
            this.gbMembros.Text = "Membros";
            this.gbMembros.Name = "gbMembros";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 24);
            this.label9.AutoSize = true;
            this.label9.TabIndex = 0;
            this.label9.Text = "Funcionário";
            this.label9.Name = "label9";
            // 
            // dlFuncionario
            // 
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_col1.DataKey = false;
            dlFuncionario_col1.DataPropertyName = "nu_cpffunc";
            dlFuncionario_col1.HeaderText = "CPF";
            dlFuncionario_col1.Name = "nu_cpffunc";
            dlFuncionario_col1.TargetControl = null;
            dlFuncionario_col1.Visible = true;
            dlFuncionario_col1.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_col2.DataKey = false;
            dlFuncionario_col2.DataPropertyName = "nm_funcionario";
            dlFuncionario_col2.HeaderText = "Nome";
            dlFuncionario_col2.Name = "nm_funcionario";
            dlFuncionario_col2.TargetControl = null;
            dlFuncionario_col2.Visible = true;
            dlFuncionario_col2.Width = 280;
            _ixvivex.Tauro.Components.DataListColumn dlFuncionario_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncionario_col3.DataKey = false;
            dlFuncionario_col3.DataPropertyName = "nu_matricula";
            dlFuncionario_col3.HeaderText = "Matrícula";
            dlFuncionario_col3.Name = "nu_matricula";
            dlFuncionario_col3.TargetControl = null;
            dlFuncionario_col3.Visible = true;
            dlFuncionario_col3.Width = 80;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlFuncionario_col1,
            dlFuncionario_col2,
            dlFuncionario_col3});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_par1.DataType = "varchar";
            dlFuncionario_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_par2.DataType = "varchar";
            dlFuncionario_par2.Name = "@nu_cnpj";
            dlFuncionario_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncionario_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncionario_par3.DataType = "varchar";
            dlFuncionario_par3.Name = "@dt_ano";
            dlFuncionario_par3.ValueByFrmPrincipal = "anoReferencia";
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlFuncionario_par1,
            dlFuncionario_par2,
            dlFuncionario_par3});
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Funcionários";
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.Location = new System.Drawing.Point(80, 21);
            this.dlFuncionario.Size = new System.Drawing.Size(330, 20);
            this.dlFuncionario.TabIndex = 1;
            this.dlFuncionario.WidthValue = 100;
            this.dlFuncionario.Name = "dlFuncionario";
            // 
            // cbbQualificacao
            // 
            this.cbbQualificacao.Location = new System.Drawing.Point(420, 21);
            this.cbbQualificacao.Size = new System.Drawing.Size(120, 21);
            this.cbbQualificacao.TabIndex = 2;
            this.cbbQualificacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbQualificacao.Name = "cbbQualificacao";
            // 
            // btnAddMembro
            // 
            this.btnAddMembro.Location = new System.Drawing.Point(548, 20);
            this.btnAddMembro.Size = new System.Drawing.Size(70, 23);
            this.btnAddMembro.TabIndex = 3;
            this.btnAddMembro.Text = "Adicionar";
            this.btnAddMembro.UseVisualStyleBackColor = true;
            this.btnAddMembro.Name = "btnAddMembro";
            this.btnAddMembro.Click += new System.EventHandler(this.btnAddMembro_Click);
            // 
            // btnRemMembro
            // 
            this.btnRemMembro.Location = new System.Drawing.Point(622, 20);
            this.btnRemMembro.Size = new System.Drawing.Size(60, 23);
            this.btnRemMembro.TabIndex = 4;
            this.btnRemMembro.Text = "Remover";
            this.btnRemMembro.UseVisualStyleBackColor = true;
            this.btnRemMembro.Name = "btnRemMembro";
            this.btnRemMembro.Click += new System.EventHandler(this.btnRemMembro_Click);
            // 
            // gvMembro
            // 
            this.gvMembro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCpf,
            this.colMatricula,
            this.colNome,
            this.colQualificacao});
            this.gvMembro.Location = new System.Drawing.Point(8, 50);
            this.gvMembro.Size = new System.Drawing.Size(672, 180);
            this.gvMembro.TabIndex = 5;
            this.gvMembro.ReadOnly = true;
            this.gvMembro.AllowUserToAddRows = false;
            this.gvMembro.AllowUserToDeleteRows = false;
            this.gvMembro.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvMembro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMembro.MultiSelect = false;
            this.gvMembro.RowHeadersVisible = false;
            this.gvMembro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMembro.Name = "gvMembro";
            // 
            // colCpf
            // 
            this.colCpf.HeaderText = "CPF";
            this.colCpf.DataPropertyName = "nu_cpffunc";
            this.colCpf.Width = 110;
            this.colCpf.ReadOnly = true;
            this.colCpf.Name = "colCpf";
            // 
            // colMatricula
            // 
            this.colMatricula.HeaderText = "Matrícula";
            this.colMatricula.DataPropertyName = "nu_matricula";
            this.colMatricula.Width = 80;
            this.colMatricula.ReadOnly = true;
            this.colMatricula.Name = "colMatricula";
            // 
            // colNome
            // 
            this.colNome.HeaderText = "Nome";
            this.colNome.DataPropertyName = "nm_funcionario";
            this.colNome.Width = 280;
            this.colNome.ReadOnly = true;
            this.colNome.Name = "colNome";
            // 
            // colQualificacao
            // 
            this.colQualificacao.HeaderText = "Qualificação";
            this.colQualificacao.DataPropertyName = "ds_qualificacao";
            this.colQualificacao.Width = 130;
            this.colQualificacao.ReadOnly = true;
            this.colQualificacao.Name = "colQualificacao";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Location = new System.Drawing.Point(14, 345);
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.TabIndex = 13;
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Name = "lblObrigatorio";
            // 
            // frmCadComissaoPatrimonio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 470);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmCadComissaoPatrimonio";
            this.Text = "Comissão de Patrimônio";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvMembro)).EndInit();
            this.gbMembros.ResumeLayout(false);
            this.gbMembros.PerformLayout();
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_comissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_presidente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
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
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskDate mskInicio;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskFim;
        private System.Windows.Forms.GroupBox gbMembros;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.ComboBox cbbQualificacao;
        private System.Windows.Forms.Button btnAddMembro;
        private System.Windows.Forms.Button btnRemMembro;
        private System.Windows.Forms.DataGridView gvMembro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQualificacao;
        private System.Windows.Forms.Label lblObrigatorio;
    }
}
