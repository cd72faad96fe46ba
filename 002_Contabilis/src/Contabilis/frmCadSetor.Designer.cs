namespace Contabilis
{
    /// <summary>
    /// Cadastro de setores: a disposição dos controles (número, nome, responsável com a matrícula, atendimento, CNES e desativação; a consulta).
    /// </summary>
    public partial class frmCadSetor
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        private bool consulta = false;
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera os recursos usados.
        /// </summary>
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
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_txtNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.dlResponsavel = new _ixvivex.Tauro.Components.DataList();
            this.lbl_txtMatricula = new System.Windows.Forms.Label();
            this.txtMatricula = new System.Windows.Forms.TextBox();
            this.chkSetorAtendimento = new System.Windows.Forms.CheckBox();
            this.lbl_txtCnes = new System.Windows.Forms.Label();
            this.txtCnes = new System.Windows.Forms.TextBox();
            this.lbl_mskDataDesativacao = new System.Windows.Forms.Label();
            this.mskDataDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(350, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Setores";
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAutoInsert,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(760, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 396);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(760, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(760, 341);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // lbl_txtNumero
            // 
            this.lbl_txtNumero.AutoSize = true;
            this.lbl_txtNumero.Location = new System.Drawing.Point(10, 21);
            this.lbl_txtNumero.Name = "lbl_txtNumero";
            this.lbl_txtNumero.Size = new System.Drawing.Size(64, 13);
            this.lbl_txtNumero.Text = "Número (*)";
            // 
            // txtNumero
            // 
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Tag = "Número do Setor";
            this.txtNumero.Location = new System.Drawing.Point(78, 18);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(70, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(10, 49);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtNome.Text = "Nome (*)";
            // 
            // txtNome
            // 
            this.txtNome.MaxLength = 100;
            this.txtNome.Tag = "Nome do Setor";
            this.txtNome.Location = new System.Drawing.Point(66, 46);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(460, 20);
            this.txtNome.TabIndex = 2;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Text = "Responsável";
            this.lblResponsavel.Location = new System.Drawing.Point(10, 74);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(150, 13);
            this.lblResponsavel.TabIndex = 3;
            // 
            // dlResponsavel
            // 
            this.dlResponsavel.AutoCompleteSearch = false;
            this.dlResponsavel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.dlResponsavel.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlResponsavel_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlResponsavel_0.DataPropertyName = "nu_cpffunc";
            dataListColumn_dlResponsavel_0.HeaderText = "CPF";
            dataListColumn_dlResponsavel_0.Name = "nu_cpffunc";
            dataListColumn_dlResponsavel_0.Visible = true;
            dataListColumn_dlResponsavel_0.Width = 100;
            this.dlResponsavel.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlResponsavel_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlResponsavel_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlResponsavel_1.DataPropertyName = "nu_matricula";
            dataListColumn_dlResponsavel_1.HeaderText = "Matrícula";
            dataListColumn_dlResponsavel_1.Name = "nu_matricula";
            dataListColumn_dlResponsavel_1.Visible = true;
            dataListColumn_dlResponsavel_1.Width = 80;
            this.dlResponsavel.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlResponsavel_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlResponsavel_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlResponsavel_2.DataPropertyName = "nm_funcionario";
            dataListColumn_dlResponsavel_2.HeaderText = "Funcionário";
            dataListColumn_dlResponsavel_2.Name = "nm_funcionario";
            dataListColumn_dlResponsavel_2.Visible = true;
            dataListColumn_dlResponsavel_2.Width = 280;
            this.dlResponsavel.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlResponsavel_2);
            this.dlResponsavel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlResponsavel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlResponsavel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlResponsavel.DataListConfig.DataListFormSettings.Title = "Funcionários";
            this.dlResponsavel.DataListConfig.DisplayMember = "nm_funcionario";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlResponsavel_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlResponsavel_0.DataType = "varchar";
            storedProcedureParameter_dlResponsavel_0.Name = "@busca";
            this.dlResponsavel.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlResponsavel_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlResponsavel_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlResponsavel_1.DataType = "varchar";
            storedProcedureParameter_dlResponsavel_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlResponsavel_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlResponsavel.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlResponsavel_1);
            this.dlResponsavel.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlResponsavel.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlResponsavel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlResponsavel.LockSize = true;
            this.dlResponsavel.MaxLength = 11;
            this.dlResponsavel.WidthValue = 60;
            this.dlResponsavel.Location = new System.Drawing.Point(10, 95);
            this.dlResponsavel.Name = "dlResponsavel";
            this.dlResponsavel.Size = new System.Drawing.Size(460, 20);
            this.dlResponsavel.TabIndex = 4;
            this.dlResponsavel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlResponsavel_AfterLoadedValueMember);
            // 
            // lbl_txtMatricula
            // 
            this.lbl_txtMatricula.AutoSize = true;
            this.lbl_txtMatricula.Location = new System.Drawing.Point(482, 98);
            this.lbl_txtMatricula.Name = "lbl_txtMatricula";
            this.lbl_txtMatricula.Size = new System.Drawing.Size(58, 13);
            this.lbl_txtMatricula.Text = "Matrícula";
            // 
            // txtMatricula
            // 
            this.txtMatricula.Location = new System.Drawing.Point(544, 95);
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(90, 20);
            this.txtMatricula.TabIndex = 5;
            // 
            // chkSetorAtendimento
            // 
            this.chkSetorAtendimento.AutoSize = true;
            this.chkSetorAtendimento.Text = "Setor de atendimento";
            this.chkSetorAtendimento.Location = new System.Drawing.Point(10, 123);
            this.chkSetorAtendimento.Name = "chkSetorAtendimento";
            this.chkSetorAtendimento.Size = new System.Drawing.Size(184, 20);
            this.chkSetorAtendimento.TabIndex = 6;
            // 
            // lbl_txtCnes
            // 
            this.lbl_txtCnes.AutoSize = true;
            this.lbl_txtCnes.Location = new System.Drawing.Point(206, 126);
            this.lbl_txtCnes.Name = "lbl_txtCnes";
            this.lbl_txtCnes.Size = new System.Drawing.Size(36, 13);
            this.lbl_txtCnes.Text = "CNES";
            // 
            // txtCnes
            // 
            this.txtCnes.Location = new System.Drawing.Point(246, 123);
            this.txtCnes.Name = "txtCnes";
            this.txtCnes.Size = new System.Drawing.Size(100, 20);
            this.txtCnes.TabIndex = 7;
            // 
            // lbl_mskDataDesativacao
            // 
            this.lbl_mskDataDesativacao.AutoSize = true;
            this.lbl_mskDataDesativacao.Location = new System.Drawing.Point(10, 154);
            this.lbl_mskDataDesativacao.Name = "lbl_mskDataDesativacao";
            this.lbl_mskDataDesativacao.Size = new System.Drawing.Size(70, 13);
            this.lbl_mskDataDesativacao.Text = "Desativação";
            // 
            // mskDataDesativacao
            // 
            this.mskDataDesativacao.Location = new System.Drawing.Point(84, 151);
            this.mskDataDesativacao.Name = "mskDataDesativacao";
            this.mskDataDesativacao.Size = new System.Drawing.Size(90, 20);
            this.mskDataDesativacao.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_txtNumero);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.lbl_txtNome);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.lblResponsavel);
            this.groupBox1.Controls.Add(this.dlResponsavel);
            this.groupBox1.Controls.Add(this.lbl_txtMatricula);
            this.groupBox1.Controls.Add(this.txtMatricula);
            this.groupBox1.Controls.Add(this.chkSetorAtendimento);
            this.groupBox1.Controls.Add(this.lbl_txtCnes);
            this.groupBox1.Controls.Add(this.txtCnes);
            this.groupBox1.Controls.Add(this.lbl_mskDataDesativacao);
            this.groupBox1.Controls.Add(this.mskDataDesativacao);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 183);
            this.groupBox1.Text = "Setor";
            this.groupBox1.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.groupBox1);
            // 
            // tabCadastro
            // 
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(752, 312);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AllowUserToResizeRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_setor,
            this.nm_setor,
            this.nm_funcionario});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(0, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(752, 280);
            this.gridConsulta.TabIndex = 10;
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Size = new System.Drawing.Size(752, 312);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 30);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(52, 5);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(510, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(570, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(660, 4);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(85, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // nu_setor
            // 
            this.nu_setor.DataPropertyName = "nu_setor";
            this.nu_setor.HeaderText = "Número";
            this.nu_setor.Name = "nu_setor";
            this.nu_setor.Width = 70;
            this.nu_setor.ReadOnly = true;
            // 
            // nm_setor
            // 
            this.nm_setor.DataPropertyName = "nm_setor";
            this.nm_setor.HeaderText = "Setor";
            this.nm_setor.Name = "nm_setor";
            this.nm_setor.Width = 320;
            this.nm_setor.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Responsável";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.Width = 260;
            this.nm_funcionario.ReadOnly = true;
            // 
            // frmCadSetor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadSetor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_txtNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblResponsavel;
        private _ixvivex.Tauro.Components.DataList dlResponsavel;
        private System.Windows.Forms.Label lbl_txtMatricula;
        private System.Windows.Forms.TextBox txtMatricula;
        private System.Windows.Forms.CheckBox chkSetorAtendimento;
        private System.Windows.Forms.Label lbl_txtCnes;
        private System.Windows.Forms.TextBox txtCnes;
        private System.Windows.Forms.Label lbl_mskDataDesativacao;
        private _ixvivex.Tauro.Components.MaskDate mskDataDesativacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
    }
}
