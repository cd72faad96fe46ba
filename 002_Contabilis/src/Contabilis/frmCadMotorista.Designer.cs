namespace Contabilis
{
    partial class frmCadMotorista
    {
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Label lbl_mskCpf;
        private System.Windows.Forms.Label lbl_mskMatricula;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.Label lbl_cbbSexoFun;
        private System.Windows.Forms.Label lbl_mskTelefone;
        private System.Windows.Forms.Label lbl_txtEndereco;
        private System.Windows.Forms.Label lbl_txtComplemento;
        private System.Windows.Forms.Label lbl_txtBairro;
        private System.Windows.Forms.Label lbl_cbbUf;
        private System.Windows.Forms.Label lbl_mskCep;
        private System.Windows.Forms.Label lbl_dlMunicipio;
        private System.Windows.Forms.Label lbl_mskCNH;
        private System.Windows.Forms.Label lbl_cbbCategoriaCNH;
        private System.Windows.Forms.Label lbl_txtDataValidadeCNH;
        private System.Windows.Forms.Label lbl_dlCargo;
        private System.Windows.Forms.Label lbl_txtDataAdmissao;
        private System.Windows.Forms.Label lbl_mskNivel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadMotorista));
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
            this.btnClonar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.btnAlterarMatricula = new System.Windows.Forms.Button();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.cbbSexoFun = new System.Windows.Forms.ComboBox();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPessoal = new System.Windows.Forms.TabPage();
            this.tabDocumentos = new System.Windows.Forms.TabPage();
            this.tabLotacao = new System.Windows.Forms.TabPage();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.mskCNH = new System.Windows.Forms.MaskedTextBox();
            this.cbbCategoriaCNH = new System.Windows.Forms.ComboBox();
            this.txtDataValidadeCNH = new _ixvivex.Tauro.Components.MaskDate();
            this.pCargo = new System.Windows.Forms.Panel();
            this.dlCargo = new _ixvivex.Tauro.Components.DataList();
            this.txtDataAdmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.mskNivel = new System.Windows.Forms.MaskedTextBox();
            this.txtDescricaoNivel = new System.Windows.Forms.TextBox();
            this.btnAddCargo = new System.Windows.Forms.Button();
            this.btnRmvCargo = new System.Windows.Forms.Button();
            this.btnCancEdtCargo = new System.Windows.Forms.Button();
            this.gridCargos = new System.Windows.Forms.DataGridView();
            this.contextMenuCargo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarCargo = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerFuncionario = new _ixvivex.Tauro.Components.TaskManager();
            this.inputDialog = new _ixvivex.Tauro.Components.InputDialog();
            this.lbl_mskCpf = new System.Windows.Forms.Label();
            this.lbl_mskMatricula = new System.Windows.Forms.Label();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.lbl_cbbSexoFun = new System.Windows.Forms.Label();
            this.lbl_mskTelefone = new System.Windows.Forms.Label();
            this.lbl_txtEndereco = new System.Windows.Forms.Label();
            this.lbl_txtComplemento = new System.Windows.Forms.Label();
            this.lbl_txtBairro = new System.Windows.Forms.Label();
            this.lbl_cbbUf = new System.Windows.Forms.Label();
            this.lbl_mskCep = new System.Windows.Forms.Label();
            this.lbl_dlMunicipio = new System.Windows.Forms.Label();
            this.lbl_mskCNH = new System.Windows.Forms.Label();
            this.lbl_cbbCategoriaCNH = new System.Windows.Forms.Label();
            this.lbl_txtDataValidadeCNH = new System.Windows.Forms.Label();
            this.lbl_dlCargo = new System.Windows.Forms.Label();
            this.lbl_txtDataAdmissao = new System.Windows.Forms.Label();
            this.lbl_mskNivel = new System.Windows.Forms.Label();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_admissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_sindicato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjSindicato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPessoal.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            this.tabLotacao.SuspendLayout();
            this.pCargo.SuspendLayout();
            this.contextMenuCargo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(780, 30);
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(375, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Condutores";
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
            this.btnClonar,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Inclusão automática";
            // 
            // btnClonar
            // 
            this.btnClonar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Text = "Clonar";
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.TabIndex = 2;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskCpf);
            this.tabCadastro.Controls.Add(this.lbl_mskCpf);
            this.tabCadastro.Controls.Add(this.mskMatricula);
            this.tabCadastro.Controls.Add(this.lbl_mskMatricula);
            this.tabCadastro.Controls.Add(this.btnAlterarMatricula);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lbl_txtNome);
            this.tabCadastro.Controls.Add(this.cbbSexoFun);
            this.tabCadastro.Controls.Add(this.lbl_cbbSexoFun);
            this.tabCadastro.Controls.Add(this.mskTelefone);
            this.tabCadastro.Controls.Add(this.lbl_mskTelefone);
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.AutoScroll = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 32);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 9);
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.Name = "label7";
            this.label7.Text = "Buscar:";
            this.label7.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(56, 5);
            this.txtBuscar.Size = new System.Drawing.Size(540, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(600, 3);
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(680, 3);
            this.btnRetornar.Size = new System.Drawing.Size(75, 24);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.TabIndex = 4;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.TabIndex = 5;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cpfFunc,
            this.nu_matricula,
            this.nm_funcionario});
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // mskCpf
            // 
            this.mskCpf.Location = new System.Drawing.Point(128, 10);
            this.mskCpf.Size = new System.Drawing.Size(110, 20);
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.TabIndex = 6;
            this.mskCpf.Tag = "CPF";
            this.mskCpf.Mask = "000,000,000-00";
            this.mskCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCpf_KeyDown);
            this.mskCpf.TextChanged += new System.EventHandler(this.mskCpf_TextChanged);
            this.mskCpf.Leave += new System.EventHandler(this.mskCpf_Leave);
            // 
            // mskMatricula
            // 
            this.mskMatricula.Location = new System.Drawing.Point(316, 10);
            this.mskMatricula.Size = new System.Drawing.Size(90, 20);
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.TabIndex = 7;
            this.mskMatricula.Tag = "Matrícula";
            this.mskMatricula.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // btnAlterarMatricula
            // 
            this.btnAlterarMatricula.Location = new System.Drawing.Point(414, 10);
            this.btnAlterarMatricula.Size = new System.Drawing.Size(70, 22);
            this.btnAlterarMatricula.Name = "btnAlterarMatricula";
            this.btnAlterarMatricula.TabIndex = 8;
            this.btnAlterarMatricula.Text = "Alterar";
            this.btnAlterarMatricula.UseVisualStyleBackColor = true;
            this.btnAlterarMatricula.Click += new System.EventHandler(this.btnAlterarMatricula_Click);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(128, 38);
            this.txtNome.Size = new System.Drawing.Size(450, 20);
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 9;
            this.txtNome.Tag = "Nome";
            this.txtNome.MaxLength = 255;
            // 
            // cbbSexoFun
            // 
            this.cbbSexoFun.Location = new System.Drawing.Point(128, 64);
            this.cbbSexoFun.Size = new System.Drawing.Size(120, 20);
            this.cbbSexoFun.Name = "cbbSexoFun";
            this.cbbSexoFun.TabIndex = 10;
            this.cbbSexoFun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexoFun.Items.AddRange(new object[] {"", "MASCULINO", "FEMININO"});
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(316, 64);
            this.mskTelefone.Size = new System.Drawing.Size(110, 20);
            this.mskTelefone.Name = "mskTelefone";
            this.mskTelefone.TabIndex = 11;
            this.mskTelefone.Mask = "(99) 00000-0000";
            this.mskTelefone.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPessoal);
            this.tabControl.Controls.Add(this.tabDocumentos);
            this.tabControl.Controls.Add(this.tabLotacao);
            this.tabControl.Location = new System.Drawing.Point(8, 90);
            this.tabControl.Size = new System.Drawing.Size(724, 260);
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 12;
            // 
            // tabPessoal
            // 
            this.tabPessoal.Controls.Add(this.txtEndereco);
            this.tabPessoal.Controls.Add(this.lbl_txtEndereco);
            this.tabPessoal.Controls.Add(this.txtComplemento);
            this.tabPessoal.Controls.Add(this.lbl_txtComplemento);
            this.tabPessoal.Controls.Add(this.txtBairro);
            this.tabPessoal.Controls.Add(this.lbl_txtBairro);
            this.tabPessoal.Controls.Add(this.cbbUf);
            this.tabPessoal.Controls.Add(this.lbl_cbbUf);
            this.tabPessoal.Controls.Add(this.mskCep);
            this.tabPessoal.Controls.Add(this.lbl_mskCep);
            this.tabPessoal.Controls.Add(this.dlMunicipio);
            this.tabPessoal.Controls.Add(this.lbl_dlMunicipio);
            this.tabPessoal.Name = "tabPessoal";
            this.tabPessoal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPessoal.Text = "Endereço";
            this.tabPessoal.UseVisualStyleBackColor = true;
            // 
            // tabDocumentos
            // 
            this.tabDocumentos.Controls.Add(this.mskCNH);
            this.tabDocumentos.Controls.Add(this.lbl_mskCNH);
            this.tabDocumentos.Controls.Add(this.cbbCategoriaCNH);
            this.tabDocumentos.Controls.Add(this.lbl_cbbCategoriaCNH);
            this.tabDocumentos.Controls.Add(this.txtDataValidadeCNH);
            this.tabDocumentos.Controls.Add(this.lbl_txtDataValidadeCNH);
            this.tabDocumentos.Name = "tabDocumentos";
            this.tabDocumentos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumentos.Text = "Habilitação";
            this.tabDocumentos.UseVisualStyleBackColor = true;
            // 
            // tabLotacao
            // 
            this.tabLotacao.Controls.Add(this.pCargo);
            this.tabLotacao.Controls.Add(this.gridCargos);
            this.tabLotacao.Name = "tabLotacao";
            this.tabLotacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabLotacao.Text = "Cargos";
            this.tabLotacao.UseVisualStyleBackColor = true;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(128, 8);
            this.txtEndereco.Size = new System.Drawing.Size(450, 20);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.TabIndex = 13;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(128, 34);
            this.txtComplemento.Size = new System.Drawing.Size(250, 20);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.TabIndex = 14;
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(128, 60);
            this.txtBairro.Size = new System.Drawing.Size(250, 20);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.TabIndex = 15;
            // 
            // cbbUf
            // 
            this.cbbUf.Location = new System.Drawing.Point(128, 86);
            this.cbbUf.Size = new System.Drawing.Size(60, 20);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.TabIndex = 16;
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            // 
            // mskCep
            // 
            this.mskCep.Location = new System.Drawing.Point(236, 86);
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.Name = "mskCep";
            this.mskCep.TabIndex = 17;
            this.mskCep.Mask = "00000-000";
            this.mskCep.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.Location = new System.Drawing.Point(128, 112);
            this.dlMunicipio.Size = new System.Drawing.Size(420, 20);
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.TabIndex = 18;
            this.dlMunicipio.AutoCompleteSearch = false;
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            dataListColumn1.DataPropertyName = "cd_municipio";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_municipio";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 15;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_municipio";
            dataListColumn2.HeaderText = "Município";
            dataListColumn2.Name = "nm_municipio";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 50;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            dataListColumn3.DataPropertyName = "sg_uf";
            dataListColumn3.HeaderText = "UF";
            dataListColumn3.Name = "sg_uf";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 8;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Município";
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@sg_uf";
            storedProcedureParameter1.ValueBySourceControl = "cbbUf";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@cd_municipio";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            this.dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            // 
            // mskCNH
            // 
            this.mskCNH.Location = new System.Drawing.Point(128, 8);
            this.mskCNH.Size = new System.Drawing.Size(110, 20);
            this.mskCNH.Name = "mskCNH";
            this.mskCNH.TabIndex = 19;
            this.mskCNH.Tag = "CNH";
            this.mskCNH.Mask = "00000000000";
            this.mskCNH.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // cbbCategoriaCNH
            // 
            this.cbbCategoriaCNH.Location = new System.Drawing.Point(128, 34);
            this.cbbCategoriaCNH.Size = new System.Drawing.Size(70, 20);
            this.cbbCategoriaCNH.Name = "cbbCategoriaCNH";
            this.cbbCategoriaCNH.TabIndex = 20;
            this.cbbCategoriaCNH.Tag = "Categoria";
            this.cbbCategoriaCNH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCategoriaCNH.Items.AddRange(new object[] {"A", "B", "C", "D", "E", "AB", "AC", "AD", "AE"});
            // 
            // txtDataValidadeCNH
            // 
            this.txtDataValidadeCNH.Location = new System.Drawing.Point(128, 60);
            this.txtDataValidadeCNH.Size = new System.Drawing.Size(110, 20);
            this.txtDataValidadeCNH.Name = "txtDataValidadeCNH";
            this.txtDataValidadeCNH.TabIndex = 21;
            // 
            // pCargo
            // 
            this.pCargo.Controls.Add(this.dlCargo);
            this.pCargo.Controls.Add(this.lbl_dlCargo);
            this.pCargo.Controls.Add(this.txtDataAdmissao);
            this.pCargo.Controls.Add(this.lbl_txtDataAdmissao);
            this.pCargo.Controls.Add(this.mskNivel);
            this.pCargo.Controls.Add(this.lbl_mskNivel);
            this.pCargo.Controls.Add(this.txtDescricaoNivel);
            this.pCargo.Controls.Add(this.btnAddCargo);
            this.pCargo.Controls.Add(this.btnRmvCargo);
            this.pCargo.Controls.Add(this.btnCancEdtCargo);
            this.pCargo.Location = new System.Drawing.Point(8, 8);
            this.pCargo.Size = new System.Drawing.Size(696, 56);
            this.pCargo.Name = "pCargo";
            // 
            // dlCargo
            // 
            this.dlCargo.Location = new System.Drawing.Point(128, 4);
            this.dlCargo.Size = new System.Drawing.Size(380, 20);
            this.dlCargo.Name = "dlCargo";
            this.dlCargo.TabIndex = 23;
            this.dlCargo.AutoCompleteSearch = false;
            this.dlCargo.BackColor = System.Drawing.Color.Transparent;
            dataListColumn4.DataPropertyName = "cd_cargo";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_cargo";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 12;
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            dataListColumn5.DataPropertyName = "nm_cargo";
            dataListColumn5.HeaderText = "Cargo";
            dataListColumn5.Name = "nm_cargo";
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 50;
            this.dlCargo.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            this.dlCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlCargo.DataListConfig.DataListFormSettings.Title = "Cargo";
            this.dlCargo.DataListConfig.DisplayMember = "nm_cargo";
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            this.dlCargo.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_cargo";
            this.dlCargo.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            this.dlCargo.DataListConfig.StoredProcedure = "pd_ConsCargo";
            this.dlCargo.DataListConfig.ValueMember = "cd_cargo";
            this.dlCargo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlCargo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCargo.DataKeys")));
            this.dlCargo.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlCargo_AfterCleanValueMember);
            // 
            // txtDataAdmissao
            // 
            this.txtDataAdmissao.Location = new System.Drawing.Point(576, 4);
            this.txtDataAdmissao.Size = new System.Drawing.Size(110, 20);
            this.txtDataAdmissao.Name = "txtDataAdmissao";
            this.txtDataAdmissao.TabIndex = 24;
            // 
            // mskNivel
            // 
            this.mskNivel.Location = new System.Drawing.Point(128, 30);
            this.mskNivel.Size = new System.Drawing.Size(50, 20);
            this.mskNivel.Name = "mskNivel";
            this.mskNivel.TabIndex = 25;
            this.mskNivel.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // txtDescricaoNivel
            // 
            this.txtDescricaoNivel.Location = new System.Drawing.Point(186, 30);
            this.txtDescricaoNivel.Size = new System.Drawing.Size(250, 20);
            this.txtDescricaoNivel.Name = "txtDescricaoNivel";
            this.txtDescricaoNivel.TabIndex = 26;
            this.txtDescricaoNivel.ReadOnly = true;
            // 
            // btnAddCargo
            // 
            this.btnAddCargo.Location = new System.Drawing.Point(444, 30);
            this.btnAddCargo.Size = new System.Drawing.Size(75, 24);
            this.btnAddCargo.Name = "btnAddCargo";
            this.btnAddCargo.TabIndex = 27;
            this.btnAddCargo.Text = "Adicionar";
            this.btnAddCargo.UseVisualStyleBackColor = true;
            this.btnAddCargo.Click += new System.EventHandler(this.btnAddCargo_Click);
            // 
            // btnRmvCargo
            // 
            this.btnRmvCargo.Location = new System.Drawing.Point(527, 30);
            this.btnRmvCargo.Size = new System.Drawing.Size(75, 24);
            this.btnRmvCargo.Name = "btnRmvCargo";
            this.btnRmvCargo.TabIndex = 28;
            this.btnRmvCargo.Text = "Remover";
            this.btnRmvCargo.UseVisualStyleBackColor = true;
            this.btnRmvCargo.Click += new System.EventHandler(this.btnRmvCargo_Click);
            // 
            // btnCancEdtCargo
            // 
            this.btnCancEdtCargo.Location = new System.Drawing.Point(610, 30);
            this.btnCancEdtCargo.Size = new System.Drawing.Size(75, 24);
            this.btnCancEdtCargo.Name = "btnCancEdtCargo";
            this.btnCancEdtCargo.TabIndex = 29;
            this.btnCancEdtCargo.Text = "Cancelar";
            this.btnCancEdtCargo.Visible = false;
            this.btnCancEdtCargo.UseVisualStyleBackColor = true;
            this.btnCancEdtCargo.Click += new System.EventHandler(this.btnCancEdtCargo_Click);
            // 
            // gridCargos
            // 
            this.gridCargos.Location = new System.Drawing.Point(8, 70);
            this.gridCargos.Size = new System.Drawing.Size(696, 130);
            this.gridCargos.Name = "gridCargos";
            this.gridCargos.TabIndex = 30;
            this.gridCargos.AllowUserToAddRows = false;
            this.gridCargos.AllowUserToDeleteRows = false;
            this.gridCargos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCargos.BackgroundColor = System.Drawing.Color.White;
            this.gridCargos.RowHeadersVisible = false;
            this.gridCargos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCargos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.cd_cargo,
            this.nm_cargo,
            this.nm_nivel,
            this.sq_nivel,
            this.nm_funcao,
            this.sq_funcao,
            this.dt_admissao,
            this.nm_sindicato,
            this.nu_cnpjSindicato});
            this.gridCargos.ContextMenuStrip = this.contextMenuCargo;
            // 
            // contextMenuCargo
            // 
            this.contextMenuCargo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarCargo});
            // 
            // mitEditarCargo
            // 
            this.mitEditarCargo.Name = "mitEditarCargo";
            this.mitEditarCargo.Text = "Editar";
            this.mitEditarCargo.Click += new System.EventHandler(this.mitEditarCargo_Click);
            // 
            // taskManagerFuncionario
            // 
            // 
            // inputDialog
            // 
            // 
            // lbl_mskCpf
            // 
            this.lbl_mskCpf.AutoSize = true;
            this.lbl_mskCpf.Location = new System.Drawing.Point(8, 13);
            this.lbl_mskCpf.Name = "lbl_mskCpf";
            this.lbl_mskCpf.Text = "CPF:";
            // 
            // lbl_mskMatricula
            // 
            this.lbl_mskMatricula.AutoSize = true;
            this.lbl_mskMatricula.Location = new System.Drawing.Point(246, 13);
            this.lbl_mskMatricula.Name = "lbl_mskMatricula";
            this.lbl_mskMatricula.Text = "Matrícula:";
            // 
            // lbl_txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(8, 41);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Text = "Nome:";
            // 
            // lbl_cbbSexoFun
            // 
            this.lbl_cbbSexoFun.AutoSize = true;
            this.lbl_cbbSexoFun.Location = new System.Drawing.Point(8, 67);
            this.lbl_cbbSexoFun.Name = "lbl_cbbSexoFun";
            this.lbl_cbbSexoFun.Text = "Sexo:";
            // 
            // lbl_mskTelefone
            // 
            this.lbl_mskTelefone.AutoSize = true;
            this.lbl_mskTelefone.Location = new System.Drawing.Point(256, 67);
            this.lbl_mskTelefone.Name = "lbl_mskTelefone";
            this.lbl_mskTelefone.Text = "Telefone:";
            // 
            // lbl_txtEndereco
            // 
            this.lbl_txtEndereco.AutoSize = true;
            this.lbl_txtEndereco.Location = new System.Drawing.Point(8, 11);
            this.lbl_txtEndereco.Name = "lbl_txtEndereco";
            this.lbl_txtEndereco.Text = "Endereço:";
            // 
            // lbl_txtComplemento
            // 
            this.lbl_txtComplemento.AutoSize = true;
            this.lbl_txtComplemento.Location = new System.Drawing.Point(8, 37);
            this.lbl_txtComplemento.Name = "lbl_txtComplemento";
            this.lbl_txtComplemento.Text = "Complemento:";
            // 
            // lbl_txtBairro
            // 
            this.lbl_txtBairro.AutoSize = true;
            this.lbl_txtBairro.Location = new System.Drawing.Point(8, 63);
            this.lbl_txtBairro.Name = "lbl_txtBairro";
            this.lbl_txtBairro.Text = "Bairro:";
            // 
            // lbl_cbbUf
            // 
            this.lbl_cbbUf.AutoSize = true;
            this.lbl_cbbUf.Location = new System.Drawing.Point(8, 89);
            this.lbl_cbbUf.Name = "lbl_cbbUf";
            this.lbl_cbbUf.Text = "UF:";
            // 
            // lbl_mskCep
            // 
            this.lbl_mskCep.AutoSize = true;
            this.lbl_mskCep.Location = new System.Drawing.Point(196, 89);
            this.lbl_mskCep.Name = "lbl_mskCep";
            this.lbl_mskCep.Text = "CEP:";
            // 
            // lbl_dlMunicipio
            // 
            this.lbl_dlMunicipio.AutoSize = true;
            this.lbl_dlMunicipio.Location = new System.Drawing.Point(8, 115);
            this.lbl_dlMunicipio.Name = "lbl_dlMunicipio";
            this.lbl_dlMunicipio.Text = "Município:";
            // 
            // lbl_mskCNH
            // 
            this.lbl_mskCNH.AutoSize = true;
            this.lbl_mskCNH.Location = new System.Drawing.Point(8, 11);
            this.lbl_mskCNH.Name = "lbl_mskCNH";
            this.lbl_mskCNH.Text = "CNH:";
            // 
            // lbl_cbbCategoriaCNH
            // 
            this.lbl_cbbCategoriaCNH.AutoSize = true;
            this.lbl_cbbCategoriaCNH.Location = new System.Drawing.Point(8, 37);
            this.lbl_cbbCategoriaCNH.Name = "lbl_cbbCategoriaCNH";
            this.lbl_cbbCategoriaCNH.Text = "Categoria:";
            // 
            // lbl_txtDataValidadeCNH
            // 
            this.lbl_txtDataValidadeCNH.AutoSize = true;
            this.lbl_txtDataValidadeCNH.Location = new System.Drawing.Point(8, 63);
            this.lbl_txtDataValidadeCNH.Name = "lbl_txtDataValidadeCNH";
            this.lbl_txtDataValidadeCNH.Text = "Validade:";
            // 
            // lbl_dlCargo
            // 
            this.lbl_dlCargo.AutoSize = true;
            this.lbl_dlCargo.Location = new System.Drawing.Point(8, 7);
            this.lbl_dlCargo.Name = "lbl_dlCargo";
            this.lbl_dlCargo.Text = "Cargo:";
            // 
            // lbl_txtDataAdmissao
            // 
            this.lbl_txtDataAdmissao.AutoSize = true;
            this.lbl_txtDataAdmissao.Location = new System.Drawing.Point(516, 7);
            this.lbl_txtDataAdmissao.Name = "lbl_txtDataAdmissao";
            this.lbl_txtDataAdmissao.Text = "Admissão:";
            // 
            // lbl_mskNivel
            // 
            this.lbl_mskNivel.AutoSize = true;
            this.lbl_mskNivel.Location = new System.Drawing.Point(8, 33);
            this.lbl_mskNivel.Name = "lbl_mskNivel";
            this.lbl_mskNivel.Text = "Nível:";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.FillWeight = 20F;
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Matrícula";
            this.nu_matricula.FillWeight = 15F;
            this.nu_matricula.Name = "nu_matricula";
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Nome";
            this.nm_funcionario.FillWeight = 55F;
            this.nm_funcionario.Name = "nm_funcionario";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chk";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // cd_cargo
            // 
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.HeaderText = "Cargo";
            this.cd_cargo.FillWeight = 8F;
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            // 
            // nm_cargo
            // 
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.HeaderText = "Nome";
            this.nm_cargo.FillWeight = 30F;
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.ReadOnly = true;
            // 
            // nm_nivel
            // 
            this.nm_nivel.DataPropertyName = "nm_nivel";
            this.nm_nivel.HeaderText = "Nível";
            this.nm_nivel.FillWeight = 15F;
            this.nm_nivel.Name = "nm_nivel";
            this.nm_nivel.ReadOnly = true;
            // 
            // sq_nivel
            // 
            this.sq_nivel.DataPropertyName = "sq_nivel";
            this.sq_nivel.HeaderText = "sq_nivel";
            this.sq_nivel.Visible = false;
            this.sq_nivel.Name = "sq_nivel";
            this.sq_nivel.ReadOnly = true;
            // 
            // nm_funcao
            // 
            this.nm_funcao.DataPropertyName = "nm_funcao";
            this.nm_funcao.HeaderText = "Função";
            this.nm_funcao.FillWeight = 15F;
            this.nm_funcao.Name = "nm_funcao";
            this.nm_funcao.ReadOnly = true;
            // 
            // sq_funcao
            // 
            this.sq_funcao.DataPropertyName = "sq_funcao";
            this.sq_funcao.HeaderText = "sq_funcao";
            this.sq_funcao.Visible = false;
            this.sq_funcao.Name = "sq_funcao";
            this.sq_funcao.ReadOnly = true;
            // 
            // dt_admissao
            // 
            this.dt_admissao.DataPropertyName = "dt_admissao";
            this.dt_admissao.HeaderText = "Admissão";
            this.dt_admissao.FillWeight = 12F;
            this.dt_admissao.Name = "dt_admissao";
            this.dt_admissao.ReadOnly = true;
            // 
            // nm_sindicato
            // 
            this.nm_sindicato.DataPropertyName = "nm_sindicato";
            this.nm_sindicato.HeaderText = "Sindicato";
            this.nm_sindicato.FillWeight = 15F;
            this.nm_sindicato.Name = "nm_sindicato";
            this.nm_sindicato.ReadOnly = true;
            // 
            // nu_cnpjSindicato
            // 
            this.nu_cnpjSindicato.DataPropertyName = "nu_cnpjSindicato";
            this.nu_cnpjSindicato.HeaderText = "nu_cnpjSindicato";
            this.nu_cnpjSindicato.Visible = false;
            this.nu_cnpjSindicato.Name = "nu_cnpjSindicato";
            this.nu_cnpjSindicato.ReadOnly = true;
            // 
            // frmCadMotorista
            // 
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadMotorista";
            this.Text = "Condutores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).EndInit();
            this.contextMenuCargo.ResumeLayout(false);
            this.contextMenuCargo.PerformLayout();
            this.pCargo.ResumeLayout(false);
            this.pCargo.PerformLayout();
            this.tabLotacao.ResumeLayout(false);
            this.tabLotacao.PerformLayout();
            this.tabDocumentos.ResumeLayout(false);
            this.tabDocumentos.PerformLayout();
            this.tabPessoal.ResumeLayout(false);
            this.tabPessoal.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.paginas.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
